/*
 * Forwards system info reads, inserts and updates to an IDAL.ISystemInfo from DALFactory, exactly
 * as BLL.System does.
 */
namespace BLL
{
    public class SystemInfo:IBLL.ISystemInfo
    {
        IDAL.ISystemInfo sys = DALFactory.DataAccess.CreateSystemInfo();
        /// <summary>
        /// Explicit implementation: reachable only through an IBLL.ISystemInfo reference, not
        /// through a SystemInfo variable.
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
