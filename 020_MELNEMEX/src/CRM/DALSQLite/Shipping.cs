/*
 * Maps shipping records between the T_CRM_Shipping table, keyed by ID, and ShippingInfo objects.
 * DataReaderToEntity reads one row into a new entity by column name. GetHashByEntity goes the
 * other way, building a table of column name to value. GetColumnNameAlias gives a display caption
 * for each column. All three list the same sixteen columns, so a column added to the table needs
 * an entry in each. Instance builds a fresh object on every access.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.DALSQLite
{
    public class Shipping : BaseDALSQLite<ShippingInfo>, IShipping
    {
        /// <summary>
        /// Hands the table name and its key column name to the base class.
        /// </summary>
        public Shipping() : base("T_CRM_Shipping", "ID")
        {
        }

        #region include properties
        /// <summary>
        /// 实例
        /// </summary>
        public static Shipping Instance
        {
            // Every get creates a new Shipping, so callers never share one object.
            get { return new Shipping(); }
        }
         #endregion

        #region define method

        /// <summary>
        /// 从IDataReader生成实体
        /// </summary>
        /// <param name="dataReader">IDataReader</param>
        /// <returns>实体</returns>
        protected override ShippingInfo DataReaderToEntity(IDataReader dataReader)
        {
            ShippingInfo entity = new ShippingInfo();

            // The wrapper fetches each column by name, so the order of the lines below does not
            // matter. The reader must already be on a row.
            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString("ID");
            entity.Customer_ID = dr.GetString("Customer_ID");
            entity.HandNo = dr.GetString("HandNo");
            entity.ReceiveAddress = dr.GetString("ReceiveAddress");
            entity.ReceiveZipCode = dr.GetString("ReceiveZipCode");
            entity.ReceiveMan = dr.GetString("ReceiveMan");
            entity.ReceiveMobile = dr.GetString("ReceiveMobile");
            entity.ReceivePhone = dr.GetString("ReceivePhone");
            // Seq is read as a string like the other text columns, even though its caption
            // describes a count.
            entity.Seq = dr.GetString("Seq");
            entity.Note = dr.GetString("Note");
            entity.Creator = dr.GetString("Creator");
            // CreateTime and EditTime are the only columns read as dates.
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");
            return entity;
        }

        /// <summary>
        /// 得到Hash表根据实体
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns>Hash表</returns>
        protected override Hashtable GetHashByEntity(ShippingInfo obj)
        {
            // Hashtable.Add throws on a duplicate key, so each column name may appear only once
            // here.
            Hashtable hashtable = new Hashtable();

            // The keys are the same column names read in DataReaderToEntity, so a row written from
            // this table reads back into the same properties.
            hashtable.Add("ID", obj.ID);
            hashtable.Add("Customer_ID", obj.Customer_ID);
            hashtable.Add("HandNo", obj.HandNo);
            hashtable.Add("ReceiveAddress", obj.ReceiveAddress);
            hashtable.Add("ReceiveZipCode", obj.ReceiveZipCode);
            hashtable.Add("ReceiveMan", obj.ReceiveMan);
            hashtable.Add("ReceiveMobile", obj.ReceiveMobile);
            hashtable.Add("ReceivePhone", obj.ReceivePhone);
            hashtable.Add("Seq", obj.Seq);
            hashtable.Add("Note", obj.Note);
            hashtable.Add("Creator", obj.Creator);
            // Date values are stored as DateTime objects, not as text.
            hashtable.Add("CreateTime", obj.CreateTime);
            hashtable.Add("Editor", obj.Editor);
            hashtable.Add("EditTime", obj.EditTime);
            hashtable.Add("Dept_ID", obj.Dept_ID);
            hashtable.Add("Company_ID", obj.Company_ID);
            return hashtable;
        }
        #endregion

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add also throws on a duplicate key, so each column gets exactly one
            // caption.
            Dictionary<string, string> dictColumnNameAlias = new Dictionary<string, string>();
            #region 返回显示标题
                 dictColumnNameAlias.Add("ID", "发货任务号");
                 dictColumnNameAlias.Add("Customer_ID", "客户");
                 dictColumnNameAlias.Add("HandNo", "合同号");
                 dictColumnNameAlias.Add("ReceiveAddress", "收货地址");
                 dictColumnNameAlias.Add("ReceiveZipCode", "收货邮编");
                 dictColumnNameAlias.Add("ReceiveMan", "收货人");
                 dictColumnNameAlias.Add("ReceiveMobile", "收货手机");
                 dictColumnNameAlias.Add("ReceivePhone", "收货电话");
                 dictColumnNameAlias.Add("Seq", "发货数");
                 dictColumnNameAlias.Add("Note", "备注");
                 dictColumnNameAlias.Add("Creator", "创建者");
                 dictColumnNameAlias.Add("CreateTime", "创建时间");
                 dictColumnNameAlias.Add("Editor", "编辑者");
                 dictColumnNameAlias.Add("EditTime", "编辑时间");
            #endregion
            
             // Dept_ID and Company_ID sit outside the region but are part of the same returned
             // map.
             dictColumnNameAlias.Add("Dept_ID", "部门");
             dictColumnNameAlias.Add("Company_ID", "公司");
            return dictColumnNameAlias;
        }
    }
}
