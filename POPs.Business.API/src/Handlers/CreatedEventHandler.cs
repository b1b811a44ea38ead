/*
 * Delegate type taking a sender object and a CreatedEventArgs, returning nothing.
 */
namespace POPs.Business.API.Handlers
{
    public delegate void CreatedEventHandler(object sender, CreatedEventArgs e);
}
