/*
 * Extends the header view model with the portal setting that the library header view renders.
 */
using GALREVAN.PortalMng.Business.Models;
using GALREVAN.PortalModules.UiHeader.Models;

namespace GALREVAN.OPACModules.LibraryHeader.Models
{
    public class LibraryHeaderViewModel : UiHeaderViewModel
    {
        public PortalSetting PortalSetting { get; set; } = default!;
    }
}
