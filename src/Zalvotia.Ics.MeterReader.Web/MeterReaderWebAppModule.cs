/*
 * Registers the MeterReader web UI with the ABP module system on top of the shared web, theme,
 * AutoMapper, tag helper and alarm-close modules. PreConfigureServices sets up localization and
 * MVC discovery for this assembly. ConfigureServices then adds its menu, embedded files and object
 * maps.
 */
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.WebApp;
using Zalvotia.Ics.AlarmClose.Web;
using Zalvotia.Ics.MeterReader.Localization;
using Zalvotia.Ics.MeterReader.Web;
using Zalvotia.Ics.MeterReader.Web.Menus;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Bangle.Abp.TagHelperPlus;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.MeterReader.Web;

[DependsOn(
    typeof(WebSharedMeterReaderWebModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
    )]
[DependsOn(typeof(BangleAbpTagHelperPlusModule))]
[DependsOn(typeof(AlarmCloseWebModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeWebAppModule))]
public class MeterReaderWebAppModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Data annotation messages for models in this assembly are localized from
        // MeterReaderResource.
        context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(MeterReaderResource),
                typeof(MeterReaderWebAppModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // As an application part, the assembly's controllers and Razor pages become visible to
            // MVC, and the IfNotExists check keeps it from being added twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(MeterReaderWebAppModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new MeterReaderMenuContributor());
        });
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<MeterReaderWebAppModule>();
        });

        context.Services.AddAutoMapperObjectMapper<MeterReaderWebAppModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // Passing validate: true checks the mapping profiles at startup, so a mapping error
            // shows up then rather than on first use.
            options.AddMaps<MeterReaderWebAppModule>(validate: true);
        });


        Configure<RazorPagesOptions>(options =>
        {

        });
    }
}
