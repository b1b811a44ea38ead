using System;

namespace RenneRix
{
    [Obsolete("Use SignalR manager instead.")]
    public class FirebaseManager
    {
    }
}
