// Stand-in for DoNet.Reactor (replaces the licence reader): there is no licence here, and none is made.
using System.Collections.Generic;

namespace DoNet.Reactor
{
    public static class ReactorLicense
    {
        /// <summary>The licence's extra entries ("type", "dxp" ...): none, the licence is refused.</summary>
        public static Dictionary<string, string> ReadAdditonalLicenseInformation()
        {
            return new Dictionary<string, string>();
        }
    }
}
