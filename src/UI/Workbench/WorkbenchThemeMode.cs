/*
 * Workbench theme choice; with implicit values, default(WorkbenchThemeMode) is Dark.
 */
namespace LorviVan.UI.Workbench
{
    public enum WorkbenchThemeMode
    {
        Dark,
        Light
    }
}
