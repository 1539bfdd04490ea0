/*
 * Hosts a small MVC web app. It registers a plugin catalog, a portal-setting service read from
 * configuration and tenant settings as singletons. It then sends requests through the default
 * controller route to a header view component.
 */
#:sdk Microsoft.NET.Sdk.Web
#:project src
#:property PublishAot=false
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalMng.Business.Models;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IPluginCatalog, PluginCatalog>();
builder.Services.AddSingleton<IPortalSettingService, PortalSettingService>();
builder.Services.AddSingleton<TenantSettings>();
var app = builder.Build();
app.MapDefaultControllerRoute();
app.Run();

class PluginCatalog : IPluginCatalog;

class PortalSettingService(IConfiguration configuration) : IPortalSettingService
{
    public Task<PortalSetting> GetPortalSetting()
    {
        return Task.FromResult(configuration.GetSection("PortalSetting").Get<PortalSetting>()!);
    }
}

public class HomeController : Controller
{
    public IActionResult Index(string moduleViewModel)
    {
        // Passes the bound string unchanged as the component's moduleViewModel argument.
        return ViewComponent("LibraryHeader", new { moduleViewModel });
    }
}
