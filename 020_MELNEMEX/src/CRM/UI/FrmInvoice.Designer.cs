namespace MELNEMEX.CRM.UI
{
    partial class FrmInvoice
    {
    }
}
