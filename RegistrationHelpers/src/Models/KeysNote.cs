/*
 * A note attached to a product key, with a string ID, the user who registered it and the
 * registration date.
 */
using System;

namespace RegistrationHelpers.Models
{
    public class KeysNote
    {
        public String ID { get; set; }
        public String ProductKey { get; set; }
        public String Note { get; set; }
        public String RegUser { get; set; }
        public DateTime RegDate { get; set; }
    }
}
