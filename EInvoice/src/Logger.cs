/*
 * Declares an empty internal Logger class in the EInvoice namespace.
 */
namespace EInvoice
{
    class Logger
    {
    }
}
