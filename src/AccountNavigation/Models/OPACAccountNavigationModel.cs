/*
 * Data for one account navigation link: label, target URL and active flag.
 */
namespace GALREVAN.OPACModules.AccountNavigation.Models;
public class OPACAccountNavigationModel {
	public string Name { get; set; }
	public string Url { get; set; }
	public bool Active { get; set; }
}
