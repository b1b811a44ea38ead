using System;
using System.Collections.Generic;
using System.Linq;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    /// <summary>
    /// Menu and the POS devices that can see it.
    /// </summary>
    public class Menu
    {
        public string Name { get; set; }
       
        public MenuTypeEnum MenuType { get; set; }
        /// <summary>
        /// Both bounds default to null, meaning no availability window is set.
        /// </summary>
        public Nullable<DateTimeOffset> AvailabilityFrom { get; set; } = null;
        public Nullable<DateTimeOffset> AvailabilityTo { get; set; } = null;
       
        /// <summary>
        /// We set the POS which can use this menu, the rest do not see it or be able to access its items
        /// If the element does not exist it will be created when set via the API
        /// </summary>
        public List<string> Poses { get; set; }
       
        /// <summary>
        /// This is the only thing we get from the API, otherwise it will be null
        /// </summary>
        public string MenuTypeCode { get; set; }
        public string Image { get; set; }
        
        /// <summary>
        /// Starts as an empty list, unlike Poses.
        /// </summary>
        public List<MenuGroup> Groups { get; set; } = new List<MenuGroup>();
    }

    public class MenuGroup
    {
        public string GroupCode { get; set; }
        public int Sort { get; set; }
        /// <summary>
        /// Not initialized, so a group without subgroups has null rather than an empty list.
        /// </summary>
        public List<MenuGroup> SubGroups { get; set; }
        public string ParentGroupCode { get; set; }
        public List<string> ItemsCodes { get; set; } = new List<string>();


    }
}
