namespace MELNEMEX.Hotel.UI
{
    public partial class FrmDiscount
    {
        /// <summary>
        /// Stand-in for the obfuscator's proxy of the base-form constructor call; the base
        /// constructor has already run, so there is nothing left to do.
        /// </summary>
        private static void CallBaseConstructor(object form)
        {
        }
    }
}
