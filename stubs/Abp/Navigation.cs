// Stand-in for ABP's menus (Volo.Abp.UI.Navigation); the host names the user's permissions.
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Volo.Abp.UI.Navigation;

public static class StandardMenus { public const string Main = "Main"; }

public interface IMenuContributor { Task ConfigureMenuAsync(MenuConfigurationContext context); }

public class AbpNavigationOptions { public List<IMenuContributor> MenuContributors { get; } = []; }

public record ApplicationMenuItem(string Name, string DisplayName, string Url = null)
{
    public List<ApplicationMenuItem> Items { get; } = [];
    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class MenuConfigurationContext(ApplicationMenuItem menu, IStringLocalizerFactory localizerFactory, string[] grantedPermissions)
{
    public ApplicationMenuItem Menu { get; } = menu;
    public IStringLocalizer GetLocalizer<T>() => localizerFactory.Create(typeof(T));
    /// <summary>
    /// This stub only checks the names the caller passed in, where ABP authorizes the current user.
    /// </summary>
    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(grantedPermissions.Contains(name));
}

public class MenuManager(IOptions<AbpNavigationOptions> options, IStringLocalizerFactory localizerFactory)
{
    public async Task<ApplicationMenuItem> GetAsync(string menuName, params string[] grantedPermissions)
    {
        var context = new MenuConfigurationContext(new(menuName, menuName), localizerFactory, grantedPermissions);
        foreach (var contributor in options.Value.MenuContributors)
            await contributor.ConfigureMenuAsync(context);
        return context.Menu;
    }
}
