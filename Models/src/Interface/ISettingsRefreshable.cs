/*
 * Lets an implementer reload its settings when RefreshSettings is called.
 */
namespace Models.Interface
{
    public interface ISettingsRefreshable
    {
        void RefreshSettings();
    }
}
