/*
 * A user control wrapping one non-editable combo box that lists competitors, each item showing a
 * name and holding an ID. The constructor builds the combo and fills it straight away through
 * RefreshData, which skips loading while the control runs inside the designer. Reading Text gives
 * the selected item's ID, and setting Text hands selection to the SetComboBoxItem helper.
 * RefreshData may be called again later to reload the list.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.UI.Controls
{
    public partial class CompetitorControl : DevExpress.XtraEditors.XtraUserControl
    {
        public CompetitorControl()
        {
            InitializeComponent();
            // RefreshData fills cmbCompetitor, so it must come after InitializeComponent has
            // created it.
            RefreshData();
        }

        #region 属性 Text
        /// <summary>
        /// 属性 Text
        /// </summary>
        public override string Text
        {
            get
            {
                // Gives the ID stored by RefreshData, not the visible name; with no selection the
                // getter returns an empty string.
                CListItem item = cmbCompetitor.SelectedItem as CListItem;
                if (item != null)
                {
                    return (string)item.Value;
                }
                return "";
            }
            set
            {
                cmbCompetitor.SetComboBoxItem(value);
            }
        }
        #endregion

        #region 属性 DesignMode
        /// <summary>
        /// 属性 DesignMode
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool isdesignmode = false;
                // Either check alone marks design time: the license manager's usage mode, or a
                // process named DEVENV in any letter case.
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    isdesignmode = true;
                }
                if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                {
                    isdesignmode = true;
                }
                return isdesignmode;
            }
        }
        #endregion

        #region 方法 CompetitorControl_Load(object sender, EventArgs e)
        void CompetitorControl_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 方法 RefreshData()
        /// <summary>
        /// 方法 RefreshData()
        /// </summary>
        public void RefreshData()
        {
            // Under the designer the business layer is never called, so the combo stays empty
            // there.
            if (DesignMode)
            {
                return;
            }
            List<CompetitorInfo> ls = BLLFactory<Competitor>.Instance.GetAll();
            // Updates between BeginUpdate and EndUpdate are batched; clearing first keeps repeated
            // refreshes from duplicating items.
            cmbCompetitor.Properties.BeginUpdate();
            cmbCompetitor.Properties.Items.Clear();
            foreach (CompetitorInfo ci in ls)
            {
                // Name is the display text and ID is the value the Text getter returns.
                cmbCompetitor.Properties.Items.Add(new CListItem((string)ci.Name, (string)ci.ID));
            }
            cmbCompetitor.Properties.EndUpdate();
        }
        #endregion

        #region 方法 Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 方法 InitializeComponent()
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbCompetitor = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompetitor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCompetitor
            // 
            this.cmbCompetitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompetitor.Location = new System.Drawing.Point(0, 3);
            this.cmbCompetitor.Margin = new System.Windows.Forms.Padding(1);
            this.cmbCompetitor.Name = "cmbCompetitor";
            this.cmbCompetitor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompetitor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCompetitor.Size = new System.Drawing.Size(293, 20);
            this.cmbCompetitor.TabIndex = 5;
            this.cmbCompetitor.ToolTip = "竞争对手";
            // 
            // CompetitorControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.cmbCompetitor);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(0, 25);
            this.Name = "CompetitorControl";
            this.Size = new System.Drawing.Size(296, 25);
            this.Load += new System.EventHandler(this.CompetitorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompetitor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ComboBoxEdit cmbCompetitor;
        #endregion
    }
}
