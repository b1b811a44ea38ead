/*
 * Exception carrying only a message; the class never stores or sets the nested NotValidType enum.
 */
using System;

namespace Models.IntegrationAccSystem.Exceptions
{
  public class ItemNotValidException : Exception
    {

        public ItemNotValidException(string msg):base(msg)
        {}

        public enum NotValidType
        {
            NameInvalid,
            Unknown,
            DuplicateName, NAME
        }
    }
}
