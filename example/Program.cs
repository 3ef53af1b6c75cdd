// Plays the portal: registers what the module's component takes and serves it at /.
using GALREVAN.Framework.Common;
using GALREVAN.OPACModules.LibraryAccountNavigation.Components;
using GALREVAN.PortalModules.Base.Business;
using Microsoft.AspNetCore.Mvc;
using Weikio.PluginFramework.Abstractions;

// Hosts a minimal MVC app whose one controller answers GET / by rendering the navigation view
// component, forwarding the module query value as its moduleViewModel argument.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
// These singletons fill the component's base constructor parameters.
builder.Services.AddSingleton<IPluginCatalog, PluginCatalog>().AddSingleton<IPortalSettingService, PortalSettingService>()
	.AddSingleton<TenantSettings>();
var app = builder.Build();
app.MapControllers();
app.Run();

public class PortalController : Controller {
	[HttpGet("/")]
	public IActionResult Index(string module) {
		return ViewComponent(typeof(LibraryAccountNavigationViewComponent), new { moduleViewModel = module });
	}
}
