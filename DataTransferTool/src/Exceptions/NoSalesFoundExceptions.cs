/*
 * Defines an exception carrying only a caller-supplied message, told apart by its type.
 */
using System;

namespace DataTransferTool.Exceptions
{
    class NoSalesFoundExceptions : Exception
    {
        public NoSalesFoundExceptions(string msg):base(msg)
        {

        }
    }
}
