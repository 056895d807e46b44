/*
 * Maps rows of the T_CRM_MemorialDay table to MemorialDayInfo entities and back, by overriding
 * members of the generic SQLite data access base class. DataReaderToEntity copies one reader row
 * into a new entity, GetHashByEntity turns an entity into a column-name-to-value Hashtable, and
 * GetColumnNameAlias gives a Chinese display label for each column. All three use the same fifteen
 * column names, so a column added or renamed must be changed in all three.
 */
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Text;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons; 
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// MemorialDay数据访问对象基础类,此类提供基本数据操作方法
    /// </summary>
    public class MemorialDay : BaseDALSQLite<MemorialDayInfo>, IMemorialDay
    {
        /// <summary>
        /// Passes the table name and its key column, ID, to the base class.
        /// </summary>
        public MemorialDay() : base("T_CRM_MemorialDay", "ID")
        {
        }

        #region 构造函数
               
        /// <summary>
        /// 创建MemorialDayDAL的实例
        /// </summary>		
        public static MemorialDay Instance
        {
            get 
            {
                // Each read of Instance builds a new object, so callers share no state through it.
                return new MemorialDay();
            }
        }
        #endregion



        #region 公共方法		
        /// <summary>
        /// 根据数据库Reader获取实体类实例
        /// </summary>        
        protected override MemorialDayInfo DataReaderToEntity(IDataReader dataReader)
        {
            MemorialDayInfo objInfo = null;
            
                // Each value below is looked up by column name, so the order of columns in the
                // query does not matter, but every name must exist in the result set.
                SmartDataReader reader = new SmartDataReader(dataReader);  
                        
                // The caller must already have moved the reader onto a row; this method reads only
                // the current one.
                objInfo = new MemorialDayInfo();
				objInfo.ID = reader.GetString("ID");				
				objInfo.Customer_ID = reader.GetString("Customer_ID");				
				objInfo.Contract_ID = reader.GetString("Contract_ID");				
				objInfo.HandNo = reader.GetString("HandNo");				
				objInfo.Category = reader.GetString("Category");				
				objInfo.StartTime = reader.GetDateTime("StartTime");				
				objInfo.Cycle = reader.GetInt32("Cycle");				
				objInfo.Note = reader.GetString("Note");				
				objInfo.AttachGUID = reader.GetString("AttachGUID");				
				objInfo.Creator = reader.GetString("Creator");				
				objInfo.CreateTime = reader.GetDateTime("CreateTime");				
				objInfo.Editor = reader.GetString("Editor");				
				objInfo.EditTime = reader.GetDateTime("EditTime");				
				objInfo.Dept_ID = reader.GetString("Dept_ID");				
				objInfo.Company_ID = reader.GetString("Company_ID");				
            
            return objInfo;
        }


        protected override System.Collections.Hashtable GetHashByEntity(MemorialDayInfo obj)
        {
            // Each key is a table column name and each value is that property's current value.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
              
                        
						// Hashtable.Add throws ArgumentException if a key is added twice, so each
						// column name may appear only once.
						ht.Add("ID", obj.ID);
                        					
						ht.Add("Customer_ID", obj.Customer_ID);
                        					
						ht.Add("Contract_ID", obj.Contract_ID);
                        					
						ht.Add("HandNo", obj.HandNo);
                        					
						ht.Add("Category", obj.Category);
                        					
						ht.Add("StartTime", obj.StartTime);
                        					
						ht.Add("Cycle", obj.Cycle);
                        					
						ht.Add("Note", obj.Note);
                        					
						ht.Add("AttachGUID", obj.AttachGUID);
                        					
						ht.Add("Creator", obj.Creator);
                        					
						ht.Add("CreateTime", obj.CreateTime);
                        					
						ht.Add("Editor", obj.Editor);
                        					
						ht.Add("EditTime", obj.EditTime);
                        					
						ht.Add("Dept_ID", obj.Dept_ID);
                        					
						ht.Add("Company_ID", obj.Company_ID);
                        			            
            return ht;
        }


		/// <summary>
        /// 取数据库字段对应的中文名称Dictionary
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Keys match the column names used above; Dictionary.Add throws on a repeated key.
            Dictionary<string, string> ht = new Dictionary<string, string>();
     
      		ht.Add("ID","标识字段");
				
			ht.Add("Customer_ID","客户");
				
			ht.Add("Contract_ID","项目名称");
				
			ht.Add("HandNo","提示号");
				
			ht.Add("Category","提示类别");
				
			ht.Add("StartTime","开始时间");
				
			// The label marks Cycle as a number of years.
			ht.Add("Cycle","周期(年)");
				
			ht.Add("Note","备注");
				
			ht.Add("AttachGUID","附件");
				
			ht.Add("Creator","创建人");
				
			ht.Add("CreateTime","创建时间");
				
			ht.Add("Editor","修改人");
				
			ht.Add("EditTime","修改时间");
				
			ht.Add("Dept_ID","所属部门");
				
			ht.Add("Company_ID","所属公司");
				
            return ht;
        }
		      
        #endregion

    }
}
