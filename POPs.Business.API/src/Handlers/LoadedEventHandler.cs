/*
 * Delegate type whose handlers take a sender object and CreatedEventArgs.
 */
namespace POPs.Business.API.Handlers
{
    public delegate void LoadedEventHandler(object sender, CreatedEventArgs e);
}
