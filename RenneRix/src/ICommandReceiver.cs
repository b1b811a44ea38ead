using System;
namespace RenneRix
{
    public interface ICommandReceiver
    {
        object CommandReceived(string commandName, object[] commandData, string commandTag, 
            SenderType senderType, string senderConnectionAddress, out Exception exception);
    }
}
