/*
 * Gives callers one entry point to the per-entity factories, each created on first access and then
 * kept for the life of this object. Every property getter runs the same two steps: create the
 * factory if its field is null, then call Check on the session passed to the constructor before
 * returning it. The session check therefore runs on each access, not just the first. The factory
 * is created and cached before the check runs, so it stays cached whatever the check does.
 */
using POPs.Business.API.Factories;

namespace POPs.Business.API
{
    public class FactoriesClasses
    {
        /// <summary>
        /// Each field stays null until its getter is first read; after that, the same instance is
        /// returned on every read.
        /// </summary>
        private CustomerFactory _customers;
        private EmployeeFactory _employees;
        private ItemFactory _items;
        private ItemCategoryFactory _itemCategories;
        private AnnouncementFactory _announcements;
        private VendorGroupFactory _vendorGroups;
        private VendorFactory _vendors;
        private OrderFactory _orders;
        private SaleFactory _sales;
        private TableFactory _tables;
        /// <summary>
        /// Shared by every getter. The constructor is internal, so only code in this assembly
        /// supplies it.
        /// </summary>
        private POPsSession _session;

        internal FactoriesClasses(POPsSession session) 
        {
            _session = session;
        }

        public CustomerFactory Customers
        {
            get
            {
                if(_customers == null)
                {
                    _customers = new CustomerFactory();
                }

                // Runs on every access, so a caller that keeps the returned factory in a variable
                // skips further checks until it reads this property again.
                _session.Check();
                return _customers;
            }
        }

        /// <summary>
        /// Follows the same create-then-check steps as Customers; each getter below repeats them
        /// for its own factory.
        /// </summary>
        public EmployeeFactory Employees
        {
            get
            {
                if(_employees == null)
                {
                    _employees = new EmployeeFactory();
                }
                
                _session.Check();
                return _employees;
            }
        }

        public ItemFactory Items
        {
            get
            {
                if(_items == null)
                {
                    _items = new ItemFactory();
                }
                
                _session.Check();
                return _items;
            }
        }

        public ItemCategoryFactory ItemCategories
        {
            get
            {
                if (_itemCategories == null)
                {
                    _itemCategories = new ItemCategoryFactory();
                }
                
                _session.Check();
                return _itemCategories;
            }
        }

        public AnnouncementFactory Announcements
        {
            get
            {
                if(_announcements == null)
                {
                    _announcements = new AnnouncementFactory();
                }
                
                _session.Check();
                return _announcements;
            }
        }

        public VendorGroupFactory VendorGroups
        {
            get
            {
                if(_vendorGroups == null)
                {
                    _vendorGroups = new VendorGroupFactory();
                }
                
                _session.Check();
                return _vendorGroups;
            }
        }

        public VendorFactory Vendors
        {
            get
            {
                if (_vendors == null)
                {
                    _vendors = new VendorFactory();
                }
                
                _session.Check();
                return _vendors;
            }
        }

        public OrderFactory Orders
        {
            get
            {
                if (_orders == null)
                {
                    _orders = new OrderFactory();
                }
                
                _session.Check();
                return _orders;
            }
        }

        public SaleFactory Sales
        {
            get
            {
                if (_sales == null)
                {
                    _sales = new SaleFactory();
                }
                
                _session.Check();
                return _sales;
            }
        }

        /// <summary>
        /// Last of the getters. A new factory added here needs its own field, the same null test
        /// and the same Check call to behave like the rest.
        /// </summary>
        public TableFactory Tables
        {
            get
            {
                if (_tables == null)
                {
                    _tables = new TableFactory();
                }
                
                _session.Check();
                return _tables;
            }
        }
    }
}
