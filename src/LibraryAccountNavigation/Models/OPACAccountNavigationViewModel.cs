/*
 * View model that adds a list of account navigation links to the base module view model.
 */
using GALREVAN.Framework.MvcModules;
using GALREVAN.OPACModules.AccountNavigation.Models;

namespace GALREVAN.OPACModules.LibraryAccountNavigation.Models {
	public class OPACAccountNavigationViewModel : ModuleViewModel {
		public List<OPACAccountNavigationModel> AccountNavigations { get; set; }
	}
}
