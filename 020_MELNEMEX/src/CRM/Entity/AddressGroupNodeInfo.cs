/*
 * Address-group tree node that extends AddressGroupInfo with child nodes of its own type, so
 * groups can nest to any depth.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;


namespace MELNEMEX.CRM.Entity
{
    [Serializable]
    [DataContract] 
    public partial class AddressGroupNodeInfo : AddressGroupInfo 
    {
        /// <summary>
        /// Stays null until assigned, since no empty list is created.
        /// </summary>
        private List<AddressGroupNodeInfo> children;
        [DataMember]
        public List<AddressGroupNodeInfo> Children
        {
            get { return children; }
            set { children = value; }
        }

    }
}
