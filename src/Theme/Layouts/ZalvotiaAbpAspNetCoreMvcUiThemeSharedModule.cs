/*
 * Adds this assembly's views and embedded files on top of the shared theme module.
 * Pre-configuration registers the assembly as an MVC application part, and service configuration
 * adds its embedded resources to the virtual file system.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Layouts;

[DependsOn(
    typeof(AbpAspNetCoreMvcUiThemeSharedModule)
)]
public class ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The part is added only when it is not already present, so registering it more than
            // once still leaves a single copy.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ZalvotiaAbpAspNetCoreMvcUiThemeSharedModule>();
        });
    }
}
