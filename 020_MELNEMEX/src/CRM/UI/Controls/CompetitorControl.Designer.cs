namespace MELNEMEX.CRM.UI.Controls
{
    partial class CompetitorControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        
        
        
    }
}
