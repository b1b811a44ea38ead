/*
 * Carries only an IsNew flag, which starts false.
 */
namespace POPs.Business.API
{
    internal class TObject
    {
        public bool IsNew { get; set; } = false;
    }
}
