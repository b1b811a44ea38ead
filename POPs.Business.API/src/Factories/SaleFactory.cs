/*
 * Read-only access to sales: each entry from SalesRepository.GetAllSales is keyed by Hdate and Hno
 * and turned into a Sale by Sale.FromRaw.
 */
using Models;
using Models.Enum;
using DorteRel.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace POPs.Business.API.Factories
{
    public class SaleFactory
    {
        public IReadOnlyList<Sale> LoadAll()
        {
            return SalesRepository.GetAllSales(null).Select(o => Sale.FromRaw(o.Key.Hdate, o.Key.Hno, o.Value)).ToList();
        }
        public IReadOnlyList<Sale> LoadByFilter(params Generic.FilterExpression[] filters)
        {
            // Filters narrow the query through a where clause built by FiltersToWhereCluase.
            return SalesRepository.GetAllSales(Generic.FilterExpression.FiltersToWhereCluase(filters)).Select(o => Sale.FromRaw(o.Key.Hdate, o.Key.Hno, o.Value)).ToList();
        }
    }
}
