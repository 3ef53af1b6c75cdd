/*
 * Renders the library account navigation menu. The base class processes the incoming module view
 * model string. The result is auto-mapped into a navigation view model. That model is then given a
 * fixed list of five account links, and the view file is chosen from the same processed model.
 */
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Common;
using GALREVAN.Framework.MvcModules;
using GALREVAN.OPACModules.AccountNavigation.Models;
using GALREVAN.OPACModules.LibraryAccountNavigation.Models;
using GALREVAN.PortalModules.Base.Business;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.OPACModules.LibraryAccountNavigation.Components;
public class LibraryAccountNavigationViewComponent : BaseModuleComponent {
	public LibraryAccountNavigationViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog,
		IPortalSettingService portalSettingService, TenantSettings tenantSetting
	) : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting) { }

	public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel) {
		// The processed model is used twice: as the mapping source and for looking up the view
		// path.
		var vm = await Process(moduleViewModel);

		// Each link URL is DIR_URL + slug + EXTEND_URL, so "thong-tin-chung" becomes
		// "/ca-nhan/thong-tin-chung.html".
		const string DIR_URL = "/ca-nhan/";
		const string EXTEND_URL = ".html";
		var viewModel = AutoMapperUtils.AutoMap<ModuleViewModel, OPACAccountNavigationViewModel>(vm);
		// The links are hard-coded and replace whatever the mapping produced, and the view
		// receives them in this order.
		viewModel.AccountNavigations = new List<OPACAccountNavigationModel>
		{
			new OPACAccountNavigationModel(){ Name = "Thông tin chung", Url = DIR_URL + "thong-tin-chung" + EXTEND_URL },
			new OPACAccountNavigationModel(){ Name = "Thông tin tài khoản", Url = DIR_URL + "thong-tin-tai-khoan" + EXTEND_URL },
			new OPACAccountNavigationModel(){ Name = "Đổi mật khẩu", Url = DIR_URL + "doi-mat-khau" + EXTEND_URL },
			new OPACAccountNavigationModel(){ Name = "Đề xuất mua", Url = DIR_URL + "danh-sach-de-xuat" + EXTEND_URL },
			new OPACAccountNavigationModel(){ Name = "Phản hồi của tôi", Url = DIR_URL + "phan-hoi-cua-toi" + EXTEND_URL },
		};
		// The path comes from the processed model plus a folder and file name, and it is passed
		// unchanged to View.
		var fileName = GetViewPath(vm, "UserAccountNavigation", "UserAccountNavigation.cshtml");
		return View(fileName, viewModel);
	}
}
