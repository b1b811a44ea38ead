/*
 * Handles orders, which are keyed by a sale date and a check number instead of a single code and
 * are kept outside BFactoryBase. Save goes through OrderRepository.InsertOrder with a bundle and
 * stores the resulting key back on the order as one string.
 */
using Models;
using Models.Enum;
using POPs.Business.API.Generic;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using System.Collections.Generic;
using System.Linq;

namespace POPs.Business.API.Factories
{
    public class OrderFactory
    {
        public Order CreateNew()
        {
            var rtn = new Order();
            rtn.IsNew = true;
            return rtn;
        }

        public void Delete(Order obj)
        {
            var orderId = obj.ToOrderID();
            OrderRepository.Delete(orderId.SaleDate, orderId.CheckNo);
        }

        public IReadOnlyList<Order> LoadAll()
        {
            return OrderRepository.GetAllOrders().Select(o => Order.FromRawOrder(o.Key.SaleDate, o.Key.CheckNo, o.Value)).ToList();
        }

        public void Save(Order obj, InsertOrderBundle bundle)
        {
            string saleDate = null;
            string checkNo = null;
            // Without an OrderCode both key parts stay null, so InsertOrder gets no existing key;
            // afterwards the code is the sale date text followed by the check number.
            if (obj.OrderCode != null)
            {
                var x = obj.ToOrderID();
                saleDate = x.SaleDate;
                checkNo = x.CheckNo;
            }

            var y = OrderRepository.InsertOrder(obj, bundle,SourceTypeEnum.Self, null, saleDate, checkNo, "");
            obj.OrderCode = y.SaleDate + y.CheckNo;
            obj.IsNew = false;
        }
    }
}
