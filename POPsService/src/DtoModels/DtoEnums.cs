/*
 * Plain enums used by the DTO models. All but GenderEnum rely on default numbering from zero in
 * declaration order, so inserting or reordering their members shifts their numeric values.
 * GenderEnum alone has explicit values.
 */
using System;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public enum StatusEnum
    {
        Active,
        Inactive,
    }

    public enum DiscountTypeEnum
    {
        Percent,
        Amount,
    }

    public enum ItemTypeEnum
    {
        Single,
        Combo
    }

    public enum GenderEnum
    {
        /// <summary>
        /// The explicit values are kept as they stand. default(GenderEnum) is 0, which names no
        /// member.
        /// </summary>
        Male = 77,
        Femele = 87
    }

    public enum Variable
    {
        CHECKNO,
        IMAGE,
        DOCUMENT
    }

    public enum LanguageEnum
    {
        en,
        ar
    }

    public enum POSModeEnum
    {
        Cashier,
        Waiter
    }

    public enum EmpRuleEnum
    {
        Cashier,
        Waiter,
        Driver
    }

    public enum MenuTypeEnum
    {
        Default,
        PerBusinessHour,
        PerPOS,
        /// <summary>
        /// This is still a valid value, 3. The attribute only marks it for callers and does not
        /// block it at run time.
        /// </summary>
        [Obsolete("Use [PerPOS] instead. POPsEnterprise doesn't support this enum value")]
        PerMenuType,
    }

    public enum TemplateFor
    {
        Receipt,
        CustomerOrder,
        Notification,
    }

    public enum ParameterType
    {
        VARIABLE,
        FIXED
    }

    public enum ComponentType
    {
        HEADER,
        BODY
    }

    public enum HeaderType
    {
        NONE,
        TEXT,
        IMAGE
    }

    public enum ItemChoiceType
    {
        Size,
        Modifier,
        ModifierAdditional,
        GenericModifier,
    }

    public enum TaxFlag
    {
        Standard,
        Exempted,
        OutOfScope,
        Callario,
    }

    public enum OperationType
    {
        DineIn,
        QServe,
        DriveThru,
        Delivery,
        Departure,
        Arrival,
        WaitingList
    }

    public enum StaffMealType
    {
        OnItems,
        OnPrice
    }
}
