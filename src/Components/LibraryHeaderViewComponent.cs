/*
 * Renders a library-specific page header through the inherited header pipeline: the base class
 * builds a module view model from the passed string, which is copied into an extended model
 * carrying the portal setting and rendered with a dedicated view file.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.UiHeader.Components;
using GALREVAN.PortalModules.UiHeader.Models;
using Weikio.PluginFramework.Abstractions;
using GALREVAN.Framework.Common;
using GALREVAN.PortalMng.Business.Models;
using GALREVAN.OPACModules.LibraryHeader.Models;

namespace GALREVAN.OPACModules.LibraryHeader.Components
{
    public class LibraryHeaderViewComponent : UiHeaderViewComponent
    {
        public LibraryHeaderViewComponent(IServiceProvider serviceProvider,
                                    IPluginCatalog pluginCatalog,
                                    IPortalSettingService portalSettingService,
                                    TenantSettings tenantSetting
                                    ) : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
        {
        }

        public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
        {
            // Base processing must finish first, because its result feeds both the mapping and the
            // view path lookup.
            var viewModel = await Process(moduleViewModel);
            var libraryHeaderViewModel = AutoMapperUtils.AutoMap<ModuleViewModel, LibraryHeaderViewModel>(viewModel);
            // Tùy chỉnh
            libraryHeaderViewModel.PortalSetting = await GetPortalSetting();
            var viewPath = GetViewPath(viewModel, "UiHeader", "LibraryHeader.cshtml");
            return View(viewPath, libraryHeaderViewModel);
        }
    }
}
