using System;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmCompetitiveProduct : BaseDock
    {
        public FrmCompetitiveProduct()
        {
            TP0EHS7vZI2 = null;
            je7E5c6rD5h = In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297476);
            PFPE5FDVSf1 = "";

            j5hEHAuN9vm();
            pZoEHW16TAY();

            KEtifLSy97Mb96rqRl5u(qmeEHaw53sL, new EventHandler(YPbEHM34qT2));
            yK7fJaSyTm6iQIBjDBTS(qmeEHaw53sL, new EventHandler(HZqEH1muFOu));
            // Either of these two rights is enough to attach this handler. Without the handler,
            // the action is simply not wired.
            if (ow4GBhSyX6nYqEY9qHRC(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297496)) || ow4GBhSyX6nYqEY9qHRC(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297546)))
            {
                hqkRk9SyexmjYJtBE094(qmeEHaw53sL, new EventHandler(FFWEHUid0Uc));
            }
            // Handlers gated by a right are never attached when the right is missing, so the
            // action does nothing for that user.
            if (ow4GBhSyX6nYqEY9qHRC(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297596)))
            {
                vPRm60Sy1RxxEXypkJok(qmeEHaw53sL, new EventHandler(dFPEHTtiH6i));
            }
            if (ow4GBhSyX6nYqEY9qHRC(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297644)))
            {
                jg5hMKSyIeQbXk9LhwE6(qmeEHaw53sL, new EventHandler(nb3EHZnEeGr));
            }
            IgwInrSykEHTEAUY2Wf3(qmeEHaw53sL, new EventHandler(zgoEHRvExog));
            UnjA4GSAQU6yxuabTMSs(qmeEHaw53sL, kKqEHQsXcJI);
            qmeEHaw53sL.ShowLineNumber = true;
            qmeEHaw53sL.BestFitColumnWith = false;
            eKft76SybUQfAEimvnPZ(qmeEHaw53sL.gridView1, new EventHandler(gridView1_DataSourceChanged));
            m3w9GpSytiuNoiGi85Se(qmeEHaw53sL.gridView1, new CustomColumnDisplayTextEventHandler(gridView1_CustomColumnDisplayText));
            OF7WIbSyZ1G9q0007DuN(qmeEHaw53sL.gridView1, new RowCellStyleEventHandler(gridView1_RowCellStyle));

            // Every control in this panel gets the same key handler, so a key press works in any
            // of its fields.
            foreach (System.Windows.Forms.Control control in FAYEH3mbKVr.Controls)
            {
                Q71a4MSy4pEM4oOCmgUW(control, new System.Windows.Forms.KeyEventHandler(f2bEHOeFd7x));
            }

            s7YNrGSyM8w0KdZWFnI2(OSHEH9A817C, ow4GBhSyX6nYqEY9qHRC(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297698)));
            s7YNrGSyM8w0KdZWFnI2(V00EHtjWBa5, ow4GBhSyX6nYqEY9qHRC(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297746)));
            // One right governs both the export button and the grid's own export, so the two
            // cannot disagree.
            bool canExport = ow4GBhSyX6nYqEY9qHRC(this, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297800));
            s7YNrGSyM8w0KdZWFnI2(zPjEHYGmBec, canExport);
            cW8jLASAKuQfskSQUGhZ(qmeEHaw53sL, canExport);
        }

        /// <summary>
        /// 设置单元格的显示样式
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string fieldName = (string)QlDPknSyq5DMP22ltp4k(e.Column);
            // Two fields share one rule: they are coloured only when another field of the same row
            // holds one particular value.
            if (sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297854)) || sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297870)))
            {
                // The value is read from the row itself, not from the cell being styled.
                string value = XO4oW5SjCVuLHNboXflp(qmeEHaw53sL.gridView1, e.RowHandle, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297886)).ToString();
                if (sjFrX9SyvKKEmWiFZ6f4(value, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297902)))
                {
                    P6KtndSjSNVdftVR90Ek(e.Appearance, XCN0wCSjnMXRrmKHLG64());
                    C7XUy7SjmLsv0rTNdpWo(e.Appearance, DULHlmSjfqgfjJUBtZvP());
                }
            }
            else if (sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297908)))
            {
                P6KtndSjSNVdftVR90Ek(e.Appearance, qgfhlrSjDO0QpOxexew0());
                C7XUy7SjmLsv0rTNdpWo(e.Appearance, DwhxZCSjGcDyVM1onoRS());
            }
            else if (sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297938)))
            {
                P6KtndSjSNVdftVR90Ek(e.Appearance, lMpmp0SjOZx2DVfergEl());
                C7XUy7SjmLsv0rTNdpWo(e.Appearance, DwhxZCSjGcDyVM1onoRS());
            }
        }
        /// <summary>
        /// 定义自定义列的显示文本
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Columns picked by their value type take this path and return early, so the
            // field-name checks below never see them.
            if (HVqS8dSjwsWoZpoLISpo(MhLps0Sjs26DEjsYwISh(e.Column), a6sjOnSAH7Rk59S6kjAI(evSf2eSA8VwQckvAo7D5(16777284))))
            {
                // A null leaves the grid's default text.
                if (e.Value == null)
                {
                    return;
                }
                // A value equal to this parsed constant is shown blank rather than formatted, so a
                // placeholder never shows as a real value.
                if (iq7b46Sjjs98D9c9YmJX(F2KJniSjANX79n79t6re(e.Value), BY0LjVSjy6bydwrZsWVg(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297960))))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText = F2KJniSjANX79n79t6re(e.Value).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(297980));
                }
                return;
            }

            string fieldName = (string)QlDPknSyq5DMP22ltp4k(e.Column);
            if (sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298016)))
            {
                if (e.Value != null)
                {
                    // A stored code is shown as one of two fixed texts. Any value other than the
                    // matched one gets the second text.
                    e.DisplayText = sjFrX9SyvKKEmWiFZ6f4(e.Value.ToString(), In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298032)) ? In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298050) : In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298038);
                }
            }
            else if (sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298060)))
            {
                if (e.Value != null)
                {
                    // The stored id is turned into a competitor name by a lookup that runs each
                    // time the cell is drawn.
                    e.DisplayText = MELNEMEX.Framework.ControlUtil.BLLFactory<MELNEMEX.CRM.BLL.Competitor>.Instance.GetNameById(e.Value.ToString(), null);
                }
            }
            else if (sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298090)) || sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298112)))
            {
                if (e.Value != null)
                {
                    // Text that cannot be read as a number shows as 0 in the fixed format, not as
                    // the raw text.
                    e.DisplayText = yBBNojSjHSiZQCk7GEHG(e.Value.ToString(), new decimal(0)).ToString(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298134));
                }
            }
            else if (sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298140)) || sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298160)) || sjFrX9SyvKKEmWiFZ6f4(fieldName, In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298176)))
            {
                if (e.Value != null)
                {
                    // Coded values are shown as readable text. Null keeps the grid's default.
                    e.DisplayText = XL1J3jSjJVONlyUW8EXJ(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// 数据源变化后设置各列的宽度
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            // An empty grid or a view with no columns keeps its current widths.
            if (qmeEHaw53sL.gridView1.RowCount <= 0 || qmeEHaw53sL.gridView1.Columns.Count <= 0)
            {
                return;
            }

            // All columns are reset to 100 first, so the three wider columns below must be set
            // after this loop or they would be overwritten.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in qmeEHaw53sL.gridView1.Columns)
            {
                gridColumn.Width = 100;
            }

            SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298194), 200);
            SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298220), 200);
            SetGridColumWidth(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(298246), 200);
        }
        /// <summary>
        /// 设置指定列的宽度
        /// </summary>
        private void SetGridColumWidth(string columnName, int width)
        {
            // Columns are matched by field name, not caption.
            DevExpress.XtraGrid.Columns.GridColumn column = qmeEHaw53sL.gridView1.Columns.ColumnByFieldName(columnName);
            // A field absent from the current data source is skipped silently, so a missing column
            // cannot throw here.
            if ((object)column == null)
            {
                return;
            }
            column.Width = width;
        }

        public override void FormOnLoad()
        {
            mjGEHC1KC2s();
            gY5EHjO00bF();
        }
    }
}
