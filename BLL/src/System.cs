/*
 * Reads, adds and updates system info through an IDAL.ISystemInfo from DALFactory; its class name
 * is why code in namespace BLL writes global::System.
 */
namespace BLL
{
    public class System : IBLL.ISystemInfo
    {
        IDAL.ISystemInfo sys = DALFactory.DataAccess.CreateSystemInfo();
        /// <summary>
        /// Explicit interface implementation, so it is only callable through an IBLL.ISystemInfo
        /// reference.
        /// </summary>
        Model.SystemInfo IBLL.ISystemInfo.GetAllSystemInfo()
        {
            return sys.SelectSystemInfo();
        }
        public int AddSystemInfo(Model.SystemInfo systemInfo)
        {
            return sys.InsertSystemInfo(systemInfo);
        }
        public int ModifySystemInfo(Model.SystemInfo systemInfo)
        {
            return sys.UpdateSystemInfo(systemInfo);
        }
    }
}
