/*
 * A list of Image objects that passes itself to InitializeImages when constructed.
 */
using System.Collections.Generic;
using System.Drawing;

namespace rkQwv8S1ufcQpRlSMbC
{
   internal partial class CountCls : List<Image>
    {
        public CountCls()
        {
            InitializeImages(this);
        }
    }
}
