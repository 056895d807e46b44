/*
 * Binds HeartPatientInfo business logic to its base class by passing Init its own type name, the
 * running assembly's name and an interface name.
 */
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.HeartPatientMis.Entity;

namespace MELNEMEX.HeartPatientMis.BLL
{
    public class HeartPatient : BaseBLL<HeartPatientInfo>
    {
        public HeartPatient()
        {
            string assemblyName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            this.Init(this.GetType().FullName, assemblyName, "MELNEMEX.HeartPatientMis.IDAL.IHeartPatient");
        }
    }
}
