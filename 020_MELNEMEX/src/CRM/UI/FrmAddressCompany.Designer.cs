namespace MELNEMEX.CRM.UI
{
    partial class FrmAddressCompany
    {
    }
}
