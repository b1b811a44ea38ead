using System.Collections.Generic;
using System.Reflection;
using DorteRel.Pipe.AccountingSystem.Controllers;
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.SettingsModels;
using Xunit;

namespace DorteRel.Tests
{
    /// <summary>
    /// The QuickBooks controller with the items it loads on connecting, as GetItems makes them;
    /// no QuickBooks runs here.
    /// </summary>
    public class LocalQuickbookControllerTests
    {
        // The data builder reads the tax settings when it is made.
        public LocalQuickbookControllerTests()
        {
            TestSetup.UseTaxes();
        }

        // An invoice line that needs an inventory adjustment asks whether its item is an inventory item.
        [Fact]
        public void IsInventoryItem_tells_an_inventory_item_from_a_service_and_an_item_not_in_the_company()
        {
            var controller = (LocalQuickbookController)System.Activator.CreateInstance(typeof(LocalQuickbookController), BindingFlags.NonPublic | BindingFlags.Instance, null,
                new object[] { AccountingSystemEnum.QuickbooksLocal, new BaseConfigSettings(), new LocalConnectionSettings(), "1" }, null);
            typeof(LocalQuickbookController).GetField("loadedItems", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(controller, new List<Entry>
            {
                new Entry("80000001-1", "Delivery") { Tag = new ItemMenu { ItemName = "Delivery", itemType = ItemType.Service } },
                new Entry("80000002-1", "Coffee Beans") { Tag = new ItemMenu { ItemName = "Coffee Beans", itemType = ItemType.Service }, Data1 = true },
            });

            Assert.False(controller.IsInventoryItem("Delivery"));
            Assert.False(controller.IsInventoryItem("Tea"));
            Assert.True(controller.IsInventoryItem("Coffee Beans"));
        }
    }
}
