/*
 * Shorthand lookups over IThemeExtensions for three fixed layout names. Each method passes its
 * name and the caller's fallback flag straight to GetLayout and returns that result unchanged.
 */
namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theming;

public static class ZalvotiaAbpAspNetCoreMvcUiThemingExtensions
{
    public static string? GetAppApplicationLayout(this IThemeExtensions theme, bool fallbackToDefault = true)
    {
        return theme.GetLayout("AppApplication", fallbackToDefault);
    }

    public static string? GetListApplicationLayout(this IThemeExtensions theme, bool fallbackToDefault = true)
    {
        return theme.GetLayout("ListApplication", fallbackToDefault);
    }

    public static string? GetInfoPageLayout(this IThemeExtensions theme, bool fallbackToDefault = true)
    {
        return theme.GetLayout("InfoPage", fallbackToDefault);
    }
}
