using System;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.BLL
{
    public class KTVGoodsType : BaseBLL<KTVGoodsTypeInfo>
    {

    }
}
