/*
 * Provides the shared base for header view components. Subclasses implement InvokeAsync and turn
 * the incoming JSON string into a header view model. They fetch portal settings through the
 * injected service and build a view path under ~/Views from a module name and a view name.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.UiHeader.Models;
using Weikio.PluginFramework.Abstractions;
using GALREVAN.Framework.Common;
using GALREVAN.PortalMng.Business.Models;

namespace GALREVAN.PortalModules.UiHeader.Components
{
    public abstract class UiHeaderViewComponent : ViewComponent
    {
        private readonly IPortalSettingService _portalSettingService;

        public UiHeaderViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
            IPortalSettingService portalSettingService, TenantSettings tenantSetting)
        {
            _portalSettingService = portalSettingService;
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        protected Task<UiHeaderViewModel> Process(string moduleViewModel)
        {
            // Malformed JSON throws JsonException, and property names match case-sensitively, so
            // "title" leaves Title empty.
            return Task.FromResult(JsonSerializer.Deserialize<UiHeaderViewModel>(moduleViewModel)!);
        }

        protected Task<PortalSetting> GetPortalSetting()
        {
            return _portalSettingService.GetPortalSetting();
        }

        protected string GetViewPath(UiHeaderViewModel viewModel, string module, string view)
        {
            // For module "Home" and view "Header.cshtml", this gives "~/Views/Home/Header.cshtml".
            return $"~/Views/{module}/{view}";
        }
    }
}
