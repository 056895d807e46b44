// Stand-in for DevExpress (not available here): the ribbon form's MDI-bar switch that HeartPatientMis's main
// window sets. The tabbed MDI manager shows the documents, so the switch changes nothing.
namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonForm
    {
        public bool AllowMdiBar { get; set; }
    }
}
