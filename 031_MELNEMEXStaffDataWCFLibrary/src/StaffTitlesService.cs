/*
 * Exposes StaffTitlesInfo records through BaseLocalService and IStaffTitlesService, adding only
 * UpdateTwoSeq, which delegates to the StaffTitles business object.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.StaffData.BLL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.Facade;

namespace MELNEMEX.StaffData.WCFLibrary
{
    public class StaffTitlesService : BaseLocalService<StaffTitlesInfo>, IStaffTitlesService
    {
        private StaffTitles _entity;
        /// <summary>
        /// Passes both ids unchanged to the StaffTitles instance from BLLFactory and returns its
        /// result directly.
        /// </summary>
        public bool UpdateTwoSeq(string sourceId, string targetId) {
			return BLLFactory<StaffTitles>.Instance.UpdateTwoSeq(sourceId, targetId);
		}
    }
}
