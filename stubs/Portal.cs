// Stand-in for the portal framework (the host program, not rebuilt here) and for the
// plug-in catalog package, which no registry here serves: only what the module calls.
using System.Text.Json;
using AutoMapper;
using GALREVAN.Framework.Common;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.Base.Business;
using Weikio.PluginFramework.Abstractions;

namespace Weikio.PluginFramework.Abstractions {
	/// <summary>
	/// This stub declares no members, unlike the plug-in framework's real IPluginCatalog, which
	/// declares members for loading and listing plugins.
	/// </summary>
	public interface IPluginCatalog { }
	public class PluginCatalog : IPluginCatalog { }
}

namespace GALREVAN.PortalModules.Base.Business {
	public interface IPortalSettingService { }
	public class PortalSettingService : IPortalSettingService { }
}

namespace GALREVAN.Framework.Common {
	public class TenantSettings { }

	public static class AutoMapperUtils {
		public static TDestination AutoMap<TSource, TDestination>(TSource source) {
			return new MapperConfiguration(c => c.CreateMap<TSource, TDestination>()).CreateMapper().Map<TDestination>(source);
		}
	}
}

namespace GALREVAN.Framework.MvcModules {
	public class ModuleViewModel {
		public string View { get; set; }
	}

	public abstract class BaseModuleComponent : ViewComponent {
		public BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
			IPortalSettingService portalSettingService, TenantSettings tenantSetting) { }

		public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

		protected Task<ModuleViewModel> Process(string moduleViewModel) {
			return Task.FromResult(string.IsNullOrWhiteSpace(moduleViewModel) ? new ModuleViewModel()
				: JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));
		}

		protected string GetViewPath(ModuleViewModel vm, string folder, string defaultView) {
			return $"~/Views/{folder}/{(string.IsNullOrEmpty(vm.View) ? defaultView : vm.View)}";
		}
	}
}
