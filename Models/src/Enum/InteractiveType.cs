/*
 * Interactive message kinds; the lowercase names, underscores included, are exactly their ToString
 * text.
 */
namespace Models.Enum
{
    public enum InteractiveType
    {
        button,
        catalog_message,
        list,
        product,
        product_list,
        flow
    }
}
