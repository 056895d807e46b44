/*
 * Saves edits to an existing product: SaveUpdated reloads the stored record by the form's ID, lets
 * SetInfo copy the form's values onto it, then writes it back. A toolbar click opens the
 * manufacturer dialog modally and re-initialises dtaATEJkYP when that dialog closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.UI.Controls;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmEditProduct : BaseEditForm
    {
        public override bool SaveUpdated()
    {
            ProductInfo info = null;
            try
            {
                // Loading the stored record first means fields SetInfo leaves untouched keep their
                // saved values; if no record matches the ID, false is returned.
                info = MELNEMEX.Framework.ControlUtil.BLLFactory<Product>.Instance.FindByID(ID, null);
                if (info != null)
                {
                    SetInfo(info);

                    // Returns the update result; any exception is logged, shown to the user, and
                    // false is returned.
                    bool rtn = MELNEMEX.Framework.ControlUtil.BLLFactory<Product>.Instance.Update(info, info.ID, null);
                    if (rtn)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

                return false;
            }
            catch (System.Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }

            return false;
        }

        private void BarButtonItem4_ItemClick(object sender, EventArgs e)
        {
            FrmManufacturer frmEdit = new FrmManufacturer();
            frmEdit.InitFunction(this.LoginUserInfo, base.FunctionDict);
            // Subscribing before the modal ShowDialog call ensures the handler runs when the
            // dialog closes.
            frmEdit.FormClosed += new FormClosedEventHandler(FrmManufacturer_InitProduct);
            frmEdit.ShowDialog();
        }

        private void FrmManufacturer_InitProduct(object sender, EventArgs e)
        {
            // Runs after every close of the manufacturer dialog, whether or not anything was
            // changed.
            dtaATEJkYP.Init();
        }

        /////// <summary> 
        /////// 清理所有正在使用的资源。 
        /////// </summary> 
        /////// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // pQuPYDZGnH is disposed only on explicit disposal and when it is not null; base
            // disposal runs in both cases.
            if (disposing && (pQuPYDZGnH != null))
            {
                pQuPYDZGnH.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
