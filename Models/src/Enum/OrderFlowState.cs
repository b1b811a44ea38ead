namespace Models.Enum
{
    /// <summary>
    /// Order workflow status in chat
    /// </summary>
    public enum OrderFlowState
    {
        /// <summary>
        /// user chatted any message firstly
        /// </summary>
        OrderReceived,

        /// <summary>
        /// Wait user select language of (using or customer communication)
        /// </summary>
        WaitingLanguage,

        /// <summary>
        /// Wait user input customer name field
        /// The field is required when user order firstly or customer name to find order has happen
        /// </summary>
        WaitingCustomerName,

        /// <summary>
        /// Wait user select Delivery or Takeaway
        /// </summary>
        WaitingOrderType,

        /// <summary>
        /// Wait user input car number to find order in Reserved order
        /// </summary>
        WaitingCarNumber,

        /// <summary>
        /// Customer placed order for Delivery.
        /// After finding order successfully, show selected deliver addresses to customer to confirm
        /// </summary>
        WaitingSelectAddress,

        /// <summary>
        /// Customer placed order for Delivery.
        /// Wait user confirm about address
        /// </summary>
        WaitingConfirmAddress,

        /// <summary>
        /// Customer placed order for Delivery.
        /// Wait user input delivery address if haven't selected address in list to confirm
        /// </summary>
        WaitingInputAddress,

        /// <summary>
        /// Wait user input delivery city
        /// </summary>
        WaitingInputCity,

        /// <summary>
        /// Wait user input delivery zip code
        /// </summary>
        WaitingInputZipCode,

        /// <summary>
        /// Wait user paymented about the orderd
        /// </summary>
        WaitingConfirm,

        /// <summary>
        /// User complted order.
        /// It's an order is paymented
        /// </summary>
        Complete,

        /// <summary>
        /// User rejected order
        /// It's an order is rejected
        /// </summary>
        Rejected,

        /// <summary>
        /// User canceled order
        /// </summary>
        Cancelled,
        Ready, Waiting
    }
}
