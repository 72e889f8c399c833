namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theming;

/// <summary>
/// Implementations resolve a layout key to a concrete layout path for the active theme.
/// </summary>
public interface IThemeExtensions
{
    /// <summary>
    ///  Gets the appropriate layout name for the current application.
    /// </summary>
    /// <param name="name">The layout name</param>
    /// <param name="fallbackToDefault">Set true to fallback to the global layout, if current them doesn't have any customization</param>
    string GetLayout(string name, bool fallbackToDefault = true);
}
