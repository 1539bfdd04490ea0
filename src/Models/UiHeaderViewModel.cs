/*
 * Defines the header view model, which adds nothing to the inherited Title.
 */
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.PortalModules.UiHeader.Models
{
    public class UiHeaderViewModel : ModuleViewModel
    {
    }
}
