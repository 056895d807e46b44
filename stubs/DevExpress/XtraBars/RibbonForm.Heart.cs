// Stand-in for DevExpress (not available here): the ribbon form's MDI-bar switch that HeartPatientMis's main
// window sets (the tabbed MDI manager shows the documents, so the switch changes nothing), and the ribbon items'
// keyboard shortcuts, which work for every item of the ribbon, shown or hidden.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonForm
    {
        public bool AllowMdiBar { get; set; }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Ribbon != null)
            {
                foreach (BarItem item in Ribbon.Items)
                {
                    if (item.ItemShortcut != null && item.ItemShortcut.Key != Keys.None && item.ItemShortcut.Key == keyData)
                    {
                        item.PerformClick();
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
