/*
 * Reads and writes customer data by building raw T-SQL text in StringBuilders and running it
 * through clsDBProcess, then maps the rows to the API's Customer and CustomerAddressDto models.
 * GetCustomers is the only read path: it sends one batch with a customer query and an address
 * query, then joins the two result tables in memory. GetCustomerByPhone looks up a code first and
 * then reuses GetCustomers. InsertCustomer and EditCustomer write the CUSTOMER row and then run
 * address statements from GetInsertCustomerAddresssQuery, which picks INSERT or UPDATE for each
 * address. InsertUpdateGiftCard creates a gift card order, records its payment and settles it
 * through the sales layer, and deletes the order if any later step throws.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using static Models.Order;
using Newtonsoft.Json;
using DorteRel.Repositories;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using POPsService.WebAPI.EnterpriseApi.Exceptions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using static ZENMETOR.Util.clsUtil;
using CustomerGroup = POPsService.WebAPI.EnterpriseApi.DtoModels.CustomerGroup;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    /// <summary>
    /// Customer repository for the enterprise API; CustomerRepository, clsDBProcess and the
    /// DorteRel helpers are static, so the only injected dependency is the payment methods
    /// repository, which only the gift card flow uses.
    /// </summary>
    public class CustomersRepository : BaseRepository
    {
        /// <summary>
        /// Used only by InsertUpdateGiftCard to resolve the request's PaymentCode into a payment
        /// method with its card types.
        /// </summary>
        private readonly PaymentMethodsRepository paymentMethodsRepository;
        public CustomersRepository(PaymentMethodsRepository paymentMethodsRepository)
        {
            this.paymentMethodsRepository = paymentMethodsRepository;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' T-SQL literal, e.g.
        /// O'Neil becomes O''Neil; null stays null, and concatenating null between quotes yields
        /// the empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }

        #region sync  
        /// <summary>
        /// Every argument is optional; when specific holds codes, all other filters, including
        /// CUSTOMERTYPE and the excluded code, are skipped. The batch returns two result sets:
        /// customers first, addresses second.
        /// </summary>
        public Task<List<Customer>> GetCustomers(StatusEnum? with_status = null, string name_startswith = null, string customerCode = null, DateTimeOffset? afterDateTime = null, string[] specific = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT C.[CUSTOMER_CODE] as CustomerCode");
            sb.AppendLine(",C.[CUSTOMER_GROUP] as CustomerGroupCode");
            sb.AppendLine(",C.[CUSTOMER_CARD] as MSRCardNumber");
            sb.AppendLine(",C.[LASTNAME] as Name");
            sb.AppendLine(",C.[MIDDLEINITIAL] as MiddleName ");
            sb.AppendLine(",C.[FIRSTNAME] as FirstName");
            // Only 'W' and 'M' map to a label; any other SEX value gives NULL, which the mapping
            // below turns into GenderEnum.Femele, because anything except "Male" ends up as
            // Femele.
            sb.AppendLine(",CASE WHEN C.[SEX] = 'W' THEN 'Femele' WHEN [SEX] = 'M' THEN 'Male' ELSE NULL END as Gender");
            sb.AppendLine(",C.[PHONE] as Phone");
            sb.AppendLine(",C.[MOBILE] as Mobile");
            sb.AppendLine(",CASE WHEN C.[SMSRECEIVED] = '1' THEN 1 ELSE 0 END as CanReceiveSMS");
            sb.AppendLine(",[MAIL] as Email");
            sb.AppendLine(",CASE WHEN C.[MAILRECEIVED] = '1' THEN 1 ELSE 0 END as CanReveiveEmails");
            sb.AppendLine(",C.[VISIT] as NumberOfVisits");
            sb.AppendLine(",C.[ADDPOINT] as AddedPoints");
            sb.AppendLine(",C.[USEPOINT] as UsedPoints");
            // Missing point columns count as zero here, e.g. ADDPOINT 150 and USEPOINT NULL give
            // 150 remaining, while the UsedPoints column itself stays NULL.
            sb.AppendLine(",ISNULL(C.ADDPOINT, 0) - ISNULL(C.USEPOINT, 0) as RemaningPoints");
            sb.AppendLine(",C.[LASTVISITDATE] as LastVisit");
            sb.AppendLine(",C.[NOTE1] as Note1");
            sb.AppendLine(",C.[NOTE2] as Note2");
            sb.AppendLine(",C.[REG_EMPCODE] as EmployeeCode");
            sb.AppendLine(",C.[REG_DATE] as CreatedAt");
            sb.AppendLine(",CASE WHEN C.[HIDE] = '1' THEN 1 ELSE 0 END as IsHidden");
            sb.AppendLine(",C.[HouseAccount] As AllowHouseAccount");
            sb.AppendLine(",C.[HouseAccountLimit] As HouseAccountLimit");
            sb.AppendLine(",C.[TRN] As TaxRegistrationNumber");
            sb.AppendLine(",B.[NAME] AS CustomerGroupName");
            sb.AppendLine("FROM [POPSR].[dbo].[CUSTOMER] C");
            // The group code is matched against BASH_CODE followed by BASD_CODE as text, so a
            // customer whose CUSTOMER_GROUP has no matching BAS_D row is left out of the results
            // entirely.
            sb.AppendLine("INNER JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=C.CUSTOMER_GROUP");
            if (specific != null && specific.Length > 0)
            {
                // With specific codes the IN list becomes an extra condition of the join's ON
                // clause, so only those customers survive the inner join and no WHERE filter is
                // added.
                sb.AppendLine("AND C.CUSTOMER_CODE in (" + string.Join(",", specific.Select(x => "'" + EscapeSql(x) + "'")) + ")");
            }
            else
            {
                sb.AppendLine("WHERE C.CUSTOMERTYPE = '0'");
                sb.AppendLine("AND C.CUSTOMER_CODE <> '10000000'");
                if (with_status.HasValue)
                {
                    // The enum's numeric value is compared as a quoted string with the Hide flag,
                    // the same column EditCustomer writes from IsHidden.
                    sb.AppendLine($"AND C.Hide = '{(int)with_status.Value}'");
                }
                if (!string.IsNullOrEmpty(name_startswith))
                {
                    // Prefix match on the last name: "Sm" produces LIKE 'Sm%'.
                    sb.AppendLine("AND C.[LASTNAME] like '" + EscapeSql(name_startswith) + "%'");
                }
                if (!string.IsNullOrWhiteSpace(customerCode))
                {
                    sb.AppendLine("AND C.CUSTOMER_CODE='" + EscapeSql(customerCode) + "'");
                }
                if (afterDateTime.HasValue)
                {
                    // Strictly later than the given moment, so a customer registered at exactly
                    // that time is excluded.
                    sb.AppendLine("AND REG_DATE > '" + afterDateTime.Value.ToSQLDateTime() + "'");
                }
            }
            // Second statement of the same batch; it fills dset.Tables[1], which the mapping below
            // filters per customer.
            sb.AppendLine("SELECT A.* FROM CUSTOMER_ADDRESS A");
            if(specific != null && specific.Length > 0)
            {
                // Same code list as the customer query, so only addresses of the requested
                // customers are loaded.
                sb.AppendLine("WHERE A.CUSTOMER_CODE in (" + string.Join(",", specific.Select(x => "'" + EscapeSql(x) + "'")) + ")");
            } else
            {
                // With no date filter and no specific codes, every address row is loaded and the
                // unused ones are simply never matched to a customer.
                if (afterDateTime.HasValue)
                {
                    // Limits addresses to customers registered after the same date used in the
                    // customer query above.
                    sb.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE = A.CUSTOMER_CODE AND C.REG_DATE > '" + afterDateTime.Value.ToSQLDateTime() + "'");
                }
            }
            var dset = new DataSet();
            // The batch must fill two tables in order; the mapping reads Tables[0] for customers
            // and Tables[1] for addresses.
            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dset);
            // AsOrdered keeps the SQL row order even though rows are mapped in parallel. Each
            // customer's addresses come from a DataTable.Select on CUSTOMER_CODE. LastVisit
            // becomes null when blank, but CreatedAt has no such guard, so DateTime.Parse throws
            // if REG_DATE is empty. The DateTime to DateTimeOffset casts apply the local offset.
            return Task.FromResult(dset.Tables[0].Rows.OfType<DataRow>().AsParallel().AsOrdered().Select(x => new Customer()
            {
                CustomerCode = x["CustomerCode"].ToString(),
                CustomerGroupCode = x["CustomerGroupCode"].ToString(),
                CardNumber = x["MSRCardNumber"].ToString(),
                Name = x["Name"].ToString(),
                MiddleName = x["MiddleName"].ToString(),
                FirstName = x["FirstName"].ToString(),
                Gender = x["Gender"].ToString() == "Male" ? GenderEnum.Male : GenderEnum.Femele,
                Phone = x["Phone"].ToString(),
                Mobile = x["Mobile"].ToString(),
                CanReceiveSMS = x["CanReceiveSMS"].ToString() == "1",
                Email = x["Email"].ToString(),
                CanReveiveEmails = x["CanReveiveEmails"].ToString() == "1",
                NumberOfVisits = clsUtil.str2int32(x["NumberOfVisits"].ToString()),
                AddedPoints = clsUtil.str2int32(x["AddedPoints"].ToString()),
                UsedPoints = clsUtil.str2int32(x["UsedPoints"].ToString()),
                RemaningPoints = clsUtil.str2int32(x["RemaningPoints"].ToString()),
                LastVisit = string.IsNullOrWhiteSpace(x["LastVisit"].ToString()) ? (DateTimeOffset?)null : (DateTimeOffset)DateTime.Parse(x["LastVisit"].ToString()),
                Note1 = x["Note1"].ToString(),
                Note2 = x["Note2"].ToString(),
                EmployeeCode = x["EmployeeCode"].ToString(),
                CreatedAt = (DateTimeOffset)DateTime.Parse(x["CreatedAt"].ToString()),
                IsHidden = x["IsHidden"].ToString().str2Bool(),
                AllowHouseAccount = x["AllowHouseAccount"].ToString().str2Bool(),
                HouseAccountLimit = x["HouseAccountLimit"].ToString().str2decimal(),
                TaxRegistrationNumber = x["TaxRegistrationNumber"].ToString(),
                CustomerGroupName= x["CustomerGroupName"].ToString(),
                Addresses = dset.Tables[1].Select(string.Format("CUSTOMER_CODE = '{0}'", x["CustomerCode"])).Select(address => new CustomerAddressDto()
                {
                    Address = address["Address"].ToString(),
                    Address2 = address["Street"].ToString(),
                    City = address["City"].ToString(),
                    State = address["State"].ToString(),
                    ZipCode = address["Zip"].ToString(),
                    AdditionalData = null,
                }).ToList()
            }).ToList());
        }

        /// <summary>
        /// Returns null when the phone resolves to no code, and also when the code exists but the
        /// row is dropped by GetCustomers' filters, e.g. a CUSTOMERTYPE other than '0' or a group
        /// with no BAS_D match.
        /// </summary>
        public async Task<Customer> GetCustomerByPhone(string phone)
        {
            var customerCode = CustomerRepository.GetCustomerCodeByPhone(phone);
            if (!string.IsNullOrWhiteSpace(customerCode))
            {
                var customers = await GetCustomers(null, null, customerCode);
                return customers.FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Wraps the synchronous lookup in a completed task; no work happens asynchronously.
        /// </summary>
        public Task<bool> IsCustomerExists(string customerCode)
        {
            return Task.FromResult(CustomerRepository.IsCustomerExists(customerCode));
        }

        /// <summary>
        /// Synchronous check wrapped in a completed task; InsertUpdateGiftCard uses it to choose
        /// between a new card and a recharge.
        /// </summary>
        public Task<bool> IsCustomerHasGiftCard(string customerCode)
        {
            return Task.FromResult(CustomerRepository.IsCustomerHasGiftCard(customerCode));
        }

        public Task<string> InsertCustomer(Customer customer)
        {
            // phone must be unique or empty (check it)
            if (!string.IsNullOrWhiteSpace(customer.Phone) && !string.IsNullOrWhiteSpace(CustomerRepository.GetCustomerCodeByPhone(customer.Phone)))
                throw new FailedCodeException(FailedCodes.CustomerPhoneIsTaken);

            // mobile must be unique or empty (check it)
            if (!string.IsNullOrWhiteSpace(customer.Mobile) && !string.IsNullOrWhiteSpace(CustomerRepository.GetCustomerCodeByPhone(customer.Mobile)))
                throw new FailedCodeException(FailedCodes.CustomerMobileIsTaken);

            // The customer code is generated inside the batch, so the CUSTOMER and CUSTOMER_CRM
            // inserts and the final SELECT all share the same @code value.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" declare @code char(8) ");
            // Next code is the current maximum plus one: with 10000042 as the highest code the new
            // one is 10000043, and on an empty table it is 10000001.
            sb.AppendLine(" select @code =  ISNULL(MAX(CUSTOMER_CODE),10000000) + 1 from customer");
            sb.AppendLine(" ");
            sb.AppendLine("INSERT INTO CUSTOMER ([CUSTOMER_CODE]");
            sb.AppendLine("      ,[CUSTOMER_GROUP]");
            sb.AppendLine("      ,[CUSTOMER_CARD]");
            sb.AppendLine("      ,[CUSTOMERTYPE]");
            sb.AppendLine("      ,[LASTNAME]");
            sb.AppendLine("      ,[SEX]");
            sb.AppendLine("      ,[PHONE]");
            sb.AppendLine("      ,[MOBILE]");
            sb.AppendLine("      ,[SMSRECEIVED]");
            sb.AppendLine("      ,[MAIL]");
            sb.AppendLine("      ,[MAILRECEIVED]");
            sb.AppendLine("      ,[REG_DATE]");
            sb.AppendLine("      ,[REG_EMPCODE]");
            sb.AppendLine("      ,[HouseAccount]");
            sb.AppendLine("      ,[HouseAccountLimit]");
            sb.AppendLine("     , [TRN]");
            sb.AppendLine(")");
            sb.AppendLine("SELECT");
            sb.AppendLine("      @code");
            sb.AppendLine("      ,'" + EscapeSql(customer.CustomerGroupCode) + "'");
            // The card number is set to the new customer code itself; the CardNumber in the
            // request is not used on insert.
            sb.AppendLine("      ,@code");
            // CUSTOMERTYPE 0 matches the '0' filter in GetCustomers, so a new customer is returned
            // by the unfiltered listing.
            sb.AppendLine("      ,0");
            sb.AppendLine("      ,N'" + EscapeSql(customer.Name) + "'");
            // The (char) cast writes the enum's underlying numeric value as one character, so
            // GenderEnum's values must be the character codes stored in SEX for GetCustomers to
            // read them back as 'M' or 'W'.
            sb.AppendLine($"      ,'{(char)customer.Gender}'");
            sb.AppendLine("      ," + DorteRel.Helper.Util.GetValueOrNULL(customer.Phone, false));
            sb.AppendLine("      ," + DorteRel.Helper.Util.GetValueOrNULL(customer.Mobile, false));
            // Booleans are stored as the text '1' or '0', which is what GetCustomers compares
            // against.
            sb.AppendLine($"      ,'{Convert.ToInt32(customer.CanReceiveSMS)}'");
            sb.AppendLine("      ," + DorteRel.Helper.Util.GetValueOrNULL(customer.Email, false));
            sb.AppendLine($"      ,'{Convert.ToInt32(customer.CanReveiveEmails)}'");
            sb.AppendLine("      ,GETDATE()");
            sb.AppendLine("      ,'"+getempno()+ "'");
            sb.AppendLine($"      ,'{Convert.ToInt32(customer.AllowHouseAccount)}'");
            // The limit is written only when house account is allowed; otherwise the column is set
            // to NULL whatever HouseAccountLimit holds.
            if (customer.AllowHouseAccount)
            {
                sb.AppendLine($"      ,{customer.HouseAccountLimit}");
            }
            else
                sb.AppendLine($"      ,NULL");
            sb.AppendLine("      ," + DorteRel.Helper.Util.GetValueOrNULL(customer.TaxRegistrationNumber, false));

            // A companion CRM row is created for the same code, with the alias and dates left NULL
            // and BIRTHTYPE 0.
            sb.AppendLine("INSERT INTO CUSTOMER_CRM (");
            sb.AppendLine("  CUSTOMER_CODE");
            sb.AppendLine(", EMPLOYEE_CODE");
            sb.AppendLine(", ALIAS");
            sb.AppendLine(", BIRTHDAY");
            sb.AppendLine(", BIRTHTYPE");
            sb.AppendLine(", MARRIAGEDATE");
            sb.AppendLine(", BAS_JB)");
            sb.AppendLine("VALUES (");
            sb.AppendLine("@code");
            sb.AppendLine(", '" + getempno() + "'");
            sb.AppendLine(", NULL");
            sb.AppendLine(", NULL");
            sb.AppendLine(", 0");
            sb.AppendLine(", NULL");
            sb.AppendLine(", NULL )");
            // The last statement returns the generated code, which DBSelect hands back as the
            // result string.
            sb.AppendLine("SELECT @code");
            var customerCode = ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString());

            // Addresses go in a second round trip because their statements need the customer code
            // that was generated in the first one.
            sb.Clear();
            sb.AppendLine(GetInsertCustomerAddresssQuery(customer.Addresses, customerCode));
            ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString());

            // The generated customer code is the task's result, so callers can address the new
            // record.
            return Task.FromResult(customerCode);
        }

        /// <summary>
        /// Copies the static repository's groups into the API's CustomerGroup DTO, one for one,
        /// keeping their order.
        /// </summary>
        public Task<List<CustomerGroup>> GetCustomerGroups()
        {
            var groups = CustomerRepository.GetCustomerGroups();

            var result = new List<CustomerGroup>();
            result.AddRange(
             groups.Select((m) => new CustomerGroup()
             {
                 Code = m.Code,
                 Name = m.Name,
                 DiscountCode = m.DiscountCode,
                 IsRestricted = m.IsRestricted,
             }));
            return Task.FromResult(result);
        }

        /// <summary>
        /// Overwrites every listed column of the customer with the given code in a single batch,
        /// address statements included. REG_DATE is reset to the current time on each edit, and
        /// REG_EMPCODE comes from the customer's EmployeeCode.
        /// </summary>
        public Task EditCustomer(Customer customer)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE CUSTOMER");
            sb.AppendLine("SET");
            sb.AppendLine("     [CUSTOMER_GROUP] = '"+EscapeSql(customer.CustomerGroupCode)+"'");
            // Unlike InsertCustomer, an edit writes the CardNumber taken from the request.
            sb.AppendLine("      ,[CUSTOMER_CARD] = '"+EscapeSql(customer.CardNumber)+"'");
            sb.AppendLine("       ,[CUSTOMERTYPE] = 0");
            sb.AppendLine("      ,[LASTNAME] = N'"+EscapeSql(customer.Name)+"'");
            sb.AppendLine($"      ,[SEX] = '{(char)customer.Gender}'");
            sb.AppendLine("      ,[PHONE] = "+DorteRel.Helper.Util.GetValueOrNULL(customer.Phone, false));
            sb.AppendLine("      ,[MOBILE] = "+DorteRel.Helper.Util.GetValueOrNULL(customer.Mobile, false));
            sb.AppendLine($"      ,[SMSRECEIVED] = '{Convert.ToInt32(customer.CanReceiveSMS)}'");
            sb.AppendLine("      ,[MAIL] = "+DorteRel.Helper.Util.GetValueOrNULL(customer.Email, false));
            sb.AppendLine($"      ,[MAILRECEIVED] = '{Convert.ToInt32(customer.CanReveiveEmails)}'");
            sb.AppendLine("      ,[REG_DATE] = GETDATE()");
            sb.AppendLine("      ,[REG_EMPCODE] = '" + EscapeSql(customer.EmployeeCode) + "'");
            sb.AppendLine($"      ,[HouseAccount] = '{Convert.ToInt32(customer.AllowHouseAccount)}'");
            if (customer.AllowHouseAccount)
            {
                // The limit is written only when house account is allowed; otherwise the column is
                // set to NULL.
                sb.AppendLine($"      ,[HouseAccountLimit] = {customer.HouseAccountLimit}");
            }
            else
                sb.AppendLine($"      ,[HouseAccountLimit] = NULL");
            sb.AppendLine("      ,[TRN] = " + DorteRel.Helper.Util.GetValueOrNULL(customer.TaxRegistrationNumber, false));
            // Hide is written from IsHidden, the flag that GetCustomers' with_status filter
            // compares against.
            sb.AppendLine($"      ,[Hide] = '{Convert.ToInt32(customer.IsHidden)}'");
            sb.AppendLine("WHERE CUSTOMER_CODE = '"+EscapeSql(customer.CustomerCode)+"'");
            // Address statements are appended to the same batch, so they run in the same DBExec
            // call as the UPDATE.
            sb.AppendLine(GetInsertCustomerAddresssQuery(customer.Addresses, customer.CustomerCode));
            ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString());
            return Task.FromResult(0);
        }

        /// <summary>
        /// Builds address statements but does not run them; the caller runs the returned text. It
        /// still queries the database for the next address code and for existing addresses. Null or
        /// empty input, or an empty customer code, returns an empty string.
        /// </summary>
        public static string GetInsertCustomerAddresssQuery(List<CustomerAddressDto> addresses, string customerCode)
        {
            if (addresses == null || addresses.Count == 0 || string.IsNullOrEmpty(customerCode))
            {
                return string.Empty;
            }

            var sb = new StringBuilder();
            // The next ADDRESS_CODE is read once, and each insert then advances it locally: with
            // 100000005 as the maximum, two new addresses get 100000006 and 100000007.
            var addressCode = ZENMETOR.Util.clsDBProcess.DBSelect("select ISNULL(MAX(ADDRESS_CODE), 100000000) + 1 from CUSTOMER_ADDRESS");

            foreach (var address in addresses)
            {
                // An address counts as existing when this customer already has a row with exactly
                // the same Address text; other fields are not compared.
                var currentAddressCode = IsAddressExist(address, customerCode);
                if (string.IsNullOrWhiteSpace(currentAddressCode))
                {
                    sb.AppendLine("INSERT INTO CUSTOMER_ADDRESS (ADDRESS_CODE, CUSTOMER_CODE, Address, Street, City, State, Zip, HIDE)");
                    sb.AppendLine("VALUES ('" + addressCode + "', '" + EscapeSql(customerCode) + "'");
                    // Quotes are doubled and whitespace is trimmed; a null field becomes the empty
                    // literal N''.
                    sb.AppendLine(", N'"+address.Address?.Replace("'", "''")?.Trim()+"'");
                    sb.AppendLine(", N'"+address.Address2?.Replace("'", "''")?.Trim()+"'");
                    sb.AppendLine(", N'"+address.City?.Replace("'", "''")?.Trim()+"'");
                    sb.AppendLine(", N'"+address.State?.Replace("'", "''")?.Trim()+"'");
                    sb.AppendLine(", N'"+address.ZipCode?.Replace("'", "''")?.Trim()+"'");
                    // New rows are stored with HIDE 0, so they are visible.
                    sb.AppendLine(", 0)");
                    addressCode = (clsUtil.str2int32(addressCode) + 1).ToString();
                }
                else
                {
                    // A matched address has all its fields overwritten and HIDE reset to 0, which
                    // also makes a hidden address visible again.
                    sb.AppendLine("UPDATE CUSTOMER_ADDRESS");
                    sb.AppendLine("SET Address = N'"+ address.Address?.Replace("'", "''")?.Trim()+"'");
                    sb.AppendLine("    , Street = N'"+ address.Address2?.Replace("'", "''")?.Trim() +"'");
                    sb.AppendLine("    , City = N'"+ address.City?.Replace("'", "''")?.Trim()+"'");
                    sb.AppendLine("    , State = N'"+ address.State?.Replace("'", "''")?.Trim()+"'");
                    sb.AppendLine("    , Zip = N'"+ address.ZipCode?.Replace("'", "''")?.Trim() +"'");
                    sb.AppendLine("    , HIDE = 0");
                    // The update is bound to both the address code and the customer code.
                    sb.AppendLine("WHERE ADDRESS_CODE = '" + currentAddressCode + "' AND CUSTOMER_CODE = '" + EscapeSql(customerCode) + "';");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the first matching ADDRESS_CODE; the caller treats a null or blank result as no
        /// match and inserts instead.
        /// </summary>
        private static string IsAddressExist(CustomerAddressDto address, string customerCode)
        {
            return ZENMETOR.Util.clsDBProcess.DBSelect("SELECT TOP 1 ADDRESS_CODE FROM CUSTOMER_ADDRESS WHERE CUSTOMER_CODE = '" + EscapeSql(customerCode) + "' AND Address = N'" + EscapeSql(address.Address) + "'");
        }
       
        #endregion

        #region async
        /// <summary>
        /// Sells a new gift card, or recharges the customer's existing one. Every step after the
        /// order is created runs inside the try block, so any failure deletes that order before the
        /// exception is rethrown.
        /// </summary>
        public async Task InsertUpdateGiftCard(InsertCustomerCreditRequest request)
        {
            // An existing gift card makes this a recharge, which changes PaidAmount, UsedAmount
            // and CardNo below.
            var hasGiftCard = await IsCustomerHasGiftCard(request.CustomerCode);
            var customer = CustomerRepository.GetCustomer(request.CustomerCode);
            var cardNo = CustomerRepository.GetCustomerGiftCardNo(request.CustomerCode);
            // The amount already used on the existing card; when the customer has no card it is
            // read but not used.
            var usAmt = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT US_AMT FROM CREDIT WHERE CREDIT_NO='" + cardNo + "'");

            // TotalAmount is credit plus gift, e.g. credit 100 and gift 20 give 120, with 20 as
            // Discount. A recharge sets PaidAmount to 120 and carries over US_AMT, while a new
            // card uses request.PaidAmount and 0 used. The card expires one year from now; the
            // mobile number is preferred over the phone.
            var orderGiftCard = new GiftCardOrder()
            {
                CustomerCode = request.CustomerCode,
                Discount = (double)request.GiftAmount,
                EmployeeCode = request.EmployeeCode,
                ExpiryDate = DateTime.Now.AddYears(1),
                PaidAmount = hasGiftCard ? (double)(request.CreditAmount + request.GiftAmount) : (double)request.PaidAmount,
                PosId = request.PosId,
                TotalAmount = (double)(request.CreditAmount + request.GiftAmount),
                UsedAmount = hasGiftCard ? str2float(usAmt, false) : 0,
                IsRecharge = hasGiftCard,
                CustomerName = customer["LASTNAME"].ToString(),
                CustomerPhone = (!string.IsNullOrWhiteSpace(customer["MOBILE"].ToString()) ? customer["MOBILE"].ToString() : customer["PHONE"].ToString()),
                CardNo = !string.IsNullOrWhiteSpace(cardNo) ? cardNo : null
            };
            // Declared outside the try block so the catch block can tell whether the order row
            // exists and delete it.
            string saledate = null, check_num = null;
            try
            {
                // The sale date and check number returned here identify the order for the payment,
                // the settlement and the rollback.
                var saleCheck = CustomerRepository.InsertGiftCardOrder(orderGiftCard);
                saledate = saleCheck.Item1;
                check_num = saleCheck.Item2;

                var schkinfo = new SCHKINFO()
                {
                    saledate = saledate,
                    check_num = check_num,
                    tab_code = "1000",
                    strprocess = "GIFTCARD",
                    customercode = orderGiftCard.CustomerCode,
                    regempcode = orderGiftCard.EmployeeCode
                };

                // Only the first method matching PaymentCode is used; if none matches, the
                // NotSupportedException below is thrown and triggers the rollback.
                var paymentMethod = (await paymentMethodsRepository.GetPaymentMethods(request.PaymentCode, false)).FirstOrDefault();
                var payment_method = "";
                PAYINFO payInfo = new PAYINFO();
                if (paymentMethod != null)
                {
                    string cardId = null, cardName = null;
                    var change = (double)request.Change;
                    // This label is passed to InsertFinalPay; any method other than the three
                    // handled here leaves it empty.
                    switch (paymentMethod.Method)
                    {
                        case PayMethod.Cash:
                            payment_method = "CASH";
                            break;
                        case PayMethod.Card:
                            {
                                payment_method = "CARD";
                                if (!string.IsNullOrWhiteSpace(request.TypeCode))
                                {
                                    // First throws when TypeCode matches none of the method's card
                                    // types; the catch block then deletes the order.
                                    var type = paymentMethod.Types.First(x => x.Code == request.TypeCode);
                                    cardId = type.Code;
                                    cardName = type.Name;
                                }
                                break;
                            }

                        case PayMethod.ComplimentaryPayment:
                            payment_method = "Complimentary Payment";
                            break;
                    }

                    // cashover keeps the raw change, while dchange clamps a negative change to 0;
                    // dorgbal carries the credit amount without the gift.
                    payInfo = new PAYINFO()
                    {
                        shortage = 0,
                        dpayed = (double)request.PaidAmount,
                        cashover = change,
                        dchange = change > 0 ? change : 0,
                        dorgbal = (double)request.CreditAmount,
                        strcodeCP = cardId,
                        strcpname = cardName,
                        strcustomercode = request.CustomerCode
                    };
                    // Last four digits and approval code are attached only when the request
                    // supplies card details.
                    if (request.CardDetails != null)
                    {
                        payInfo.strcardno = request.CardDetails.Last4Digits;
                        payInfo.strappno = request.CardDetails.Approval;
                    }
                    PaymentMethodsRepository.InsertPayment(
                        request.PosId,
                        request.CashBox,
                        request.CustomerCode,
                        request.EmployeeCode,
                        paymentMethod,
                        payInfo,
                        schkinfo,
                        false
                    );
                }
                else
                {
                    throw new NotSupportedException("Payment Method is not exists");
                }

                // Asking for any receipt image switches to a single slip; otherwise multiple slips
                // are produced.
                Models.Enum.ReceiptTypeEnum isSignleSlip;
                {
                    isSignleSlip = Models.Enum.ReceiptTypeEnum.MULTI;
                    if (request.BringReceiptSlipAsImage != null && request.BringReceiptSlipAsImage.Any())
                    {
                        isSignleSlip = Models.Enum.ReceiptTypeEnum.SINGLE;
                    }
                }

                if (request.OpenCashDrawer)
                {
                    // The drawer opens before settlement, so it is already open if InsertFinalPay
                    // later fails.
                    DorteRel.Initializer.clsOrdCommon.CASHOPEN_Immediate(request.PosId, DorteRel.Helper.Util.GetTypesOfPaid(schkinfo.saledate, schkinfo.check_num));
                }

                List<KeyValuePair<string, string>> gp = null;
                // Settles the gift card check as a full payment with no remaining balance, for the
                // order's PaidAmount. The requested image widths are passed through, and Item1 of
                // the result reports success while Item2 holds the receipt images.
                var result = DorteRel.Repositories.SalesRepository.InsertFinalPay(
                new List<SCHKINFO>()
                {
                    schkinfo
                },
                payment_method,
                SettleType.FullPayment,
                DorteRel.Helper.OrderHelper.FromProcTypeToStrProcess(OrderTypeEnum.GiftCard),
                false,
                dontClearTable: true,
                print: request.Print,
                handleEachCheckPrint: true,
                _payinfo: payInfo,
                remBalance: 0,
                vncode: "",
                totalAmt: (double)orderGiftCard.PaidAmount,
                receiptType: isSignleSlip,
                out gp,
                posID: request.PosId,
                cashbox: request.CashBox,
                imagesWidths: request.BringReceiptSlipAsImage?.Select(x => x.Width)?.ToArray()
                );

                // A failed settlement is turned into an exception so that the catch block deletes
                // the order.
                if (!result.Item1)
                {
                    throw new Exception("Payment Failed");
                }

                //get images (bills)
                if (request.BringReceiptSlipAsImage != null)
                {
                    // Images are matched to requests by index; a missing or non-Image entry leaves
                    // that request's ImageResponseAsBase64 unset.
                    for (int i = 0; i < request.BringReceiptSlipAsImage.Length; i++)
                    {
                        if (result.Item2.Count > i)
                        {
                            var image = result.Item2[i] as Image;
                            if (image != null)
                            {
                                request.BringReceiptSlipAsImage[i].ImageResponseAsBase64 = Convert.ToBase64String(Util.ImageToByte(image));
                            }
                        }
                    }
                }
                orderGiftCard = null;
                schkinfo = default(SCHKINFO);
            }
            catch (Exception ex)
            {
                // The order is deleted only if InsertGiftCardOrder returned both identifiers; a
                // failure before that point has nothing to delete.
                if (!string.IsNullOrWhiteSpace(saledate) && !string.IsNullOrWhiteSpace(check_num))
                {
                    DorteRel.Repositories.OrderRepository.Delete(saledate, check_num);
                }
                throw ex;
            }
        }
        #endregion
    }
}
