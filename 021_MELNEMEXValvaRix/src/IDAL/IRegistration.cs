/*
 * Extends the base DAL for RegistrationInfo with two string-list queries: doctors and stored
 * pictures.
 */
using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.IDAL
{
    public interface IRegistration : IBaseDAL<RegistrationInfo>
    {
        List<string> GetDoctors();

        List<string> GetPictureStored();
    }
}
