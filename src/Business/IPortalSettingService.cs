/*
 * Declares the asynchronous lookup of the portal's settings for header components.
 */
using System.Threading.Tasks;
using GALREVAN.PortalMng.Business.Models;

namespace GALREVAN.PortalModules.Base.Business
{
    public interface IPortalSettingService
    {
        Task<PortalSetting> GetPortalSetting();
    }
}
