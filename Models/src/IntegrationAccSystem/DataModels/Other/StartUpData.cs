/*
 * Gathers startup lookup lists into one object, each a list of Entry. Every list is created empty
 * at construction, so callers can add to it without null checks. InventoryItemClasses has no
 * initializer and stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Other
{
    public class StartUpData
    {
        public System.Enum[] InventoryItemClasses { get; set; }
        
        public List<Entry> Taxes { get; set; }=new List<Entry>();
        
        public List<Entry> OtherCharges { get; set; }=new List<Entry>();
        public List<Entry> PaymentMethods { get; set; }=new List<Entry>();
        public List<Entry> Accounts { get; set; }=new List<Entry>();
        public List<Entry> Items { get; set; }=new List<Entry>();
        public List<Entry> ItemClasses { get; set; }=new List<Entry>();
        public List<Entry> ReportingTags { get; set; }=new List<Entry>();
        public List<Entry> EmployeesTagOptions { get; set; }=new List<Entry>();
        public List<Entry> BranchesInfo { get; set; } =new List<Entry>();
    }
}
