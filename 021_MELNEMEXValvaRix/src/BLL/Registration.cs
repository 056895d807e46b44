/*
 * Business-layer access to RegistrationInfo records built on BaseBLL: the constructor calls Init
 * with this type's full name, the executing assembly's name and a connection string, and the two
 * lookup methods cast the inherited baseDal to IDAL.IRegistration and return its string lists
 * unchanged.
 */
using System.Collections.Generic;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.BLL
{
    /// <summary>
    /// Registration：挂号信息BLL
    /// </summary>	
    public class Registration : MELNEMEX.Framework.ControlUtil.BaseBLL<RegistrationInfo>
    {
        #region Constract
        /// <summary>
        /// Registration
        /// </summary>
        public Registration()
        {
            this.Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name,
                      MELNEMEX.Pager.Entity.PubConstant.hmsConnectionString);           
        }
        #endregion

        #region Method extended
        /// <summary>
        /// 获取医生列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetDoctors()
        {
            // If baseDal does not implement IDAL.IRegistration, the as cast yields null and this
            // call throws NullReferenceException.
            return (this.baseDal as IDAL.IRegistration).GetDoctors();
        }

        /// <summary>
        /// 获取图像储存列表
        /// </summary>
        /// <returns></returns>
        public List<string> GetPictureStored()
        {
            return (this.baseDal as IDAL.IRegistration).GetPictureStored();
        }
        #endregion
    }
}
