// Stand-in for Sunisoft.IrisSkin.SkinEngine (the skin engine is not served by any registry): it keeps the skin
// file and options the program sets; the windows keep their plain Windows Forms look.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine()
        {
        }

        public SkinEngine(Component component)
        {
        }

        /// <summary>The .ssk file chosen; no skin is drawn.</summary>
        public string SkinFile { get; set; }

        public bool SkinDialogs { get; set; }
    }
}
