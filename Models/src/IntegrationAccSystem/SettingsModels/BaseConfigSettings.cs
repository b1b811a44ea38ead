/*
 * Root settings object for the accounting integration, made of one nested section per workflow
 * plus mapping, items, sync and utility sections. Every section and list is created at
 * construction, so a new object has no null section and callers can read nested values directly.
 * The classes are marked Serializable, and some properties carry XmlElement namespaces for XML
 * serialization.
 */
using Models.Interface;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Models.IntegrationAccSystem.Enum;
using Models.IntegrationAccSystem.DataModels;

namespace Models.IntegrationAccSystem.SettingsModels
{
    [Serializable]
    public class BaseConfigSettings : IXmlDataModel
    {
        public WorkFlow_InvoicesConfiguration WorkflowInvoiceConfig { get; set; } = new WorkFlow_InvoicesConfiguration();  
        public WorkFlow_HouseAccountConfiguration WorkFlowHouseAccountConfig {get;set;} = new WorkFlow_HouseAccountConfiguration();
        public WorkFlow_CashierInConfiguration WorkflowCahierInConfig {get;set;} = new WorkFlow_CashierInConfiguration();
        public WorkFlow_PayInConfiguration WorkFlowPayInConfig { get; set; } = new WorkFlow_PayInConfiguration();
        public WorkFlow_PayOutConfiguration WorkFlowPayOutConfig { get; set; } = new WorkFlow_PayOutConfiguration();
        public WorkFlow_ServiceProviderConfig WorkFlowServiceProviderConfig {get;set;} = new WorkFlow_ServiceProviderConfig();
        public MappingConfiguration MappingConfig { get; set; } = new MappingConfiguration();
        public ItemsConfiguration ItemsConfig { get; set; } = new ItemsConfiguration();
        public SyncConfiguration SyncConfig { get; set; } = new SyncConfiguration();
        public UtilConfiguration UtilConfig { get; set; } = new UtilConfiguration();

        [Serializable]
        public class WorkFlow_InvoicesConfiguration
        {
            /// <summary>
            /// Written under its own XML namespace named after this class, and each workflow
            /// section does the same for its ObjectsToInsert.
            /// </summary>
            [XmlElement(Namespace ="WorkFlow_InvoicesConfiguration")]
            public InsertObjects ObjectsToInsert { get; set; }
            /// <summary>
            /// With Flags, the zero member InvoiceAndPayment means no bits set and is the
            /// property's default value; InvoiceOnly is bit 1.
            /// </summary>
            [Flags]
            public enum InsertObjects
            {
                InvoiceAndPayment = 0,
                InvoiceOnly = 1
            }
            /// <summary>
            /// Create is 0, the empty combination, and the other members are single bits 1, 2, 4,
            /// 8, 16, 128 and 256, so Void and Refund combined give 3. The values 32 and 64 have no
            /// member.
            /// </summary>
            [Flags]
            public enum InvoiceEvents
            {
                Create = 0,
                Void = 1,
                Refund = 2,
                ChangePaymentMethod = 4,
                CCVoid = 8, CashRefund = 16, GiftCardLoad = 128, InvoiceIsReopened = 256
            }

            public bool DoInsertInvoice { get; set; } = true;
            /// <summary>
            /// Events are kept as an array of separate values rather than one combined flag value,
            /// and a new object lists four of them.
            /// </summary>
            public InvoiceEvents[] Events { get; set; } = { 
                InvoiceEvents.ChangePaymentMethod ,
                InvoiceEvents.Create,
                InvoiceEvents.Refund,
                InvoiceEvents.Void
        };
            /// <summary>
            /// Not initialized, so it holds the enum's zero value until set.
            /// </summary>
            public SalesSyncStatrigyEnum SalesSyncStatrigy { get; set; }
            /// <summary>
            /// These two default to true, and the other booleans in this section default to false.
            /// </summary>
            public bool SplitPaymentsInSummeryJournal { get; set; } = true;
            public bool InsertHouseAccountInvoiceInSummeryJournal { get; set; } = true;
            public bool InsertTaxAsLine { get; set; }
            public bool UseTaxIncluded { get; set; }
            public bool DontInsertCustomer { get; set; }
            public bool TaxAsLineNotSupported { get; set; }
            public bool TaxIncludedNotSupported { get; set; }
            public string Prefix { get; set; }
            public Entry Branch { get; set; }
        }
        [Serializable]
        public class WorkFlow_HouseAccountConfiguration
        {
            [XmlElement(Namespace = "WorkFlow_HouseAccountConfiguration")]
            public InsertObjects ObjectsToInsert { get; set; }

            /// <summary>
            /// Payment is the only member and equals 0, the property's default.
            /// </summary>
            [Flags]
            public enum InsertObjects
            {
                Payment = 0
            }

            public bool DoInsertHouseAccountPayment { get; set; } = true;
        }
        [Serializable]
        public class WorkFlow_CashierInConfiguration
        {
            [XmlElement(Namespace = "WorkFlow_CashierInConfiguration")]
            public InsertObjects ObjectsToInsert { get; set; }

            [Flags]
            public enum InsertObjects
            {
                JournalEntry = 0,
            }

            public bool DoInsert { get; set; } = true;
        }

        [Serializable]
        public class WorkFlow_PayInConfiguration
        {
            [XmlElement(Namespace = "WorkFlow_PayInConfiguration")]
            public InsertObjects ObjectsToInsert { get; set; }

            [Flags]
            public enum InsertObjects
            {
                JournalEntry = 0,
            }

            public bool DoInsert { get; set; } = true;
        }

        [Serializable]
        public class WorkFlow_PayOutConfiguration
        {
            [XmlElement(Namespace = "WorkFlow_PayOutConfiguration")]
            public InsertObjects ObjectsToInsert { get; set; }

            [Flags]
            public enum InsertObjects
            {
                /// <summary>
                /// JournalEntry is 0 and so is the default; Expense is bit 1 and is the only other
                /// member.
                /// </summary>
                JournalEntry = 0,
                Expense = 1
            }

            public bool DoInsert { get; set; } = true;
        }

        [Serializable]
        public class UtilConfiguration
        {
            /// <summary>
            /// Nullable, so an unset value stays distinct from zero decimal places.
            /// </summary>
            public int? DecimalPlaces { get; set; }
        }
        [Serializable]
        public class MappingConfiguration
        {
            /// <summary>
            /// Use TaxesMapEx Instead, becuase this one for the old versions. We can't change the name and type of this property, becuase doing this will force a deserialzation problem with our old customers.
            /// </summary>
            [Obsolete("Use TaxesMapEx Instead, becuase this one for the old versions. We can't change the name and type of this property, becuase doing this will force a deserialzation problem with our old customers.")]
            public List<KeyValue<string, Entry>> TaxesMap { get; set; } = new List<KeyValue<string, Entry>>();
            /// <summary>
            /// Each map is a list of key/value pairs, so duplicate keys are possible and lookup
            /// order is list order.
            /// </summary>
            public List<KeyValue<string, Entry>> ChargesMap { get; set; } = new List<KeyValue<string, Entry>>();

            public List<KeyValue<string, Entry>> PaymentsMethod { get; set; } = new List<KeyValue<string, Entry>>();
            public List<KeyValue<string, Entry>> PaymentMethodServiceProvider { get; set; } = new List<KeyValue<string, Entry>>();
            public List<KeyValue<string, Entry>> PaymentMethodServiceProviderTender { get; set; } = new List<KeyValue<string, Entry>>();
            public List<KeyValue<string, Entry>> JernalAccounts { get; set; } = new List<KeyValue<string, Entry>>();
            public List<KeyValue<string, Entry>> InventoryAdustmentMap { get; set; } = new List<KeyValue<string, Entry>>();
            public List<KeyValue<Entry, Entry>> ReportingTags { get; set; } = new List<KeyValue<Entry, Entry>>();
            /// <summary>
            /// The only map kept as a dictionary, keyed by string, so each key holds one tag pair.
            /// </summary>
            public SerializableDictionary<string, KeyValue<Entry, Entry>> EmployeeTags { get; set; } = new SerializableDictionary<string, KeyValue<Entry, Entry>>();
            /// <summary>
            /// Keyed by TaxCode instead of by a string.
            /// </summary>
            public List<KeyValue<TaxCode, Entry>> TaxesMapEx { get; set; } = new List<KeyValue<TaxCode, Entry>>();

        }
        /// <summary>
        /// Has no members, so it carries no settings.
        /// </summary>
        [Serializable]
        public class ItemsConfiguration
        {
        }
        [Serializable]
        public class SyncConfiguration
        {
            /// <summary>
            /// The first six members have explicit values 0 to 5. EOD, EndDay, Manual and
            /// OrderUpdate continue the count as 6, 7, 8 and 9, so inserting a member before them
            /// would shift their stored numbers.
            /// </summary>
            public enum SyncTypeEnum
            {
                Instant = 0,
                AfterCashierout = 1,
                AfterCashierin = 2,
                AtBusinessHour = 3,
                AtPOPsShutdown = 4,
                AfterEachInvoice = 5,
                EOD, EndDay, Manual, OrderUpdate
            }

            /// <summary>
            /// A list, so several triggers can be active at once; it starts empty and nothing
            /// prevents repeats.
            /// </summary>
            public List<SyncTypeEnum> SyncType { get; set; } = new List<SyncTypeEnum>();
            public bool ShutdownAfterSync { get; set; }
        }

        [Serializable]
        public class WorkFlow_ServiceProviderConfig
        {
            [XmlElement(Namespace = "WorkFlow_ServiceProviderConfig")]
            public InsertObjects ObjectsToInsert { get; set; }

            [Flags]
            public enum InsertObjects
            {
                JournalEntry = 0,
            }

            /// <summary>
            /// Defaults to false, unlike DoInsert in the other workflow sections, which defaults to
            /// true.
            /// </summary>
            public bool DoInsert { get; set; }
        }
    }
}
