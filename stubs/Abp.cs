// Stand-in for the ABP packages below, which NuGet does not serve here: only the members this library calls.
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // ABP's theme module leaves AddMvc to the MVC modules it depends on; this stub calls
            // it and runs preconfigured actions itself.
            context.Services.ExecutePreConfiguredActions(context.Services.AddMvc());
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public static class MvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly))
            {
                builder.AddApplicationPart(assembly);
            }
        }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public FileSetList FileSets { get; } = new();
    }

    public class FileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new EmbeddedFileProvider(typeof(T).Assembly));
    }
}
