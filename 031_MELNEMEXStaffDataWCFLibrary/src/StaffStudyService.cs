/*
 * Exposes StaffStudyInfo records through BaseLocalService and IStaffStudyService, adding only
 * UpdateTwoSeq, which delegates to the StaffStudy business object.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.WCFLibrary
{
    public class StaffStudyService : BaseLocalService<StaffStudyInfo>, IStaffStudyService
    {
        private StaffStudy _entity;
        /// <summary>
        /// Passes both ids unchanged to the StaffStudy instance from BLLFactory and returns its
        /// result directly.
        /// </summary>
        public bool UpdateTwoSeq(string sourceId, string targetId) {
			return BLLFactory<StaffStudy>.Instance.UpdateTwoSeq(sourceId, targetId);
		}
    }
}
