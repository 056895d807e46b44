using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.BLL
{
    /// <summary>
    /// The case business object in the form the tumour edit dialog calls it: key-based save, update, delete and
    /// read, handed on to PatientCase.
    /// </summary>
    public class CPatientCaseBLL
    {
        private PatientCase bll = BLLFactory<PatientCase>.Instance;

        /// <summary>
        /// 新增病例, returns its new ID
        /// </summary>
        public int Save(PatientCaseInfo info)
        {
            return bll.Insert2(info);
        }

        public bool Update(PatientCaseInfo info)
        {
            return bll.Update(info, info.ID, null);
        }

        public bool DeleteByID(int id)
        {
            return bll.Delete(id, null);
        }

        public PatientCaseInfo Get(int id)
        {
            return bll.FindByID(id, null);
        }

        public bool IsExistKey(string fieldName, object key, DbTransaction trans)
        {
            return bll.IsExistKey(fieldName, key, trans);
        }
    }
}
