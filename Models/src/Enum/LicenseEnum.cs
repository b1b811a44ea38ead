namespace Models.Enum
{
    /// <summary>
    /// Optional payment features a user licence may include.
    /// </summary>
    public enum LicenseEnum
    {
        PaymentMethodCard,
        PósVoucherTickets,
        StoredValueCard,
        AlipayWechat,
        Uniionpay
    }

    public enum VerificationStatus
    {
        Pending,
        Verified,
        Expired
    }

    /// <summary>
    /// State of a sold voucher (SALE_VOUCHER.State).
    /// </summary>
    public enum SaleVoucherStateEnum
    {
        Active,
        Used,
        Deleted,
        ActiveNoBalance,
        UsedNoBalance
    }

    public enum CouponSourceEnum
    {
        ServiceCharge
    }

    public enum SecurityCodeEnum
    {
        OperationCouponCancel
    }
}
