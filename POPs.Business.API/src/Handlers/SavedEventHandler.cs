/*
 * Delegate type with a sender object and a CreatedEventArgs parameter, returning void.
 */
namespace POPs.Business.API.Handlers
{
    public delegate void SavedEventHandler(object sender, CreatedEventArgs e);
}
