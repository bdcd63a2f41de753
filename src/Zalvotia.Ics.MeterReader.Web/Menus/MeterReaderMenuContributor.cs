/*
 * Builds the MeterReader group of the main navigation menu, with a link to the meter reader record
 * page that appears only when the current user holds the matching permission.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.MeterReader.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.MeterReader.Web.Menus;

public class MeterReaderMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Any menu other than the main one passes through unchanged.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<MeterReaderResource>();

        var group = new ApplicationMenuItem("MeterReader", l["Menu:MeterReader"]);
        if (await context.IsGrantedAsync("MeterReader.MeterReaderRecord"))
        {
            group.AddItem(new ApplicationMenuItem(
                "MeterReader.MeterReaderRecord", l["Menu:MeterReaderRecord"], "/MeterReader/Records/MeterReaderRecord")
            );
        }

        // With no granted link the group would be empty, so it is left out and no bare heading
        // appears.
        if (group.Items.Count > 0)
        {
            context.Menu.AddItem(group);
        }
    }
}
