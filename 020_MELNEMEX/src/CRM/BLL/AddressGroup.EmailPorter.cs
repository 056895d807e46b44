using System.Collections.Generic;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.BLL
{
    public partial class AddressGroup
    {
        /// <summary>The address-book groups of one kind; the personal ones only of the given creator.</summary>
        public List<AddressGroupInfo> GetAllWithAddressType(AddressType addressType, string creator = null)
        {
            return GetAll().FindAll(g => g.AddressType == addressType && (addressType != AddressType.个人 || creator == null || g.Creator == creator));
        }
    }
}
