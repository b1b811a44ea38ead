using System;
using System.Collections.Generic;
using System.Reflection;
using POPs.Business.API.Exceptions;
using POPs.Business.API.Factories;
using POPs.Business.API.Generic;
using TestServer;
using Xunit;
using ZENMETOR.Util;

namespace POPs.Business.API.Tests
{
    public class FilterExpressionTests
    {
        [Fact]
        public void Filters_become_a_where_clause_over_the_column_names_with_quoted_values()
        {
            string where = FilterExpression.FiltersToWhereCluase(new FilterExpression[]
            {
                FilterExpression.Equal(FilterExpression.Property("Customer.LastName"), FilterExpression.Constant("O'Neil")),
                FilterExpression.Contains(FilterExpression.Property("Customer.Phone"), FilterExpression.StringConstant("55'1")),
                FilterExpression.AndAlso(
                    FilterExpression.Equal(FilterExpression.Property("Item.CategoryCode"), FilterExpression.Constant(3)),
                    FilterExpression.OrElse(
                        FilterExpression.Equal(FilterExpression.Property("Item.Name"), FilterExpression.StringConstant("A")),
                        FilterExpression.BeginsWith(FilterExpression.Property("Item.Name"), FilterExpression.StringConstant("B"))))
            });

            Assert.Equal("LASTNAME = 'O''Neil' AND PHONE LIKE '%55''1%' AND (CATEGORY_CODE = '3') AND ((NAME1 = 'A') OR NAME1 LIKE 'B%')", where);
        }

        [Fact]
        public void A_property_with_no_column_or_an_unknown_class_is_refused()
        {
            Assert.Equal("Property not found", Assert.Throws<Exception>(() => FilterExpression.Property("Item.TaxInclude").ToString()).Message);
            Assert.Equal("Class not found", Assert.Throws<Exception>(() => FilterExpression.Property("Dish.Name").ToString()).Message);
        }
    }

    [Collection("SQL stand-in")]
    public class VendorGroupTests
    {
        [Fact]
        public void An_or_filter_on_vendor_groups_stays_in_their_section()
        {
            string sent = null;
            using (var server = new LocalSqlServer(request =>
            {
                sent = LocalSqlServer.Text(request);
                return LocalSqlServer.Done;
            }))
            {
                clsDBProcess.SetConnectionString(server.Server, "POPSR", "sa", "x", 5);
                new VendorGroupFactory().LoadByFilter(FilterExpression.OrElse(
                    FilterExpression.Equal(FilterExpression.Property("VendorGroup.Name"), FilterExpression.StringConstant("A")),
                    FilterExpression.Equal(FilterExpression.Property("VendorGroup.Name"), FilterExpression.StringConstant("B"))));
            }

            Assert.Contains("WHERE BASH_CODE = 'CT' AND ((NAME = 'A') OR (NAME = 'B'))", sent);
        }
    }

    [Collection("SQL stand-in")]
    public class CustomerTests
    {
        [Fact]
        public void Customer_loads_and_deletes_keep_to_customer_rows_not_vendor_rows()
        {
            // Vendors share the CUSTOMER table (CUSTOMERTYPE 1); customers are CUSTOMERTYPE 0.
            var sent = new List<string>();
            using (var server = new LocalSqlServer(request =>
            {
                sent.Add(LocalSqlServer.Text(request));
                return LocalSqlServer.Done;
            }, everyRequest: true))
            {
                clsDBProcess.SetConnectionString(server.Server, "POPSR", "sa", "x", 5);
                var customers = new CustomerFactory();
                var named = FilterExpression.Equal(FilterExpression.Property("Customer.LastName"), FilterExpression.StringConstant("A"));
                customers.LoadAll();
                customers.LoadByFilter(named);
                customers.DeleteByFilter(named);
            }

            Assert.Contains("SELECT * FROM CUSTOMER WHERE CUSTOMERTYPE = '0'", sent[0]);
            Assert.Contains("SELECT * FROM CUSTOMER WHERE CUSTOMERTYPE = '0' AND (LASTNAME = 'A')", sent[1]);
            Assert.Contains("DELETE FROM CUSTOMER WHERE CUSTOMERTYPE = '0' AND (LASTNAME = 'A')", string.Concat(sent));
        }
    }

    public class CloneTests
    {
        [Fact]
        public void CloneFrom_makes_a_deep_copy_marked_new()
        {
            var factory = new CustomerFactory();
            Customer original = factory.CreateNew();
            original.IsNew = false;
            original.CustomerCode = "C-7";
            original.FirstName = "Ann";
            original.HouseAccountLimit = 12.5m;
            original.AddedDate = new DateTime(2024, 1, 2);

            Customer copy = factory.CloneFrom(original);
            copy.FirstName = "Bob";

            Assert.NotSame(original, copy);
            Assert.True(copy.IsNew);
            Assert.False(original.IsNew);
            Assert.Equal("C-7", copy.CustomerCode);
            Assert.Equal(12.5m, copy.HouseAccountLimit);
            Assert.Equal(new DateTime(2024, 1, 2), copy.AddedDate);
            Assert.Equal("Ann", original.FirstName);
        }
    }

    public class ItemTests
    {
        [Fact]
        public void An_items_type_flags_sub_process_points_unit_picture_and_rate_survive_the_raw_row()
        {
            Item item = new ItemFactory().CreateNew();
            item.ItemType = Models.Enum.ItemType.InvItemSalable;
            item.CanDiscount = true;
            item.CanUsePoints = true;
            item.ByWeight = true;
            item.ProcessType = Models.Enum.SubProcess.Modifier;
            item.Points = 5m;
            item.Unit = "kg";
            item.PicturePath = "burger.png";
            item.InventoryConvertRate = 2.5m;
            item.OpenPrice = true;

            Item loaded = Item.FromRawObject(Item.ToRawObject(item));

            Assert.Equal(Models.Enum.ItemType.InvItemSalable, loaded.ItemType);
            Assert.True(loaded.CanDiscount && loaded.CanUsePoints && loaded.ByWeight && loaded.OpenPrice);
            Assert.Equal(Models.Enum.SubProcess.Modifier, loaded.ProcessType);
            Assert.Equal(5m, loaded.Points);
            Assert.Equal("kg", loaded.Unit);
            Assert.Equal("burger.png", loaded.PicturePath);
            Assert.Equal(2.5m, loaded.InventoryConvertRate);
        }
    }

    public class SessionTests
    {
        [Fact]
        public void Open_refuses_when_the_program_is_not_installed()
        {
            var session = new POPsSession();

            Assert.Equal("POPs Restaurant is not found", Assert.Throws<SessionException>(() => session.Open()).Message);
            Assert.False(session.IsOpen);
            Assert.Throws<Exception>(() => session.Factories.Customers);
        }

        [Fact]
        public void Open_refuses_when_the_generic_api_licence_is_not_activated()
        {
            var session = new POPsSession();
            // As though the program were found and its database reached: the licence check follows.
            typeof(POPsSession).GetField("programFolder", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(session, (Environment.SpecialFolder?)Environment.SpecialFolder.ProgramFiles);
            typeof(DorteRel.Initializer).GetProperty("Initialized").SetValue(null, true);

            Assert.Equal("Please activate the API", Assert.Throws<Exception>(() => session.Open()).Message);
            Assert.False(session.IsOpen);
        }
    }
}
