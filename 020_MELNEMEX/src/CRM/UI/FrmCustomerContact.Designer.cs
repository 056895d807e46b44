namespace MELNEMEX.CRM.UI
{
    public partial class FrmCustomerContact : MELNEMEX.Framework.BaseUI.BaseDock
    {
        private DevExpress.XtraEditors.GroupControl GdbShell;
        private DevExpress.XtraEditors.SplitContainerControl SptContainer;
        private DevExpress.XtraEditors.SplitContainerControl SptContent;
        private System.Windows.Forms.ImageList Ild15pix;
        private MELNEMEX.CRM.UI.Controls.CustomGridLookUpEdit CmbPersonId;
        private MELNEMEX.CRM.UI.Controls.CustomGridView GvSource;
        private DevExpress.XtraTab.XtraTabControl TabPageMgr;
        private DevExpress.XtraTab.XtraTabPage XtrHistory;
        private DevExpress.XtraTab.XtraTabPage XtrBase;
        private DevExpress.XtraEditors.LabelControl LblTotalCount;
        private DevExpress.XtraTab.XtraTabPage XtrSms;
        private DevExpress.XtraEditors.LabelControl LblNote;
        private System.Windows.Forms.ContextMenuStrip RcmSelectRoom;
        private System.Windows.Forms.ContextMenuStrip RcmTree;
        private System.Windows.Forms.ContextMenuStrip RcmGrid;
        private System.Windows.Forms.ToolStripMenuItem TsmiDelRoom;
        private System.Windows.Forms.ToolStripMenuItem TsmiAdd;
        private System.Windows.Forms.ToolStripMenuItem TsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem TsmiDel;
        private DevExpress.XtraEditors.SimpleButton BtnAddTelHistory;
        private DevExpress.XtraEditors.SimpleButton BtnSaveTelHistory;
        private DevExpress.XtraEditors.SimpleButton BtnSendS;
        private DevExpress.XtraEditors.SimpleButton BtnQuery;
        private System.Windows.Forms.ImageList Ild16pix;
        private System.Windows.Forms.TreeView TrevUsing;
        private DevExpress.XtraTab.XtraTabPage TltTel;
        private MELNEMEX.Pager.WinControl.WinGridViewPager WpCustom;
        private DevExpress.XtraEditors.SimpleButton BtnQueryCustomer;
    }
}
