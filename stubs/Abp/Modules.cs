// Stand-ins for the ABP, Bangle and Zalvotia modules and options.
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.Localization { public class AbpMvcDataAnnotationsLocalizationOptions { public void AddAssemblyResource(Type resourceType, System.Reflection.Assembly assembly) { } } }
namespace Volo.Abp.AutoMapper
{
    /// <summary>
    /// This stub's AddMaps registers no mapping profiles, unlike ABP.
    /// </summary>
    public class AbpAutoMapperOptions { public void AddMaps<TModule>(bool validate = false) { } }
    public class AbpAutoMapperModule : AbpModule;
}
namespace Volo.Abp.VirtualFileSystem { public class AbpVirtualFileSystemOptions { public List<Type> FileSets { get; } = []; } }
namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared { public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule; }
namespace Bangle.Abp.TagHelperPlus { public class BangleAbpTagHelperPlusModule : AbpModule; }
namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.WebApp { public class ZalvotiaAbpAspNetCoreMvcUiThemeWebAppModule : AbpModule; }
namespace Zalvotia.Ics.AlarmClose.Web { public class AlarmCloseWebModule : AbpModule; }
