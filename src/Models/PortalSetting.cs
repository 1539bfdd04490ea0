/*
 * Holds portal settings bound from configuration; PortalName defaults to empty.
 */
namespace GALREVAN.PortalMng.Business.Models
{
    public class PortalSetting
    {
        public string PortalName { get; set; } = "";
    }
}
