/*
 * Each IQueryFilter here carries one promotion query criterion and reports through CanFilter
 * whether it holds enough data to be applied. The data-carrying filters return false when their
 * values are null, empty or blank, while the classification filter and the four Show filters
 * always return true; the Show filters carry no data, so their type alone is the criterion.
 */
using System;
using System.Collections.Generic;
using Models.Enum;

namespace Models
{
    public class ActiveOrUpcomingPromotionItemOrGroupFilter : IQueryFilter
    {
        public List<String> ItemCodes { get; set; }
        public List<String> CategoryCodes { get; set; }
        public List<Order.OrderTypeEnum> OrderTypes { get; set; }
        public List<String> ServiceProviders { get; set; }
        public List<int> Days { get; set; }
        public Boolean Default { get; set; }

        /// <summary>
        /// Only item and category codes decide this; order types, providers, days and Default are
        /// ignored. ItemCodes null with CategoryCodes empty gives false, and CategoryCodes holding
        /// one code gives true.
        /// </summary>
        public Boolean CanFilter()
        {
            return ( ItemCodes != null && ItemCodes.Count > 0 )
                || ( CategoryCodes != null && CategoryCodes.Count > 0 );
        }

        public ActiveOrUpcomingPromotionItemOrGroupFilter(List<string> itemCodes, List<string> categoryCodes, List<Order.OrderTypeEnum> orderTypes, List<string> serviceProviders, List<int> days,
            bool defaultProm)
        {
            ItemCodes = itemCodes;
            CategoryCodes = categoryCodes;
            OrderTypes = orderTypes;
            ServiceProviders = serviceProviders;
            Days = days;
            Default = defaultProm;
        }
    }

    public class DateRangePromotionFilter : IQueryFilter
    {
        public String DateFrom { get; set; }
        public String DateTo { get; set; }

        public Boolean CanFilter()
        {
            // Both ends are required and only checked for blankness, not parsed: From "x" with To
            // "y" passes, while any null or whitespace end fails.
            return !string.IsNullOrWhiteSpace( DateFrom )
                && !string.IsNullOrWhiteSpace( DateTo );
        }

        public DateRangePromotionFilter(String from, String to)
        {
            DateFrom = from;
            DateTo = to;
        }
    }

    public class DaysPromotionFilter : IQueryFilter
    {
        public int[] Days { get; set; }

        public Boolean CanFilter()
        {
            // A null or zero-length array fails; an array holding any value, even duplicates,
            // passes.
            return Days != null && Days.Length != 0;
        }

        public DaysPromotionFilter(int[] days)
        {
            Days = days;
        }
    }

    public class ClassifictionPromotionFilter : IQueryFilter
    {
        public HappyHourTypeEnum HappyHourType { get; set; }

        /// <summary>
        /// An enum property always has a value, so this filter is always applicable.
        /// </summary>
        public Boolean CanFilter()
        {
            return true;
        }

        public ClassifictionPromotionFilter(HappyHourTypeEnum happyHourType)
        {
            HappyHourType = happyHourType;
        }
    }

    public class GroupNameFilter : IQueryFilter
    {
        public String GroupName { get; set; }

        public Boolean CanFilter()
        {
            return !String.IsNullOrWhiteSpace( GroupName );
        }

        public GroupNameFilter(String groupName)
        {
            GroupName = groupName;
        }
    }

    public class ShowActivePromotionFilter : IQueryFilter
    {
        public Boolean CanFilter()
        {
            return true;
        }
    }

    public class ShowExpiredPromotionFilter : IQueryFilter
    {
        public Boolean CanFilter()
        {
            return true;
        }
    }

    public class ShowUpcomingPromotionFilter : IQueryFilter
    {
        public Boolean CanFilter()
        {
            return true;
        }
    }

    public class ShowDeletedPromotionFilter : IQueryFilter
    {
        public Boolean CanFilter()
        {
            return true;
        }
    }
}
