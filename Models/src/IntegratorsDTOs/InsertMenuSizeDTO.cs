/*
 * Adds nothing to MenuSizeBaseDTO, and MenuSizeDTO converts it implicitly.
 */
namespace Models.IntegratorsDTOs
{
    public class InsertMenuSizeDTO : MenuSizeBaseDTO
    {
    }
}
