/*
 * Carries one customer record through the API: identity and contact details, SMS and email consent
 * flags, visit and loyalty-point counters, house-account limit and balance, tax registration and a
 * list of addresses.
 */
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Customer
    {
        public string CustomerCode { get; set; }
       public string CustomerGroupCode { get; set; }
        public string CustomerGroupName { get; set; }
        public string Name { get; set; }
        public string MiddleName { get; set; }
        public string FirstName { get; set; }
        public string CardNumber { get; set; }
        /// <summary>
        /// Nullable, so a customer with no gender given keeps null instead of the enum's default
        /// value.
        /// </summary>
        public GenderEnum? Gender { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public bool CanReceiveSMS { get; set; }
        public bool CanReveiveEmails { get; set; }
        /// <summary>
        /// Nullable, so it can be absent, whereas CreatedAt is not nullable and falls back to
        /// DateTimeOffset.MinValue when never set.
        /// </summary>
        public DateTimeOffset? LastVisit { get; set; }
        public int NumberOfVisits { get; set; }
        public int AddedPoints { get; set; }
        public int UsedPoints { get; set; }
        /// <summary>
        /// Set on its own; nothing here keeps it equal to AddedPoints minus UsedPoints.
        /// </summary>
        public int RemaningPoints { get; set; }
        public string Note1 { get; set; }
        public string Note2 { get; set; }
        public string EmployeeCode { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public bool IsHidden { get; set; }
        public bool AllowHouseAccount { get; set; }
        public decimal HouseAccountLimit { get; set; }
        public string TaxRegistrationNumber { get; set; }
        public decimal LastHouseAccountBalance { get; set; }
        /// <summary>
        /// Has no initializer, so it is null unless assigned, unlike the list properties in the
        /// other DTOs that start empty.
        /// </summary>
        public List<CustomerAddressDto> Addresses { get; set; }
    }

    public class CustomerAddressDto
    {
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        /// <summary>
        /// Free-form string pairs for extra address details; null unless assigned.
        /// </summary>
        public Dictionary<string, string> AdditionalData { get; set; }
    }
}
