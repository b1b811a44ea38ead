namespace POPs
{
    /// <summary>
    /// How the delivery screen hands an order on: delivered, eaten in, to go, or catering.
    /// </summary>
    public enum DELIVERYFLOW
    {
        DELIVERY,
        EATIN,
        TOGO,
        Catering
    }
}
