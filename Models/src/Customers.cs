/*
 * Holds one customer's profile: names, group, membership card, dates, loyalty points, contact
 * flags, linked job and employee, phone data and a list of addresses. Most values sit in private
 * fields behind plain get/set properties with no checks. The phone book list can be reached only
 * through AddPhoneBook and GetPhoneBook. FullName is built on each read from the three name fields
 * and relies on them starting as empty strings rather than null.
 */
using System;
using System.Collections.Generic;


namespace Models
{
    // <summary>
    // 顧客情報
    // </summary>
    public class Customers
    {
        private string m_GroupCode = string.Empty;
        private string m_GroupName = string.Empty;
        private string m_CustomerCode = string.Empty;
        private string m_MembershipCard = string.Empty;
        private string m_FirstName = string.Empty;
        private string m_MiddleName = string.Empty;
        private string m_LastName = string.Empty;
        private string m_Alias = string.Empty;
        /// <summary>
        /// Birthday and Aniversary start at fixed far-future dates rather than DateTime.MinValue.
        /// Any caller that tests for an unset date must compare against these same values.
        /// </summary>
        private System.DateTime m_Birthday = new System.DateTime(2099, 1, 1);
        private System.DateTime m_Aniversary = new System.DateTime(2999, 1, 1);
        private Genders m_Gender = Genders.NotUse;
        private Prefixes m_Prefix = Prefixes.NotUse;
        /// <summary>
        /// AddedPoint, UsedPoint and RemainingPoint are stored separately. RemainingPoint is not
        /// computed from the other two, so updating one point field does not adjust the others.
        /// </summary>
        private double m_AddedPoint = 0;
        private double m_UsedPoint = 0;
        private double m_RemainingPoint = 0;
        /// <summary>
        /// Both contact flags start false, so a customer is not marked as accepting mail or
        /// messages until a caller sets them.
        /// </summary>
        private bool m_AcceptMail = false;
        private bool m_AcceptMessage = false;
        private string m_JobCode = string.Empty;
        private string m_JobName = string.Empty;
        private string m_EmpCode = string.Empty;
        private string m_EmpName = string.Empty;
        private string m_Memo = string.Empty;
        /// <summary>
        /// Private and created empty. It holds PhoneBooks entries apart from the Phone and Mobile
        /// properties, which are not kept in step with it.
        /// </summary>
        private List<PhoneBooks> m_PhoneBooks = new List<PhoneBooks>();
        private bool m_Hide = false;
        private bool m_HouseAccount = false;

        public string GroupCode
        {
            get
            {
                return m_GroupCode;
            }
            set
            {
                m_GroupCode = value;
            }
        }

        public string GroupName
        {
            get
            {
                return m_GroupName;
            }
            set
            {
                m_GroupName = value;
            }
        }

        public string CustomerCode
        {
            get
            {
                return m_CustomerCode;
            }
            set
            {
                m_CustomerCode = value;
            }
        }

        public string MembershipCard
        {
            get
            {
                return m_MembershipCard;
            }
            set
            {
                m_MembershipCard = value;
            }
        }

        public string FirstName
        {
            get
            {
                return m_FirstName;
            }
            set
            {
                m_FirstName = value;
            }
        }

        public string MiddleName
        {
            get
            {
                return m_MiddleName;
            }
            set
            {
                m_MiddleName = value;
            }
        }

        public string LastName
        {
            get
            {
                return m_LastName;
            }
            set
            {
                m_LastName = value;
            }
        }

        public string FullName
        {
            get
            {
                return GetFullName();
            }
        }

        public string Alias
        {
            get
            {
                return m_Alias;
            }
            set
            {
                m_Alias = value;
            }
        }

        public System.DateTime Birthday
        {
            get
            {
                return m_Birthday;
            }
            set
            {
                m_Birthday = value;
            }
        }

        public System.DateTime Aniversary
        {
            get
            {
                return m_Aniversary;
            }
            set
            {
                m_Aniversary = value;
            }
        }

        public Genders Gender
        {
            get
            {
                return m_Gender;
            }
            set
            {
                m_Gender = value;
            }
        }

        public Prefixes Prefix
        {
            get
            {
                return m_Prefix;
            }
            set
            {
                m_Prefix = value;
            }
        }

        public double AddedPoint
        {
            get
            {
                return m_AddedPoint;
            }
            set
            {
                m_AddedPoint = value;
            }
        }

        public double UsedPoint
        {
            get
            {
                return m_UsedPoint;
            }
            set
            {
                m_UsedPoint = value;
            }
        }

        public double RemainingPoint
        {
            get
            {
                return m_RemainingPoint;
            }
            set
            {
                m_RemainingPoint = value;
            }
        }

        public bool AcceptMail
        {
            get
            {
                return m_AcceptMail;
            }
            set
            {
                m_AcceptMail = value;
            }
        }

        public bool AcceptMessage
        {
            get
            {
                return m_AcceptMessage;
            }
            set
            {
                m_AcceptMessage = value;
            }
        }

        public string JobCode
        {
            get
            {
                return m_JobCode;
            }
            set
            {
                m_JobCode = value;
            }
        }

        public string JobName
        {
            get
            {
                return m_JobName;
            }
            set
            {
                m_JobName = value;
            }
        }

        public string EmpCode
        {
            get
            {
                return m_EmpCode;
            }
            set
            {
                m_EmpCode = value;
            }
        }

        public string EmpName
        {
            get
            {
                return m_EmpName;
            }
            set
            {
                m_EmpName = value;
            }
        }

        public string Memo
        {
            get
            {
                return m_Memo;
            }
            set
            {
                m_Memo = value;
            }
        }

        public bool Hide
        {
            get
            {
                return m_Hide;
            }
            set
            {
                m_Hide = value;
            }
        }

        public bool HouseAccount
        {
            get
            {
                return m_HouseAccount;
            }
            set
            {
                m_HouseAccount = value;
            }
        }

        /// <summary>
        /// HouseAccountLimit is only stored; nothing here checks it against HouseAccount or against
        /// any balance.
        /// </summary>
        public double HouseAccountLimit { get; set; }

        public string Phone
        {
            get;
            set;
        }

        public string Mobile { get; set; }

        public int Visit { get; set; }

        /// <summary>
        /// LastVisit is nullable, so a customer with no recorded visit can hold null here while
        /// Visit stays 0.
        /// </summary>
        public DateTime? LastVisit{ get; set; }

        public string TRN { get; set; }

        public string BRN { get; set; }

        public string EPortalID { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// CustomerType has no initializer, so it starts at the enum's zero value.
        /// </summary>
        public Enum.CustomerTypeEnum CustomerType { get; set; }

        /// <summary>
        /// The field named Addresses holds CustomerAddress items, not instances of the Addresses
        /// class. It is a public field that starts as an empty list, so it is never null unless
        /// reassigned.
        /// </summary>
        public List<CustomerAddress> Addresses = new List<CustomerAddress>();

        /// <summary>
        /// Appends without checking for an existing entry of the same PhoneType. Duplicates are
        /// kept, and GetPhoneBook then returns the earliest one.
        /// </summary>
        public void AddPhoneBook(PhoneBooks _phone)
        {
            m_PhoneBooks.Add(_phone);
        }

        /// <summary>
        /// List.Find scans in insertion order and returns the first entry whose PhoneType matches,
        /// or the type's default value when none does.
        /// </summary>
        public PhoneBooks GetPhoneBook(PhoneTypes _type)
        {
            return m_PhoneBooks.Find(x => x.PhoneType == _type);
        }

        /// <summary>
        /// Joins the non-blank names with single spaces; the middle and last names are trimmed, but
        /// the first name is kept as given. With first and middle empty and last "Lee", the result
        /// is " Lee" with a leading space. First "Ann " with last "Lee" gives "Ann  Lee" with two
        /// spaces. Each name must be non-null when this runs, because Trim is called on all three.
        /// </summary>
        private string GetFullName()
        {
            string _FullName = string.Empty;
            if (m_FirstName.Trim() != string.Empty)
            {
                _FullName = m_FirstName;
            }

            if (m_MiddleName.Trim() != string.Empty)
            {
                _FullName = _FullName + " " + m_MiddleName.Trim();
            }

            if (m_LastName.Trim() != string.Empty)
            {
                _FullName = _FullName + " " + m_LastName.Trim();
            }

            return _FullName;
        }
    }
}
