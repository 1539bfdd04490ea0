/*
 * Defines the base module view model, whose Title defaults to empty.
 */
namespace GALREVAN.Framework.MvcModules
{
    public class ModuleViewModel
    {
        public string Title { get; set; } = "";
    }
}
