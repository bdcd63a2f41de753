// Stand-in for ABP's module system (Volo.Abp.Modularity).
using Volo.Abp.UI.Navigation;

namespace Volo.Abp.Modularity;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute { public DependsOnAttribute(params Type[] dependedTypes) { } }

public record ServiceConfigurationContext(IServiceCollection Services);

public abstract class AbpModule
{
    internal IServiceCollection Services;
    public virtual void PreConfigureServices(ServiceConfigurationContext context) { }
    public virtual void ConfigureServices(ServiceConfigurationContext context) { }
    /// <summary>
    /// This stub routes pre-configuration into ordinary options, unlike ABP, which keeps
    /// pre-configure actions apart from IOptions.
    /// </summary>
    protected void PreConfigure<TOptions>(Action<TOptions> action) where TOptions : class => Configure(action);
    protected void Configure<TOptions>(Action<TOptions> action) where TOptions : class => Services.Configure(action);
}

public static class AbpServiceCollectionExtensions
{
    /// <summary>
    /// This stub configures only TModule and ignores modules named in its DependsOn attributes,
    /// which ABP would load and configure first.
    /// </summary>
    public static IServiceCollection AddApplication<TModule>(this IServiceCollection services) where TModule : AbpModule, new()
    {
        var context = new ServiceConfigurationContext(services);
        var module = new TModule { Services = services };
        module.PreConfigureServices(context);
        module.ConfigureServices(context);
        return services.AddLogging().AddLocalization().AddTransient<MenuManager>();
    }
    public static void PreConfigure<TOptions>(this IServiceCollection services, Action<TOptions> action) where TOptions : class => services.Configure(action);
    public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, System.Reflection.Assembly assembly) => builder.AddApplicationPart(assembly);
    /// <summary>
    /// This stub registers nothing, unlike ABP.
    /// </summary>
    public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) { }
    public static void AddEmbedded<T>(this List<Type> fileSets) => fileSets.Add(typeof(T));
}
