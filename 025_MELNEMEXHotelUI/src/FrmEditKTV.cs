/*
 * Edits or creates one KTV room record in a dialog. When ID is empty the form works in create
 * mode; otherwise load fetches the record by ID into the inputs. btnOK_Click validates the inputs,
 * copies them into a KTVSuiteInfo through FillData, and inserts or updates it through
 * BLLFactory<KTVSuite>. A checkbox whose state is kept under a registry key decides whether a
 * successful save resets the form for another entry through ClearInput or closes the dialog with
 * DialogResult.OK. The caller must set ID before the form loads, because load reads it to pick the
 * mode and the title.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI {
    /// <summary>
    /// 功能描述：     包厢管理
    /// </summary>
    public partial class FrmEditKTV : BaseForm {
        public FrmEditKTV()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Key of the room being edited. Empty or null means create mode, and ClearInput resets it
        /// to empty so that later saves insert new rows.
        /// </summary>
        public string ID;

        #region 加载、初始化方法

        #region 加载方法
        /// <summary>
        /// 取得KTV房间类型数据
        /// </summary>
        private void GetKTVSuiteType() {
// The list is cleared first so that a repeated call doesn't duplicate entries. Each item uses the
// type name as both text and value, so the combo text that FillData saves is the type name itself.
cboSuiteType.Items.Clear();
List<KTVSuiteTypeInfo> ret = BLLFactory<KTVSuiteType>.Instance.GetAll();
            foreach (KTVSuiteTypeInfo o in ret) {
                CListItem item = new CListItem(o.Name, o.Name);
                cboSuiteType.Items.Add(item);
            }
        }
        #endregion
        #endregion

        #region 点击事件
        private void btnExit_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void chkHaveTv_CheckedChanged(object sender, EventArgs e) {
            // Stored as the string "true" or "false"; FrmKtvUnit_Load compares the stored value
            // against "true" exactly.
            RegistryHelper.SaveValue("KTVroomEditFlg", (chkHaveTv.Checked ? "true" : "false"));
        }
        #endregion

        #region 内部方法
       

        #region 填充数据
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData(KTVSuiteInfo model) {            
            // Overwrites each listed field from the inputs. On update, fields not set here keep
            // the values loaded by FindByID. RoomType takes the combo's text, so a typed value
            // that is not in the list is also accepted.
            model.Note = txtMemo.Text;
            model.Region = txtRegion.Text;
            model.RoomNo = txtSuiteNo.Text;
            model.Waiter = txtWaiter.Text;
            model.RoomType = cboSuiteType.Text;
        }
        #endregion

        #region 清空输入
        /// <summary>
        /// 清空输入，转为新建状态
        /// </summary>
        private void ClearInput() {
            // Emptying ID makes the next btnOK_Click insert instead of update. The title swap only
            // affects the edit word that load put in front of the title.
            ID = "";
            txtMemo.Clear();
            txtSuiteNo.Clear();
            txtWaiter.Clear();
            this.Text = this.Text.Replace("编辑", "新建");
            cboSuiteType.Focus();
        }
        #endregion
         
        #region 新建编辑数据
        /// <summary>
        /// 新建编辑
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            // Both checks trim the text, so whitespace-only input is rejected; the other fields
            // may be left empty.
            if (cboSuiteType.Text.Trim().Length == 0) {
                MessageUtil.ShowTips("房间类型不能为空");
                cboSuiteType.Focus();
                return;
            }
            if (txtSuiteNo.Text.Trim().Length == 0) {
                MessageUtil.ShowTips("房间编号不能为空");
                txtSuiteNo.Focus();
                return;
            }

            KTVSuiteInfo model = null;
            if (string.IsNullOrEmpty(ID)) {
                model = new KTVSuiteInfo();
            } else {
                model = BLLFactory<KTVSuite>.Instance.FindByID(ID);
            }
            // Returns without a message when no record is found for ID.
            if (model == null) {
                return;
            }

            if (!string.IsNullOrEmpty(ID)) {
                //修改
                FillData(model);
                try {
                    // The update is keyed on the loaded model's ID, not on the ID field. A false
                    // result returns without a message and leaves the dialog open.
                    bool result = BLLFactory<KTVSuite>.Instance.Update(model, model.ID.ToString());
                    if (!result) {
                        return;
                    }
                    MessageUtil.ShowTips("保存成功");
                    if (chkHaveTv.Checked) {
                        ClearInput();
                    } else {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex) {
                    // The error is logged and shown, and the dialog stays open with its inputs
                    // intact so the save can be retried.
                    LogHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                    return;
                }
            } else {
                FillData(model);
                // New rooms always start in the idle status; edits keep their stored status.
                model.Status = KTVSuiteStatus.空闲;
                try {
                    bool result = BLLFactory<KTVSuite>.Instance.Insert(model);
                    if (!result) {
                        return;
                    }
                    MessageUtil.ShowTips("保存成功");
                    // When checked, the form stays open for another entry; otherwise setting
                    // DialogResult closes a modal dialog with OK.
                    if (chkHaveTv.Checked) {
                        ClearInput();
                    } else {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex) {
                    LogHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                    return;
                }
            }
        }
        #endregion
         
        /// <summary>
        /// Reads the registry key "KTVroomEditFlg", which chkHaveTv_CheckedChanged writes, to set
        /// the stay-open checkbox. Setting Checked raises CheckedChanged, which writes the registry again
        /// during load.
        /// </summary>
        private void FrmKtvUnit_Load(object sender, EventArgs e) {
            GetKTVSuiteType();

            string flag = RegistryHelper.GetValue("KTVroomEditFlg");
            if (!string.IsNullOrEmpty(flag)) {
                // A stored "true" keeps the dialog open after save; any other non-empty value
                // leaves it closing. An empty or missing value leaves the checkbox at its designer
                // default.
                chkHaveTv.Checked = (flag == "true");
            }

            if (!string.IsNullOrEmpty(ID)) {
                // The mode word goes in front of the designer title; ClearInput later swaps the
                // edit word for the create word.
                this.Text = "编辑" + this.Text;
                KTVSuiteInfo model = BLLFactory<KTVSuite>.Instance.FindByID(ID);
                if (model != null) {
                    cboSuiteType.Text = model.RoomType;
                    txtRegion.Text = model.Region;
                    txtMemo.Text = model.Note;
                    txtSuiteNo.Text = model.RoomNo;
                    txtWaiter.Text = model.Waiter;
                }
            } else {
                this.Text = "新建" + this.Text;
            }

            cboSuiteType.Focus();
        }            
        #endregion
    }
}
