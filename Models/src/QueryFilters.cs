/*
 * Collects query filters and answers whether a given filter type is present and usable. Each
 * filter reports through CanFilter whether it holds enough data to apply. The add methods return
 * the collection itself so calls can be chained. ContainsFilterType accepts any usable filter of
 * the type, while CanFilter<T> looks only at the first one of that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models.Enum;

namespace Models
{
    [Serializable]
    public class QueryFilterCollection
    {
        public List<IQueryFilter> QueryFilters { get; set; } = new List<IQueryFilter>();

        /// <summary>
        /// Nulls and duplicates are not checked; a null entry never passes the type tests in the
        /// lookups below.
        /// </summary>
        public QueryFilterCollection AddFilter(IQueryFilter queryFilter)
        {
            QueryFilters.Add(queryFilter);
            return this;
        }

        public QueryFilterCollection AddFilters(IEnumerable<IQueryFilter> queryFilter)
        {
            QueryFilters.AddRange(queryFilter);
            return this;
        }

        /// <summary>
        /// True if any filter that is a T, including a subtype, can filter. An unusable first
        /// instance does not hide a usable later one.
        /// </summary>
        public bool ContainsFilterType<T>() where T : IQueryFilter
        {
            return QueryFilters.Any(o => o is T && o.CanFilter());
        }

        /// <summary>
        /// RemoveAt throws ArgumentOutOfRangeException for an index outside the list.
        /// </summary>
        public void Remove(int index)
        {
            QueryFilters.RemoveAt(index);
        }

        /// <summary>
        /// Removes only the first entry equal to the argument and does nothing when there is none.
        /// </summary>
        public void Remove(IQueryFilter queryFilter)
        {
            QueryFilters.Remove(queryFilter);
        }

        public void RemoveAll(Predicate<IQueryFilter> predicate)
        {
            QueryFilters.RemoveAll(predicate);
        }

        /// <summary>
        /// Returns the first filter that is a T, or null when there is none.
        /// </summary>
        public T GetFilter<T>() where T : IQueryFilter
        {
            return (T)QueryFilters.FirstOrDefault(x => x is T);
        }

        /// <summary>
        /// Checks only the first filter of type T. If that one cannot filter, the result is false
        /// even when a later T could.
        /// </summary>
        public bool CanFilter<T>() where T : IQueryFilter
        {
            var queryFilter = GetFilter<T>();
            if (queryFilter == null)
                return false;

            return queryFilter.CanFilter();
        }
    }

    [Serializable]
    public class OrderTypeQueryFilter : IQueryFilter
    {
        public List<Order.OrderTypeEnum> Types { get; set; } = new List<Order.OrderTypeEnum>();

        public OrderTypeQueryFilter AddType(Order.OrderTypeEnum orderType)
        {
            Types.Add(orderType);
            return this;
        }

        /// <summary>
        /// Usable only once at least one order type has been added.
        /// </summary>
        public bool CanFilter()
        {
            return Types.Count > 0;
        }
    }

    [Serializable]
    public class InvoiceNumberQueryFilter : IQueryFilter
    {
        public InvoiceNumberQueryFilter()
        {

        }
        public InvoiceNumberQueryFilter(string invoiceNumber)
        {
            InvoiceNumber = invoiceNumber;
        }

        public string InvoiceNumber { get; set; }
        public bool MustEqual { get; set; }

        public InvoiceNumberQueryFilter SetInvoiceNumber(string invoiceNumber)
        {
            InvoiceNumber = invoiceNumber;
            return this;
        }

        /// <summary>
        /// Null or empty makes the filter unusable, but whitespace-only text still counts as
        /// usable.
        /// </summary>
        public bool CanFilter()
        {
            return !string.IsNullOrEmpty(InvoiceNumber);
        }
    }

    [Serializable]
    public class TicketNumberQueryFilter : IQueryFilter
    {
        public TicketNumberQueryFilter()
        {

        }
        public TicketNumberQueryFilter(string ticketNumber)
        {
            TicketNumber = ticketNumber;
        }

        public string TicketNumber { get; set; }

        public TicketNumberQueryFilter SetTicketNumber(string ticketNumber)
        {
            TicketNumber = ticketNumber;
            return this;
        }

        /// <summary>
        /// Null or empty makes the filter unusable, but whitespace-only text still counts as
        /// usable.
        /// </summary>
        public bool CanFilter()
        {
            return !string.IsNullOrEmpty(TicketNumber);
        }
    }

    [Serializable]
    public class ComplimentaryQueryFilter : IQueryFilter
    {
        public ComplimentaryQueryFilter()
        {
        }

        /// <summary>
        /// Holds no data and is always usable, so its presence alone is the condition.
        /// </summary>
        public bool CanFilter()
        {
            return true;
        }
    }

    [Serializable]
    public class SubMenuQueryFilter : IQueryFilter
    {
        public SubMenuQueryFilter()
        {
        }

        /// <summary>
        /// Holds no data and is always usable, so its presence alone is the condition.
        /// </summary>
        public bool CanFilter()
        {
            return true;
        }
    }
}
