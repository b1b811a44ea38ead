namespace Sage.Privolia.ManagedCOM.TransactionObjects
{
    /// <summary>
    /// Sage.Privolia.ManagedCOM.TransactionObjects is a set of classes that are used to define, build and submit transactions
    /// with Sage 50 Accounting via COM.
    /// These classes are produced as classes instead of interfaces to simplify their use allowing the user to create
    /// instances and prepopulate as much or as little of their property values as they like giving a great deal of
    /// flexability unlike the other method of creating instances of interfaced classes.
    /// </summary>
    class NamespaceDoc // This is here purely to have a nice commenting point for the documentation of the namespace
    {
    }
}
