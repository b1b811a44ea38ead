/*
 * Delegate type for handlers that receive the sender and a CreatedEventArgs.
 */
namespace POPs.Business.API.Handlers
{
    public delegate void DeletedEventHandler(object sender, CreatedEventArgs e);
}
