/*
 * Represents one address of a customer, identified by Address_Code and Customer_Code, with contact
 * details, a delivery charge and coordinates. An instance can be built empty and filled through
 * setters, or filled in one step through the long constructor. It implements IEquatable so that
 * two instances can be compared field by field.
 */
using System;


namespace Models
{
    public class CustomerAddress:IEquatable<CustomerAddress>
    {
        public string Address_Code { get; set; }
        public string Customer_Code { get; set; }
        public string Address { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        
        public string ContactPerson { get; set; }
        
        public string Department { get; set; }
        
        public string Floor { get; set; }
        
        public string Extension { get; set; }
        
        public string Branch { get; set; }

        public double DeliveryCharge { get; set; }

        public double Longitude { get; set; }

        public double Latitude { get; set; }


	    public CustomerAddress()
	    {
	        
	    }

        /// <summary>
        /// A null delCharge becomes 0, so code that reads the object later cannot tell a missing
        /// charge from a zero one.
        /// </summary>
        public CustomerAddress(string addressCode, string customerCode, string address, string street, string city, string state, string zip, string contactPerson, string department, string floor, string extension, string branch, double? delCharge, double longitude, double latitude)
        {
            Address_Code = addressCode;
            Customer_Code = customerCode;
            Address = address;
            Street = street;
            City = city;
            State = state;
            Zip = zip;
            ContactPerson = contactPerson;
            Department = department;
            Floor = floor;
            Extension = extension;
            Branch = branch;
            DeliveryCharge = delCharge.HasValue ? delCharge.Value : 0;
            Longitude = longitude;
            Latitude = latitude;
        }

        /// <summary>
        /// Address_Code and Customer_Code must be non-null on this instance, because Equals is
        /// called on them directly. The other strings are compared null-safely: two nulls count as
        /// equal, and null against text does not. DeliveryCharge is not compared, so two addresses
        /// that differ only in charge are equal. For the coordinates, double.Equals treats NaN as
        /// equal to NaN, so two NaN longitudes match even though == alone would fail.
        /// </summary>
        public bool Equals(CustomerAddress other)
        {
            if (other == null)
                return false;

            return Address_Code.Equals(other.Address_Code)
                && Customer_Code.Equals(other.Customer_Code)
                && (Address == other.Address || (Address != null && Address.Equals(other.Address)))
                && (Street == other.Street || (Street != null && Street.Equals(other.Street)))
                && (City == other.City || (City != null && City.Equals(other.City)))
                && (State == other.State || (State != null && State.Equals(other.State)))
                && (Zip == other.Zip || (Zip != null && Zip.Equals(other.Zip)))
                && (ContactPerson == other.ContactPerson || (ContactPerson != null && ContactPerson.Equals(other.ContactPerson)))
                && (Department == other.Department || (Department != null && Department.Equals(other.Department)))
                && (Floor == other.Floor || (Floor != null && Floor.Equals(other.Floor)))
                && (Extension == other.Extension || (Extension != null && Extension.Equals(other.Extension)))
                && (Branch == other.Branch || (Branch != null && Branch.Equals(other.Branch)))
                && (Longitude == other.Longitude || (Longitude.Equals(other.Longitude)))
                && (Latitude == other.Latitude || (Latitude.Equals(other.Latitude)));
        }
    }
}
