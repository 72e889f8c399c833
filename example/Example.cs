/*
 * Boots a minimal ABP app on the Zalvotia theme module, prints the names of the MVC application
 * parts it registers, then prints the layout paths a sample theme gives the three layout helpers.
 */
#:project ../src/Zalvotia.Abp.AspNetCore.Mvc.Ui.csproj
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Layouts;
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theming;

using var app = await AbpApplicationFactory.CreateAsync<ExampleModule>();
await app.InitializeAsync();
foreach (var part in app.ServiceProvider.GetRequiredService<ApplicationPartManager>().ApplicationParts)
{
    Console.WriteLine(part.Name);
}
var theme = new ExampleTheme();
// Prints ~/Layouts/AppApplication.cshtml, because the helper asks GetLayout for the AppApplication
// key; this theme ignores the flag.
Console.WriteLine(theme.GetAppApplicationLayout());
Console.WriteLine(theme.GetListApplicationLayout());
Console.WriteLine(theme.GetInfoPageLayout());

[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule))]
public class ExampleModule : AbpModule
{
}

public class ExampleTheme : IThemeExtensions
{
    public string GetLayout(string name, bool fallbackToDefault) => $"~/Layouts/{name}.cshtml";
}
