namespace RenneRix
{
    public enum SenderType
    {
        SignalR,
        Socket,
        WebAPI
    }
}
