using System.Collections.Generic;

namespace MELNEMEX.CRM.Entity
{
    public partial class AddressGroupNodeInfo
    {
        public AddressGroupNodeInfo()
        {
            Children = new List<AddressGroupNodeInfo>();
        }

        /// <summary>A tree node holding the fields of the given group, with no children yet.</summary>
        public AddressGroupNodeInfo(AddressGroupInfo info) : this()
        {
            ID = info.ID;
            PID = info.PID;
            AddressType = info.AddressType;
            Name = info.Name;
            Note = info.Note;
            Seq = info.Seq;
            Creator = info.Creator;
            CreateTime = info.CreateTime;
            Editor = info.Editor;
            EditTime = info.EditTime;
            Dept_ID = info.Dept_ID;
            Company_ID = info.Company_ID;
        }
    }
}
