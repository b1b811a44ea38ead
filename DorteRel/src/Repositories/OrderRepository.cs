/*
 * Updates an order by delegating to InsertOrder with an Update source type instead of separate
 * update logic.
 */
using DorteRel.Repositories.Bundle;
using Models;
using Models.Enum;




namespace DorteRel.Repositories
{
    public partial class OrderRepository  : BaseRepository    
    {

        #region Update
        /// <summary>
        /// Update Order
        /// </summary>
        public static OrderID UpdateOrder(string saledate, string checkno, Order order, InsertOrderBundle bundle, string cancelReason = "")
        {

            // Sale date and check number move after the source type and a null argument, matching
            // InsertOrder's parameter order.
            return InsertOrder(order, bundle, SourceTypeEnum.Update, null, saledate, checkno, cancelReason, true);
        }
       
        #endregion
    }
}
