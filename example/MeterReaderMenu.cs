// Example host: prints the main menu for the permissions named in args.
#:project ../src/Zalvotia.Ics.MeterReader.Web
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.MeterReader.Web;

var provider = new ServiceCollection().AddApplication<MeterReaderWebAppModule>().BuildServiceProvider();
// Each command-line argument is a granted permission name.
var menu = await provider.GetRequiredService<MenuManager>().GetAsync(StandardMenus.Main, args);
// Items nested deeper than two levels are not printed.
foreach (var group in menu.Items)
    foreach (var item in group.Items)
        Console.WriteLine($"{group.DisplayName} > {item.DisplayName} > {item.Url}");
