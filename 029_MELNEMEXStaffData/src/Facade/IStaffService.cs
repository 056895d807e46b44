/*
 * WCF contract for StaffInfo: base service operations, reading and writing image bytes per
 * UserImageType and staff id, and lookup by name.
 */
using System.ServiceModel;

using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil.Facade;

namespace MELNEMEX.StaffData.Facade
{
    /// <summary>
    /// Registers the image type enum with the contract's serializer as a known type.
    /// </summary>
    [ServiceKnownType(typeof(UserImageType))]
    [ServiceContract]
    public interface IStaffService : IBaseService<StaffInfo>
    {
    	[OperationContract]
		byte[] GetPersonImageBytes(UserImageType imagetype,string staffId);
        [OperationContract]
        bool UpdatePersonImageBytes(UserImageType imagetype, string staffId, byte[] imageBytes);
        [OperationContract]
        StaffInfo FindByName(string name);
    }
}
