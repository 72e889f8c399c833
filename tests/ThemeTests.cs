/*
 * Checks two things: that booting an app on the theme module registers its assembly part and one
 * file set, and that each layout helper passes its own key and flag on to GetLayout.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Layouts;
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theming;

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Tests;

[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule))]
public class TestModule : AbpModule
{
}

public class ThemeTests
{
    private class Theme : IThemeExtensions
    {
        /// <summary>
        /// Echoes its arguments as name:flag, so each assertion below shows which key and flag a
        /// helper passed.
        /// </summary>
        public string GetLayout(string name, bool fallbackToDefault) => $"{name}:{fallbackToDefault}";
    }

    [Fact]
    public async Task Module_adds_its_assembly_part_once_and_its_file_set()
    {
        using var app = await AbpApplicationFactory.CreateAsync<TestModule>();
        await app.InitializeAsync();
        var parts = app.ServiceProvider.GetRequiredService<ApplicationPartManager>().ApplicationParts;
        // Assert.Single fails on zero matches or duplicates, so the part must be added exactly
        // once.
        Assert.Single(parts, p => p.Name == "Zalvotia.Abp.AspNetCore.Mvc.Ui");
        var options = app.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value;
        // The file set list starts empty, so one entry means exactly one embedded set was added.
        Assert.Single(options.FileSets);
    }

    [Fact]
    public void Helpers_ask_their_key_and_pass_the_flag()
    {
        var theme = new Theme();
        // No argument is given here, so the flag defaults to true.
        Assert.Equal("AppApplication:True", theme.GetAppApplicationLayout());
        Assert.Equal("ListApplication:False", theme.GetListApplicationLayout(false));
        Assert.Equal("InfoPage:False", theme.GetInfoPageLayout(false));
    }
}
