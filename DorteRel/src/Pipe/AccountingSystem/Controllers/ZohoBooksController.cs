/*
 * Connects the point-of-sale accounting pipeline to the Zoho Books REST API. It turns sales,
 * refunds, invoice payments, house-account payments, cash movements and shift summaries into Zoho
 * invoices, credit notes, customer payments and manual journals. Each public operation builds its
 * data through DataBuilder, sends it through the nested ZohoRequest helper, and reports progress
 * and results through ProgressHandler and Handler. ZohoRequest wraps every GET, POST, PUT and
 * DELETE and opens a session on demand by calling Connect. Connect renews the OAuth token kept in
 * AccountingSystemRepository and places it in the shared HttpClient's Authorization header. The
 * sessionBegin flag and the LockAuthChecker object are the state shared by the controller and the
 * helper; the lock keeps header swaps from overlapping with requests being sent.
 */
using ZENMETOR.Util;

using Models;
using Models.CSharp;
using Models.Enum;
using Models.IntegrationAccSystem.DataModels;
using Models.IntegrationAccSystem.DataModels.Base;
using Models.IntegrationAccSystem.DataModels.Enum;
using Models.IntegrationAccSystem.DataModels.Other;
using Models.IntegrationAccSystem.DataModels.Zoho;
using Models.IntegrationAccSystem.Enum;
using Models.IntegrationAccSystem.ParametersEnum;
using Models.IntegrationAccSystem.SettingsModels;
using DorteRel.CSharp;
using DorteRel.Helper;
using DorteRel.Pipe.AccountingSystem.DataBuilders;
using DorteRel.Repositories;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace DorteRel.Pipe.AccountingSystem.Controllers {
	public class ZohoBooksController : CloudBaseController {
		/// <summary>
		/// Set by Connect and cleared by Disconnect; ZohoRequest reads it to decide whether a
		/// request must open and close its own session.
		/// </summary>
		private bool sessionBegin;
		private ZohoRequest zohoRequest;
		/// <summary>
		/// Every request appends a resource path to this root, followed by the organization_id
		/// query parameter.
		/// </summary>
		public readonly string BaseUrl = "https://www.zohoapis.com/books/v3/";

		private string clientId;

		private string clientSecret;

		private string clientRedirect;



		public override char[] NotValidChars {
			get { return "".ToCharArray(); }
		}

		public override short MaxValidCharCount {
			get { return 100; }
		}

		public override bool OnlyAsciiCharValid {
			get { return false; }
		}

		public override Type ItemClassesEnum {
			get { return typeof(ZohoItemClasses); }
		}

		public override string HelpDoc {
			get {
				return "http://docs.example/downloads/docs/accintegration/ZohoBooks.pdf";
			}
		}

		public int ApiUsageCount { get; set; }
		public override string Name { get { return "Zoho Books"; } }

		public override bool SupportParrallelInSyncInvoice {
			get {
				return true;
			}
		}

		public override string AvailbleVersionsCountries {
			get { return "Bahrain,KSA,Oman,Kuwait,UAE,India,GCC,Other"; }
		}

		public override bool CanPullAccountingItems {
			get {
				return true;
			}
		}

		public override bool InsertPaymentWhenVoidOrRefund {
			get {
				return true;
			}
		}

		/// <summary>
		/// Sets up the DataBuilder, the decimal places from configuration and a five-minute default
		/// timeout before the request helper is created.
		/// </summary>
		internal ZohoBooksController(AccountingSystemEnum accountingSystem, BaseConfigSettings config, ZohoConnectionSettings connectionSettings, string runOnPosID)
			: base(accountingSystem, config, connectionSettings, runOnPosID) {
			DataBuilder = new MainDataBuilder(this);
			DecimalFraction = ConfigurationSettings.UtilConfig.DecimalPlaces;
			DefaultTimeoutPeriod = TimeSpan.FromMinutes(5);
			// The API call ceiling comes from config code AS100; when that value is missing or not
			// an integer, 2500 is used and passed to ZohoRequest.
			int apiCallCount;
			if (!int.TryParse(clsConfig.codevals("AS100", 1), out apiCallCount))
				apiCallCount = 2500;

			zohoRequest = new ZohoRequest(this, apiCallCount);
			// The OAuth client id, secret and redirect URL come from the ZOHO section of the local
			// data file; GenerateOAuth and GenerateAccessToken need all three.
			clientId = clsUtil.ReadDatFileValue("ZOHO", "ClientID", true);
			clientSecret = clsUtil.ReadDatFileValue("ZOHO", "ClientSecret", true);
			clientRedirect = clsUtil.ReadDatFileValue("ZOHO", "ClientRedirectURL", true);
		}

		/// <summary>
		/// Runs p and writes any exception to the error log, then throws whatever
		/// Handler.GeneralFailed builds from it, so callers see the handler's failure rather than
		/// the raw exception.
		/// </summary>
		private T HandleError<T>(Func<T> p) {
			try {
				return p();
			} catch (Exception ex) {
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
				throw Handler.GeneralFailed(ex);
			}
		}

		/// <summary>
		/// Opens the browser on the Zoho authorization page with offline access and a forced
		/// consent prompt, then blocks until the redirect listener returns the callback query or
		/// _timeoutPeriod runs out. The one-time code from that query is returned; a callback
		/// without a code throws.
		/// </summary>
		public string GenerateOAuth() {
			StringBuilder strApi = new StringBuilder();
			strApi.Append("https://accounts.zoho.com/oauth/v2/auth");
			strApi.Append("?scope=ZohoBooks.fullaccess.all&");
			strApi.Append("client_id=" + clientId + "&");
			strApi.Append("response_type=code&");
			strApi.Append("redirect_uri=" + clientRedirect + "&");
			strApi.Append("access_type=offline&");
			strApi.Append("prompt=consent");
			string apiURL = strApi.ToString();
			// Task.Run plus .Result makes the call synchronous; the listener receives the action
			// that opens the browser on the authorization URL.
			NameValueCollection collection = Task.Run(() => Util.ListenForOAuthRedirect(clientRedirect, _timeoutPeriod, () => Process.Start(apiURL))).Result;
			if (collection.AllKeys.Contains("code"))
				return collection["code"];
			else throw new Exception("Cannot authorize zohobooks, you must login in your browser");
		}

		/// <summary>
		/// Exchanges either an authorization code (isCodeRefreshToken false, grant_type
		/// authorization_code) or a stored refresh token (true, grant_type refresh_token) for
		/// tokens. All parameters travel in the query string of a POST with no body. A non-success
		/// HTTP status throws before the JSON reply is deserialized into OAuth. The handler shares
		/// the helper's cookie container.
		/// </summary>
		public Models.OAuth GenerateAccessToken(string code, bool isCodeRefreshToken) {
			HttpClientHandler handler = new HttpClientHandler();
			handler.CookieContainer = zohoRequest.Cookies;
			using (HttpClient client = new HttpClient(handler)) {
				StringBuilder url = new StringBuilder();
				url.Append("https://accounts.zoho.com/oauth/v2/token");
				url.Append("?" + (isCodeRefreshToken ? "refresh_token" : "code") + "=" + code);
				url.Append("&client_id=" + clientId);
				url.Append("&client_secret=" + clientSecret);
				url.Append("&redirect_uri=" + clientRedirect);
				url.Append("&grant_type=" + (isCodeRefreshToken ? "refresh_token" : "authorization_code"));
				HttpResponseMessage responseMessage = client.PostAsync(url.ToString(), null).Result;
				responseMessage.EnsureSuccessStatusCode();
				return Newtonsoft.Json.JsonConvert.DeserializeObject<Models.OAuth>(responseMessage.Content.ReadAsStringAsync().Result);
			}
		}

		/// <summary>
		/// Lists the organizations visible to the token and looks for the configured organization
		/// ID. On a match it also sets IsTaxRegistered when any of the three registration flags is
		/// true; that flag later decides tax ids and treatments on invoices and contacts. No match
		/// returns false, while a non-zero response code or any other failure becomes an exception
		/// prefixed "Cannot check the organization".
		/// </summary>
		private bool IsCompanyExists() {
			try {
				// Inside Connect this runs after sessionBegin is set, so WrapRequest takes its
				// in-session branch instead of calling Connect again.
				var response = zohoRequest.Get<OrganizationResponse>(BaseUrl + "organizations");
				if (response.code == 0) {
					var org = response.Organizations.FirstOrDefault(x => x.organization_id == GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					if (org != null) {
						IsTaxRegistered = (bool)(org.is_registered_for_tax == true || org.is_registered_for_gst == true || org.is_tax_registered == true);
						return true;
					} else return false;
				} else throw new Exception(response.message);
			} catch (Exception ex) {
				throw new Exception("Cannot check the organization: " + ex.Message);
			}
		}

		/// <summary>
		/// Renews the stored access token only once its expiry has passed. It returns true after a
		/// new token is stored and false when the current one is still valid. With no saved refresh
		/// token it runs the interactive browser flow; otherwise it uses the refresh grant. Any
		/// failure clears the stored expiry before rethrowing.
		/// </summary>
		private bool TryCreateAuth() {
			try {
				Repositories.AccountingSystemRepository.TokenInfo tokenInfo = Repositories.AccountingSystemRepository.GetTokenInfo(SystemType);
				if (tokenInfo.TokenExpire < DateTime.Now) {
					OAuth auth;
					if (string.IsNullOrWhiteSpace(tokenInfo.RefreshToken)) {
						string code = GenerateOAuth();
						auth = GenerateAccessToken(code, false);
					} else {
						string currentRefreshToken = tokenInfo.RefreshToken;
						auth = GenerateAccessToken(currentRefreshToken, true);
						// The refresh grant may return no new refresh token, so the old one is
						// kept and the next renewal can still use it.
						if (string.IsNullOrWhiteSpace(auth.refresh_token)) auth.refresh_token = currentRefreshToken;
					}
					if (string.IsNullOrWhiteSpace(auth?.access_token)) throw new Exception("Cannot generete Access Token");
					// The expiry is stored as now plus 3500 seconds, just under an hour. Once that
					// time passes, TryCreateAuth and WrapRequest renew the token.
					Repositories.AccountingSystemRepository.UpdateToken(SystemType, auth.access_token, DateTime.Now.AddSeconds(3500), auth.refresh_token);
					return true;
				}
			} catch {
				Repositories.AccountingSystemRepository.RemoveTokenExpire(SystemType);
				throw;
			}
			return false;
		}

		/// <summary>
		/// Maps a pipeline JournalEntry to a Zoho manual journal dated yyyy-MM-dd, with exchange
		/// rate 1 and journal_type "both". Each line carries the absolute amount, and the side
		/// comes from its Type, so a Credit line of -25 is sent as a 25 credit. A line with a
		/// customer or vendor code gets the cached contact's id, and reporting tags map their key
		/// to tag_id and their value to tag_option_id.
		/// </summary>
		private Journal CreateZohoJournalObject(JournalEntry journal) {
			Journal zohoJournal = new Journal();
			zohoJournal.journal_date = journal.Date.ToString("yyyy-MM-dd");
			zohoJournal.reference_number = journal.RefNumber;
			zohoJournal.notes = journal.Notes;
			zohoJournal.journal_type = "both";
			zohoJournal.exchange_rate = 1;
			zohoJournal.branch_Id = GetBranchId();
			zohoJournal.line_items = new List<JournalLine>();
			foreach (var zLine in journal.JournalLines) {
				JournalLine line = new JournalLine() {
					account_id = zLine.AccountID,
					customer_id = zLine.CustomerOrVendorCode != null ? GetCachedCustomer<Contact>(zLine.CustomerOrVendorCode).contact_id : null,
					amount = Math.Abs(zLine.Amount),
					tax_percentage = 0,
					description = zLine.Description,
					debit_or_credit = zLine.Type == JournalEntryLine.TypeEnum.Debit ? "debit" : "credit",
				};
				if (zLine.Tags.Count > 0) {
					line.tags = new List<ReportingTag>();
					foreach (var item in zLine.Tags)
						line.tags.Add(new ReportingTag() {
							tag_id = item.Key.ID,
							tag_option_id = item.Value.ID
						});
				}

				zohoJournal.line_items.Add(line);
			}
			return zohoJournal;
		}

		/// <summary>
		/// Returns null when no branch is configured or its ID is blank. Because PostOrPut drops
		/// null values when serializing, the branch field is then left out of the request.
		/// </summary>
		private string GetBranchId() {
			string branchId = ConfigurationSettings.WorkflowInvoiceConfig.Branch?.ID;
			if (!string.IsNullOrWhiteSpace(branchId))
				return branchId;
			return null;
		}

		/// <summary>
		/// Runs the organization check under the base timeout handler, and throws when the
		/// organization is not found.
		/// </summary>
		public override void TestConnection() {
			RunIntoTimeoutHandler(() => {
				if (!IsCompanyExists())
					throw new Exception("The organization dosen't exists");
				return true;
			});
		}

		/// <summary>
		/// The Synchronized attribute locks the controller instance, so Connect and Disconnect
		/// cannot run at the same time. The order matters: renew the token, swap the header under
		/// LockAuthChecker, set sessionBegin, then check the organization, whose own request
		/// depends on that flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void Connect() {
			TryCreateAuth();
			lock (zohoRequest.LockAuthChecker) {
				string authToken = Repositories.AccountingSystemRepository.GetAccessToken(AccountingSystemEnum.ZohoBooks);
				// Removing the old value first keeps exactly one Authorization header on the
				// shared client.
				if (zohoRequest.AuthorizedHttpClient.DefaultRequestHeaders.Contains("Authorization"))
					zohoRequest.AuthorizedHttpClient.DefaultRequestHeaders.Remove("Authorization");
				zohoRequest.AuthorizedHttpClient.DefaultRequestHeaders.Add("Authorization", "Zoho-oauthtoken " + authToken);
			}
			sessionBegin = true;
			if (!IsCompanyExists()) throw new Exception("The organization dosen't exists");
		}

		/// <summary>
		/// Only clears the session flag; the token and the header stay in place for the next
		/// Connect.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override void Disconnect() {
			sessionBegin = false;
		}

		/// <summary>
		/// Contacts are matched by company_name, which InsertCustomer fills with the customer code.
		/// The first match is returned, or null when nothing matches.
		/// </summary>
		public override object GetCustomer(string customerCode) {
			return HandleError(() => {
				return zohoRequest.Get<ContactResponse>(BaseUrl + "contacts?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID + "&company_name=" + customerCode).Contacts.FirstOrDefault();
			});
		}

		/// <summary>
		/// Finds the posted invoice by its reference and throws InvoiceNotFound when it is absent.
		/// With a zero balance the invoice is only marked sent. Otherwise CalcPayment gets the
		/// remaining balance and two callbacks: one posts a customer payment for each
		/// payment-method amount, applied to this invoice with its date and number, and the other
		/// marks the invoice sent. Any error is recorded against processId.
		/// </summary>
		public override AccountSystemLogStatusEnum InsertPayments(SaleID sale, bool refund = false) {
			return HandleError(() => {
				var processId = Handler.PaymentInsertStarted(sale);
				try {
					var invoiceRet = (SalesInvoice)GetInvoice(sale, InvoiceFetchParameters.JustInvoice);
					if (invoiceRet == null)
						throw Handler.InvoiceNotFound(sale);
					if (invoiceRet.balance == 0) {
						zohoRequest.Post<Response>(null, BaseUrl + "invoices/" + invoiceRet.invoice_id + "/status/sent?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
						Handler.PaymentInserted(processId, sale);
						return AccountSystemLogStatusEnum.Done;
					}
					DataBuilder.MakePaymentsMethod(sale);
					CalcPayment(processId, sale, invoiceRet.balance.Value, false, (pay, amount) => {
						// A zero amount posts nothing. Amounts are sent as absolute values, and
						// the payment mode is cut to 49 characters.
						if (amount == 0) return;
						Payment payment = new Payment() {
							customer_id = invoiceRet.customer_id,
							date = invoiceRet.date,
							reference_number = invoiceRet.invoice_number,
							account_id = pay.ID,
							payment_mode = pay.Name?.Truncate(49),
							amount = Math.Abs(amount),
							branch_Id = GetBranchId(),
							invoices = new List<Payment.ApplyToInvoice>() {
						new Payment.ApplyToInvoice() {
							invoice_id = invoiceRet.invoice_id,
							amount_applied = Math.Abs(amount),
							date = invoiceRet.date,
							invoice_number = invoiceRet.invoice_number
						}
					}
						};
						zohoRequest.Post<PaymentResponse>(payment, BaseUrl + "customerpayments?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					}, () => {
						zohoRequest.Post<Response>(null, BaseUrl + "invoices/" + invoiceRet.invoice_id + "/status/sent?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					});
					ProgressHandler.Report(new InvoiceProgressData(100, sale));
					Handler.PaymentInserted(processId, sale);
					return AccountSystemLogStatusEnum.Done;

				} catch (Exception ex) {
					throw Handler.InvoicePaymentError(processId, sale, ex);
				}
			});
		}

		/// <summary>
		/// Pays down a customer's open balance instead of one invoice. The contact's outstanding
		/// receivable must be above zero, or NoBalanceRemaningForCustomer is thrown. For each
		/// amount from CalcPaymentHouseAccount, the customer's invoices with a positive balance are
		/// fetched again, and the amount is spread over them in the order returned.
		/// </summary>
		public override void InsertHouseAccountsPayments(HAPaymentID paymentID) {
			HandleError<object>(() => {
				var processId = Handler.HouseAccountPaymentStarted(paymentID);
				try {
					DataBuilder.MakePaymentsMethodHouseAccount(paymentID);
					ProgressHandler.Report(new PaymentProgressData(10, paymentID));
					var balance = ((Contact)GetCustomer(paymentID.CustomerCode)).outstanding_receivable_amount.Value;
					if (balance <= 0)
						throw Handler.NoBalanceRemaningForCustomer(processId, paymentID);
					ProgressHandler.Report(new PaymentProgressData(20, paymentID));
					CalcPaymentHouseAccount(processId, paymentID, balance, false, (pay, amount) => {
						Payment payment = new Payment();
						payment.customer_id = GetCachedCustomer<Contact>(paymentID.CustomerCode).contact_id;
						payment.date = paymentID.RegDate.ToString("yyyy-MM-dd");
						payment.invoices = new List<Payment.ApplyToInvoice>();
						payment.invoices.Add(new Payment.ApplyToInvoice());
						payment.account_id = pay.ID;
						payment.payment_mode = pay.Name?.Truncate(49);
						payment.branch_Id = GetBranchId();
						payment.amount = Math.Abs(amount);
						var invoices = zohoRequest.Get<SalesInvoiceResponse>(BaseUrl + "invoices?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID + "&customer_id=" + payment.customer_id)
							.Invoices.Where(o => o.balance > 0);
						var invoicesList = new List<Payment.ApplyToInvoice>();
						var remainingAmounnt = payment.amount.Value;
						// Each invoice takes as much as remains. For example, a 150 payment
						// against balances 100 and 80 applies 100 to the first and 50 to the
						// second. Against a single 100 invoice, 100 is applied while the posted
						// payment still carries 150. The balances changed here belong only to the
						// fetched copies.
						foreach (var inv in invoices) {
							if (remainingAmounnt == 0)
								break;
							var balanceBefor = inv.balance.Value;
							if (remainingAmounnt - inv.balance.Value >= 0) {
								remainingAmounnt -= inv.balance.Value;
								inv.balance = 0;
							} else {
								inv.balance = inv.balance.Value - remainingAmounnt;
								remainingAmounnt = 0;
							}
							// Invoices that received nothing are left out of the applied list.
							if (balanceBefor - inv.balance.Value > 0)
								invoicesList.Add(new Payment.ApplyToInvoice() {
									invoice_id = inv.invoice_id,
									amount_applied = balanceBefor - inv.balance.Value
								});
						}
						payment.invoices = invoicesList;

						zohoRequest.Post<PaymentResponse>(payment, BaseUrl + "customerpayments?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					});

					ProgressHandler.Report(new PaymentProgressData(50, paymentID));
					Handler.HouseAccountPaymentInserted(processId, paymentID);
				} catch (Exception ex) {
					throw Handler.HouseAccountPaymentError(processId, paymentID, ex);
				} finally {
					// Reports 100 percent whether the payment succeeded or failed.
					ProgressHandler.Report(new PaymentProgressData(100, paymentID));
				}
				return null;
			});
		}

		/// <summary>
		/// Requires the invoice to exist, then deletes each customer payment that Zoho lists for
		/// it. ChangeInvoicePaymentMethod calls this before posting the payments again.
		/// </summary>
		public override void DeletePayments(SaleID SaleID) {
			HandleError<object>(() => {
				var sale = (SalesInvoice)GetInvoice(SaleID, InvoiceFetchParameters.JustInvoice);

				if (sale == null)
					throw Handler.InsertInvoiceFirst(SaleID);
				foreach (var payment in zohoRequest.Get<PaymentResponse>(BaseUrl + "invoices/" + sale.invoice_id + "/payments?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID).Payments3) {
					string payURL = BaseUrl + "customerpayments/" + payment.payment_id + "?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID;
					zohoRequest.Delete<Response>(payURL);
				}
				return null;
			});
		}


		/// <summary>
		/// The payments applied to the sale's invoice, all customer payments when no sale is given.
		/// </summary>
		public override PaymentID[] GetPaymentIDs(SaleID saleAccounting = null) {
			return HandleError(() => {
				// One query fragment serves both the all-payments request and the per-invoice
				// request below.
				string organization = "organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID;
				if (saleAccounting == null)
					return zohoRequest.Get<PaymentResponse>(BaseUrl + "customerpayments?" + organization).Payments3
						.Select(o => new PaymentID(DateTime.Parse(o.date, CultureInfo.InvariantCulture), o.payment_id, null)).ToArray();

				// The invoice is fetched without its lines; when it is missing, InsertInvoiceFirst
				// is thrown instead of returning an empty array.
				var sale = (SalesInvoice)GetInvoice(saleAccounting, InvoiceFetchParameters.JustInvoice);
				if (sale == null)
					throw Handler.InsertInvoiceFirst(saleAccounting);
				return zohoRequest.Get<PaymentResponse>(BaseUrl + "invoices/" + sale.invoice_id + "/payments?" + organization).Payments3
					.Select(o => new PaymentID(DateTime.Parse(o.date, CultureInfo.InvariantCulture), o.payment_id, sale.invoice_id)).ToArray();
			});
		}

		/// <summary>
		/// True when the Zoho item itemRef is tracked as inventory.
		/// </summary>
		public override bool IsInventoryItem(string itemRef) {
			// Fetches the full item list (Get joins all pages) on every call and checks the
			// item_type of the matching id.
			return HandleError(() => zohoRequest.Get<ItemResponse>(BaseUrl + "items?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID)
				.Items.Any(o => o.item_id == itemRef && o.item_type == "inventory"));
		}

		/// <summary>
		/// The id of the Zoho item of that name, inserted first when there is none.
		/// </summary>
		public override object GetOrInsertItem(NameToken item, string[] accountsName, Enum itemClass) {
			// The name match is exact and case-sensitive; when no item matches, whatever
			// InsertItem returns is used.
			return GetItems().FirstOrDefault(o => o.Name == item.Name)?.ID ?? InsertItem(item, accountsName, itemClass);
		}

		/// <summary>
		/// Gathers the lists the mapping setup chooses from, each as Entry(id, name): items, active
		/// branches, accounts, taxes with exemptions, reporting tags with their options, and item
		/// classes. It runs under the timeout handler, and every Get opens a session on its own
		/// when none is active. It also replaces DecimalFraction with the base currency's price
		/// precision.
		/// </summary>
		public override StartUpData GetSetupData() {
			return HandleError(() => {
				return RunIntoTimeoutHandler(() => {
					List<Entry> items = new List<Entry>();
					List<Entry> accounts = new List<Entry>();
					List<Entry> taxes = new List<Entry>();
					List<Entry> itemClasses = new List<Entry>();
					List<Entry> reportingTags = new List<Entry>();
					List<Entry> tagOptionsLists = new List<Entry>();
					List<Entry> branchesInfo = new List<Entry>();

					ItemResponse itemsResponse = zohoRequest.Get<ItemResponse>(BaseUrl + "items?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					// Each item's rate is copied into every price field of its ItemMenu. Inventory
					// items map to STOCK and all others to FOOD; an item with a null rate throws
					// here.
					items.AddRange(itemsResponse.Items.Select(o => new Entry(o.item_id, o.item_name) {
						Tag = new ItemMenu() {
							ItemName = o.item_name,
							ItemName2 = o.item_name,
							itemType = o.item_type == "inventory" ? Models.Enum.ItemType.STOCK : Models.Enum.ItemType.FOOD,
							Price = (double)o.rate.Value,
							DineInPrice = (double)o.rate.Value,
							TakeoutPrice = (double)o.rate.Value,
							DeliveryPrice = (double)o.rate.Value,
							DriveThruPrice = (double)o.rate.Value,
							subProcess = SubProcess.SUBSALES
						}
					}));
					BranchResponse branchesResponse = zohoRequest.Get<BranchResponse>(BaseUrl + "branches?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					// Only active branches are offered.
					if (branchesResponse.branches.Count > 0)
						branchesInfo.AddRange(branchesResponse.branches
							.Where(o => o.is_branch_active)
							.Select(o => new Entry(o.branch_id, o.branch_name)));

					AccountResponse accountResponse = zohoRequest.Get<AccountResponse>(BaseUrl + "chartofaccounts?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					accounts.AddRange(accountResponse.Accounts.Select(o => new Entry(o.account_id, o.account_name)));

					TaxesResponse taxesResponses = zohoRequest.Get<TaxesResponse>(BaseUrl + "settings/taxes?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					// Tax labels read as name plus percentage, for example "VAT (5%)", and are
					// flagged Included1.
					taxes.AddRange(taxesResponses.Taxes.Select(o => new Entry(o.tax_id, o.tax_name + " (" + o.tax_percentage.ToString() + "%)") { Data1 = TaxFlag.Included1 }));

					TaxExemptionsResponse taxExemptionsResponses = zohoRequest.Get<TaxExemptionsResponse>(BaseUrl + "settings/taxexemptions?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					// Exemptions join the same taxes list: the code OUTOFSCOPE is flagged
					// ExistAndOutSCope and any other code ExistAndException.
					taxes.AddRange(taxExemptionsResponses.TaxesExemption.Select(o => new Entry(o.tax_exemption_id, o.tax_exemption_code) { Data1 = (o.tax_exemption_code == "OUTOFSCOPE" ? TaxFlag.ExistAndOutSCope : TaxFlag.ExistAndException) }));

					TagsResponse reportingTagsResponse = zohoRequest.Get<TagsResponse>(BaseUrl + "settings/tags?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					if (reportingTagsResponse.Tags != null) {
						// A tag whose list entry shows options costs one more request to load its
						// options as inner entries.
						reportingTags.AddRange(reportingTagsResponse.Tags.Select(o => {
							Entry ret = new Entry(o.tag_id, o.tag_name);
							if (!string.IsNullOrWhiteSpace(o.tag_options)) {
								var reportingTagsOptions = zohoRequest.Get<TagOptionsResponse>(BaseUrl + "settings/tags/" + ret.ID + "?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
								if (reportingTagsOptions.Tag.tag_options != null)
									ret.InnerEntries.AddRange(reportingTagsOptions.Tag.tag_options.Select(a => new Entry(a.tag_option_id, a.tag_option_name)));
							}
							return ret;
						}));
					}
					// Employee tag options are the tags whose name is exactly "Employee".
					tagOptionsLists = reportingTags.Where(o => o.Name == "Employee").Select(x => x).ToList();

					// When tax is inserted as an invoice line, the tax choices become the item
					// list instead.
					if (ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine)
						taxes = items;


					// Each class uses its enum name as the ID and shows underscores as spaces, so
					// Inventory_Items appears as "Inventory Items".
					foreach (ZohoItemClasses o in Enum.GetValues(ItemClassesEnum))
						itemClasses.Add(new Entry(Enum.GetName(ItemClassesEnum, o), o.ToString().Replace("_", " ")));

					var baseCurrency = zohoRequest.Get<CurrencyResponse>(BaseUrl + "settings/currencies?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID)
					   .Currencies.FirstOrDefault(o => o.is_base_currency);
					// Setup stops when there is no base currency or it has no price precision;
					// otherwise that precision replaces the DecimalFraction set in the
					// constructor.
					if (baseCurrency?.price_precision == null)
						throw new Exception("You must select the base currency of Zoho Account");

					DecimalFraction = baseCurrency.price_precision;
					return new StartUpData() {
						Accounts = accounts,
						Items = items,
						Taxes = taxes,
						OtherCharges = items,
						PaymentMethods = accounts,
						ItemClasses = itemClasses,
						InventoryItemClasses = new Enum[] { ZohoItemClasses.Inventory_Service, ZohoItemClasses.Inventory_Items, ZohoItemClasses.Inventory_Services },
						ReportingTags = reportingTags,
						EmployeesTagOptions = tagOptionsLists,
						BranchesInfo = branchesInfo
					};
				});
			});
		}

		/// <summary>
		/// Builds a Zoho invoice from DataBuilder.MakeInvoice: number, date, branch, customer,
		/// discount, inclusive-tax flag and lines. Each line is filled by InsertInvoiceLine, with
		/// an inventory adjustment for inventory items that need one. After the post, a sale whose
		/// TAMT is zero is marked sent at once. A duplicate invoice number gives AlreadyExists
		/// instead of a failure.
		/// </summary>
		public override AccountSystemLogStatusEnum InsertInvoice(SaleID salesId) {
			return HandleError(() => {
				int processId = Handler.InvoiceInsertStarted(salesId);
				try {
					ProgressHandler.Report(new InvoiceProgressData(0, salesId));
					var invoice = new SalesInvoice();
					var targetInv = DataBuilder.MakeInvoice(salesId);
					invoice.date = targetInv.Date.ToString("yyyy-MM-dd");
					invoice.invoice_number = targetInv.InvoiceNumber;
					invoice.branch_id = GetBranchId();
					if (IsTaxRegistered) {
						// Treatments are set only for tax-registered organizations: the GCC group
						// gets "vat_not_registered" and India gets "business_none", while UAE and
						// Other get none.
						switch (ConnectionSettings.Country) {
							case "GCC":
							case "Bahrain":
							case "KSA":
							case "Oman":
							case "Kuwait":
								invoice.tax_treatment = "vat_not_registered";
								break;
							case "India":
								invoice.gst_treatment = "business_none";
								break;
						}
					}
					invoice.customer_id = GetCachedCustomer<Contact>(targetInv.CustomerCode).contact_id;
					invoice.discount = targetInv.Discount.HasValue ? targetInv.Discount.Value.ToString() : null;
					invoice.is_inclusive_tax = targetInv.TaxInclude;
					invoice.line_items = new List<SalesInvoiceLine>();
					foreach (var item in targetInv.Lines) {
						SalesInvoiceLine invoiceLine = new SalesInvoiceLine();
						invoice.line_items.Add(invoiceLine);
						InsertInvoiceLine(invoiceLine, item);
						if (item.NeedInventoryAdjustment && IsInventoryItem(item.ItemRef))
							InsertInventoryAdjustment(item.InventoryAdjustmentData);
					}
					ProgressHandler.Report(new InvoiceProgressData(20, salesId));
					// The posted invoice is swapped for Zoho's reply, so later steps use the
					// invoice_id that Zoho assigned.
					invoice = zohoRequest.Post<SalesInvoiceResponse>(invoice, BaseUrl + "invoices?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID).InvoiceReturn;
					ProgressHandler.Report(new InvoiceProgressData(50, salesId));
					if (salesId.TAMT == 0) {
						zohoRequest.Post<Response>(null, BaseUrl + "invoices/" + invoice.invoice_id + "/status/sent?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
						ProgressHandler.Report(new InvoiceProgressData(70, salesId));
					}
					Handler.InvoiceProcessed(processId, salesId);
					Handler.InvoiceInsertedInAcccountingSystem(processId, salesId);
					return AccountSystemLogStatusEnum.Done;
				} catch (Exception ex) {
					ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
					// Zoho's error text arrives as the exception message through
					// EnsureZohoResponse. A message that starts with "invoice" and contains
					// "already exists" is logged as already present instead of failed.
					if (ex.Message.ToLower().StartsWith("invoice") && ex.Message.ToLower().Contains("already exists")) {
						Handler.InvoiceAlreadyExistsInAcccountingSystem(processId, salesId);
						return AccountSystemLogStatusEnum.AlreadyExists;
					}
					throw Handler.InvoiceInsertFailedInAccountingSystem(processId, salesId, ex);
				} finally {
					// The final progress report runs on success, on the duplicate case and on
					// failure.
					ProgressHandler.Report(new InvoiceProgressData(100, salesId));
				}
			});
		}

		/// <summary>
		/// Fills a Zoho line from a pipeline line, and throws when ItemRef is blank, since the line
		/// is named by it. Rate and quantity are set only when present. For tax-registered
		/// organizations, NoTax and EXEMPTION both put TaxID into tax_exemption_id, and any other
		/// type into tax_id. A line left without tax_id gets tax_percentage 0.
		/// </summary>
		public void InsertInvoiceLine(SalesInvoiceLine invoiceLine, InvoiceLine dataLine) {
			HandleError<object>(() => {
				if (string.IsNullOrWhiteSpace(dataLine.ItemRef))
					throw Handler.ItemDoesNotExistsInAcccountingSystem(dataLine.Type.ToString());
				invoiceLine.name = dataLine.ItemRef;
				invoiceLine.description = dataLine.Discription;
				if (dataLine.Rate.HasValue)
					invoiceLine.rate = dataLine.Rate.Value;
				if (dataLine.Qty.HasValue)
					invoiceLine.quantity = dataLine.Qty.Value;
				if (IsTaxRegistered) {
					if (dataLine.TaxType == TaxType.NoTax)
						invoiceLine.tax_exemption_id = dataLine.TaxID;
					else if (dataLine.TaxType == TaxType.EXEMPTION)
						invoiceLine.tax_exemption_id = dataLine.TaxID;
					else invoiceLine.tax_id = dataLine.TaxID;
				}
				if (dataLine.Tags.Count > 0) {
					invoiceLine.tags = new List<ReportingTag>();
					foreach (var item in dataLine.Tags) {
						invoiceLine.tags.Add(new ReportingTag() {
							tag_id = item.Key.ID,
							tag_option_id = item.Value.ID
						});
					}
				}
				if (string.IsNullOrWhiteSpace(invoiceLine.tax_id))
					invoiceLine.tax_percentage = 0;
				return null;
			});
		}

		/// <summary>
		/// Creates a Zoho customer contact whose company_name is the customer code, which is how
		/// GetCustomer finds it later. The first contact person takes the phone, or the mobile when
		/// there is no phone. A second person carries the first and last names, with "Unknown" when
		/// there is no last name. Tax-registered organizations also get the taxable flag, a
		/// treatment and a country code.
		/// </summary>
		public override object InsertCustomer(Customer customer) {
			return HandleError(() => {
				Contact contact = new Contact() {
					company_name = customer.CustomerCode,
					contact_name = customer.FullName,
					contact_type = "customer",
					contact_persons = new List<ContactPerson>() {
						new ContactPerson() {
							phone = customer.Phone ?? customer.Mobile,
							mobile = !string.IsNullOrWhiteSpace(customer.Mobile) ? customer.Mobile : null
						}
					}
				};
				if (IsTaxRegistered) {
					contact.is_taxable = true;
					contact.tax_id = null;
					switch (ConnectionSettings.Country) {
						case "GCC":
						case "Bahrain":
						case "KSA":
						case "Oman":
						case "Kuwait":
							contact.tax_treatment = "vat_not_registered";
							break;
						case "India":
							contact.gst_treatment = "business_none";
							break;
					}
					// Country codes are set only for the GCC group; GCC itself maps to BH.
					switch (ConnectionSettings.Country) {
						case "GCC":
						case "Bahrain":
							contact.country_code = "BH";
							break;
						case "KSA":
							contact.country_code = "SA";
							break;
						case "Oman":
							contact.country_code = "OM";
							break;
						case "Kuwait":
							contact.country_code = "KW";
							break;
					}
				}

				ContactPerson person = new ContactPerson();
				if (!string.IsNullOrWhiteSpace(customer.FirstName))
					person.first_name = customer.FirstName;
				person.last_name = !string.IsNullOrWhiteSpace(customer.LastName) ? customer.LastName : "Unknown";

				if (!string.IsNullOrWhiteSpace(customer.Mobile))
					person.mobile = customer.Mobile;
				if (!string.IsNullOrWhiteSpace(customer.Phone))
					person.phone = customer.Phone;
				contact.branch_Id = GetBranchId();
				contact.contact_persons.Add(person);
				if(customer.Tags.Count>0)
				{
					contact.tags = new List<ReportingTag>();
					foreach (var item in customer.Tags) {
						contact.tags.Add(new ReportingTag() {
							tag_id = item.Key.ID,
							tag_option_id = item.Value.ID
						});
					}
				}
				var ret = zohoRequest.Post<ContactResponse>(contact, BaseUrl + "contacts?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID).Contact;

				return ret;
			});
		}

		/// <summary>
		/// Reuses the contact found by customer code and inserts one only when the lookup returns
		/// null.
		/// </summary>
		public override object GetOrInsertCustomer(Customer customer) {
			return HandleError<object>(() => {
				Contact orgCrtomer = (Contact)GetCustomer(customer.CustomerCode);
				if (orgCrtomer == null)
					return InsertCustomer(customer);
				return orgCrtomer;
			});
		}

		/// <summary>
		/// Returns each item's id and name from the combined pages.
		/// </summary>
		public override List<Entry> GetItems() {
			return HandleError(() => {
				var items = zohoRequest.Get<ItemResponse>(BaseUrl + "items?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
				return items.Items.Select(o => new Entry(o.item_id, o.item_name)).ToList();
			});
		}

		/// <summary>
		/// Creates a Zoho item from the menu, modifier or size named by the token. An unknown token
		/// type throws, and so does a null item, through ItemServiceDoesntExists. For the
		/// Inventory_Service class, only Menu, LinkedMenu and StockItem items pass. The item name
		/// is returned, not a Zoho id.
		/// </summary>
		public override object InsertItem(NameToken bitem, string[] accountsName, Enum itemClass) {
			return HandleError(() => {
				return RunIntoTimeoutHandler(() => {
					MenuItem item = null;
					switch (bitem.TokenType) {
						case Models.Enum.BusinessTypeEnum.Item:
							item = DataBuilder.MakeMenuItem(bitem.Name);
							break;
						case Models.Enum.BusinessTypeEnum.ModifierItem:
							item = DataBuilder.MakeModifierItem(bitem.Name);
							break;
						case Models.Enum.BusinessTypeEnum.Size:
							item = DataBuilder.MakeSizeItem(bitem.Name);
							break;
						default:
							throw new Exception("Not implemented business type");
					}
					if (item == null)
						throw Handler.ItemServiceDoesntExists(bitem.Name);
					if (itemClass.Equals(ZohoItemClasses.Inventory_Service)) {
						switch (item.Type) {
							case MenuItem.ItemType.Menu:
							case MenuItem.ItemType.LinkedMenu:
							case MenuItem.ItemType.StockItem:
								break;
							default:
								throw new Exception("Not implemented auto type");
						}
					}
					Item zItem = new Item();
					zItem.name = item.Name;
					zItem.rate = (decimal)item.Price;
					zItem.purchase_rate = (decimal)item.Cost;
					zItem.description = "CyneRix Item";
					// accountsName holds sales, inventory and purchase account names at positions
					// 0, 1 and 2; the inventory classes read all three. Inventory_Service and any
					// other class fall through with no product type or accounts set.
					switch ((ZohoItemClasses)itemClass) {
						case ZohoItemClasses.InvoiceItem:
							zItem.product_type = "goods";
							zItem.item_type = "sales";
							zItem.account_name = accountsName[0];
							break;
						case ZohoItemClasses.Invoice_Service:
							zItem.product_type = "service";
							zItem.item_type = "sales";
							zItem.account_name = accountsName[0];
							break;
						case ZohoItemClasses.Inventory_Items:
							zItem.product_type = "goods";
							zItem.item_type = "inventory";
							zItem.account_name = accountsName[0];
							zItem.inventory_account_name = accountsName[1];
							zItem.purchase_account_name = accountsName[2];
							break;
						case ZohoItemClasses.Inventory_Services:
							zItem.product_type = "service";
							zItem.item_type = "inventory";
							zItem.account_name = accountsName[0];
							zItem.inventory_account_name = accountsName[1];
							zItem.purchase_account_name = accountsName[2];
							break;
						default:
							break;
					}
					// Every reporting tag chosen in DataBuilder is attached to the new item.
					var reportingTags = DataBuilder.GetReportingTags();
					if (reportingTags.Count > 0) {
						zItem.tags = new List<ReportingTag>();
						foreach (var tag in reportingTags) {
							zItem.tags.Add(new ReportingTag() {
								tag_id = tag.Key.ID,
								tag_option_id = tag.Value.ID
							});
						}
					}
					zohoRequest.Post<ItemResponse>(zItem, BaseUrl + "items?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					Handler.ItemServiceInsertedInAccountingSystem(item.Name);
					return zItem.name;
				});
			});
		}

		/// <summary>
		/// Looks the invoice up by the number built from the check link and returns null when it is
		/// not found. JustInvoice returns the list entry as it is, while IncludeLines makes a
		/// second request for the invoice by its id.
		/// </summary>
		public override object GetInvoice(SaleID saleAccounting, InvoiceFetchParameters parameters) {
			return HandleError(() => {
				var invoice = zohoRequest.Get<SalesInvoiceResponse>(BaseUrl + "invoices?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID + "&invoice_number=" + FromCheckLinkToInvoiceRef(saleAccounting.CheckLink)).Invoices.FirstOrDefault();
				if (parameters == InvoiceFetchParameters.IncludeLines && invoice != null)
					return (SalesInvoice)zohoRequest.Get<SalesInvoiceResponse>(BaseUrl + "invoices/" + invoice.invoice_id + "?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID).InvoiceReturn;
				else return invoice;
			});
		}

		/// <summary>
		/// A void is posted exactly as a refund.
		/// </summary>
		public override AccountSystemLogStatusEnum VoidInvoice(SaleID saleId) {
			return RefundInvoice(saleId);
		}

		/// <summary>
		/// Issues a credit note against the original invoice using lines from
		/// DataBuilder.MakeRefundInvoice, then posts refunds against the credit note for each
		/// payment method. It is not wrapped in HandleError: processId stays -1 until the start is
		/// logged, and failures before that point go through GeneralFailed.
		/// </summary>
		public override AccountSystemLogStatusEnum RefundInvoice(SaleID saleId) {

			int processId = -1;
			try {
				if (Util.TryProxy(() => ConfigurationSettings.MappingConfig.JernalAccounts.Any(o => o.Key == "Undeposited Funds"), false))
					throw Handler.SomeAccountsInNotMapped();

				processId = Handler.RefundInvoiceStarted(saleId);
				ProgressHandler.Report(new InvoiceProgressData(0, saleId));

				SalesInvoice invoice = (SalesInvoice)GetInvoice(saleId,InvoiceFetchParameters.IncludeLines);
				if (invoice == null) throw Handler.InsertInvoiceFirst(saleId);
				var targetInv = DataBuilder.MakeRefundInvoice(saleId);
				ProgressHandler.Report(new InvoiceProgressData(20, saleId));
				CreditMemo creditNote = new CreditMemo();
				// The reference ties the credit note to the invoice reference, and the number adds
				// a "Refund_" prefix to it, for example "Refund_P1234567890123".
				creditNote.reference_number = FromCheckLinkToInvoiceRef(saleId.CheckLink);
				creditNote.creditnote_number = "Refund_" + FromCheckLinkToInvoiceRef(saleId.CheckLink);
				creditNote.customer_id = invoice.customer_id;
				creditNote.date = saleId.RegDate.Value.ToString("yyyy-MM-dd");
				creditNote.discount = invoice.discount;
				creditNote.is_inclusive_tax = invoice.is_inclusive_tax;
				// The treatments and place of supply are copied so the credit note's tax handling
				// matches the invoice.
				creditNote.tax_treatment = invoice.tax_treatment;
				creditNote.vat_treatment = invoice.vat_treatment;
				creditNote.gst_treatment = invoice.gst_treatment;
				creditNote.place_of_supply = invoice.place_of_supply;
				creditNote.line_items = new List<SalesInvoiceLine>();
				foreach (var item in targetInv.Lines) {
					SalesInvoiceLine invoiceLine = new SalesInvoiceLine();
					creditNote.line_items.Add(invoiceLine);
					InsertInvoiceLine(invoiceLine, item);
					if (item.NeedInventoryAdjustment && IsInventoryItem(item.ItemRef))
						InsertInventoryAdjustment(item.InventoryAdjustmentData);
				}
				var creditNoteRes = zohoRequest.Post<CreditMemoResponse>(creditNote, BaseUrl + "creditnotes?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID + "&invoice_id=" + invoice.invoice_id);
				ProgressHandler.Report(new InvoiceProgressData(50, saleId));
				// Payments are grouped by PayCode and summed, so cash lines of 30 and 20 become
				// one cash refund of 50.
				var payments = DataBuilder.MakePaymentsMethod(saleId)
							.GroupBy(o => o.PayCode)
							.Select(o => new object[] { o.Key, o.DefaultIfEmpty().Sum(a => a.Received) });
				var remainingBalance = creditNoteRes.CreditNote.balance.Value;
				decimal totalPaid = 0;
				foreach (var eachPay in payments) {
					var paymentPayCode = eachPay[0].ToString();
					// Each sum is rounded to the controller's fraction and made positive before it
					// is checked against the credit note balance.
					var amount = Math.Abs(this.ToControllerFraction(Convert.ToDecimal(eachPay[1])));
					if (amount > 0) {
						totalPaid += amount;
						// Refunds stop at the credit note balance; the payment that would go past
						// it is reduced. For example, with a balance of 100 and payments of 60 and
						// 70, the refunds are 60 and 40. Any payment after that point is
						// skipped.
						if (totalPaid > remainingBalance)
							amount -= (totalPaid - remainingBalance);
						if (amount <= 0)
							continue;
						// The mapped account ID serves as both refund mode and source account. An
						// unmapped pay code throws PaymentMethodInNotMapped, and any refunds
						// already posted for earlier pay codes stay in place.
						var cashoutID = Util.TryProxy(() => ConfigurationSettings.MappingConfig.PaymentsMethod.SingleOrDefault(o => o.Key == paymentPayCode).Value.ID, null);
						if (!string.IsNullOrWhiteSpace(cashoutID)) {
							CreditMemoRefund refund = new CreditMemoRefund() {
								date = creditNote.date,
								amount = amount,
								refund_mode = cashoutID,
								reference_number = FromCheckLinkToInvoiceRef(saleId.CheckLink),
								from_account_id = cashoutID
							};

							zohoRequest.Post<Response>(refund, BaseUrl + "creditnotes/" + creditNoteRes.CreditNote.creditnote_id + "/refunds?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
						} else throw Handler.PaymentMethodInNotMapped(paymentPayCode);
					}
				}
				Handler.RefundInvoiceDone(processId, saleId);
				return AccountSystemLogStatusEnum.Done;
			} catch (Exception ex) {
				if (processId == -1)
					throw Handler.GeneralFailed(ex);
				throw Handler.RefundInvoiceError(processId, saleId, ex);
			} finally {
				ProgressHandler.Report(new InvoiceProgressData(100, saleId));
			}
		}

		/// <summary>
		/// Changes an invoice's payment method by deleting the invoice's payments and inserting
		/// them again from the current sale data. The finally block calls ChangePaymentMethodDone
		/// even after a failure, with processId still -1 if the start was never logged.
		/// </summary>
		public override void ChangeInvoicePaymentMethod(SaleID saleId) {
			HandleError<object>(() => {
				int processId = -1;
				try {
					processId = Handler.ChangePaymentMethodBegin(saleId);
					ProgressHandler.Report(new InvoiceProgressData(0, saleId));
					DeletePayments(saleId);
					Handler.ChangePaymentMethodDeletePayments(processId, saleId);
					ProgressHandler.Report(new InvoiceProgressData(50, saleId));
					InsertPayments(saleId);
					Handler.ChangePaymentMethodInsertPayments(processId, saleId);
					ProgressHandler.Report(new InvoiceProgressData(80, saleId));
				} catch (Exception ex) {
					throw Handler.ChangePaymentError(processId, saleId, ex);
				} finally {
					Handler.ChangePaymentMethodDone(processId, saleId, saleId.TAMT.GetValueOrDefault());
					ProgressHandler.Report(new InvoiceProgressData(100, saleId));
				}
				return null;
			});
		}

		/// <summary>
		/// References of at least 13 characters give their last five characters, so
		/// "P1234567890123" yields "90123"; shorter references or null give null.
		/// </summary>
		public override string InvoiceRefToCheckNumber(string accountingInvoiceRef) {
			if (accountingInvoiceRef != null && accountingInvoiceRef.Length >= 13)
				return accountingInvoiceRef.Right(5);
			return null;
		}

		/// <summary>
		/// Takes the trimmed prefix plus the last 13 characters of the check link, so prefix "P"
		/// and "XY1234567890123" give "P1234567890123". Links shorter than 13 characters, or null,
		/// give null.
		/// </summary>
		public override string FromCheckLinkToInvoiceRef(string checkLink) {
			if (checkLink != null && checkLink.Length >= 13)
				return ConfigurationSettings.WorkflowInvoiceConfig.Prefix?.Trim() + checkLink.Right(13);
			return null;
		}

		/// <summary>
		/// Clears the cache and the stored token info, then deletes the files in the current user's
		/// Cookies folder. A file that cannot be deleted is counted and passed over. It returns
		/// true whatever deleteAccountingData holds.
		/// </summary>
		public override bool OnClear(bool deleteAccountingData, GeneralProgress progress) {
			ClearCache();
			Repositories.AccountingSystemRepository.RemoveTokenInfo(SystemType);
			var filenames = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Cookies));
			int faildCount = 0;
			foreach (var item in filenames) {
				try {
					File.Delete(item);
				} catch {
					faildCount++;
				}
			}
			return true;
		}

		/// <summary>
		/// First deletes any journals that carry this cash link as reference, so sending the same
		/// cash-in again replaces the entry rather than adding a second one. It then posts the new
		/// journal and returns the amount of its first line as Zoho recorded it.
		/// </summary>
		public override decimal InsertCashierIn(CashID cashID) {
			return HandleError(() => {
				int processId = -1;
				try {
					processId = Handler.InsertCashierInBegin(cashID, AccountSystemLogOperationEnum.CashierIn);
					ProgressHandler.Report(new CashProgressData(0, cashID));
					foreach (var o in Getjournals(cashID.ToCashLink())) {
						zohoRequest.Delete<JournalResponse>(BaseUrl + "journals/" + o.journal_id + "?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
						ProgressHandler.Report(new CashProgressData(20, cashID));
					}
					var journal = CreateZohoJournalObject(DataBuilder.MakeCashierIn(cashID));
					ProgressHandler.Report(new CashProgressData(40, cashID));
					var balance = zohoRequest.Post<JournalResponse>(journal, BaseUrl + "journals?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID).Journal.line_items.First().amount.Value;
					ProgressHandler.Report(new CashProgressData(80, cashID));
					Handler.CashierInDone(processId, cashID, balance);
					return balance;
				} catch (Exception ex) {
					throw Handler.InsertCashierInError(processId, cashID, ex);
				} finally {
					ProgressHandler.Report(new CashProgressData(100, cashID));
				}
			});
		}

		/// <summary>
		/// Uses the same delete-then-post steps as InsertCashierIn, with the pay-in journal built
		/// by DataBuilder.
		/// </summary>
		public override decimal InsertPayIn(CashID cashID) {
			return HandleError(() => {
				int processId = -1;
				try {
					processId = Handler.InsertPayInBegin(cashID, AccountSystemLogOperationEnum.PayIn);
					ProgressHandler.Report(new CashProgressData(0, cashID));
					foreach (var o in Getjournals(cashID.ToCashLink())) {
						zohoRequest.Delete<JournalResponse>(BaseUrl + "journals/" + o.journal_id + "?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
						ProgressHandler.Report(new CashProgressData(20, cashID));
					}
					var journal = CreateZohoJournalObject(DataBuilder.MakePayIn(cashID));
					ProgressHandler.Report(new CashProgressData(40, cashID));
					var balance = zohoRequest.Post<JournalResponse>(journal, BaseUrl + "journals?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID).Journal.line_items.First().amount.Value;
					ProgressHandler.Report(new CashProgressData(80, cashID));
					Handler.PayInDone(processId, cashID, balance);
					return balance;
				} catch (Exception ex) {
					throw Handler.InsertPayInError(processId, cashID, ex);
				} finally {
					ProgressHandler.Report(new CashProgressData(100, cashID));
				}
			});
		}

		/// <summary>
		/// Uses the same delete-then-post steps as InsertCashierIn, with the pay-out journal built
		/// by DataBuilder.
		/// </summary>
		public override decimal InsertPayOut(CashID cashID) {
			return HandleError(() => {
				int processId = -1;
				try {
					processId = Handler.InsertPayOutBegin(cashID, AccountSystemLogOperationEnum.PayOut);
					ProgressHandler.Report(new CashProgressData(0, cashID));
					foreach (var o in Getjournals(cashID.ToCashLink())) {
						zohoRequest.Delete<JournalResponse>(BaseUrl + "journals/" + o.journal_id + "?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
						ProgressHandler.Report(new CashProgressData(20, cashID));
					}
					var journal = CreateZohoJournalObject(DataBuilder.MakePayOut(cashID));
					ProgressHandler.Report(new CashProgressData(40, cashID));
					var balance = zohoRequest.Post<JournalResponse>(journal, BaseUrl + "journals?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID).Journal.line_items.First().amount.Value;
					ProgressHandler.Report(new CashProgressData(80, cashID));
					Handler.PayOutDone(processId, cashID, balance);
					return balance;
				} catch (Exception ex) {
					throw Handler.InsertPayOutError(processId, cashID, ex);
				} finally {
					ProgressHandler.Report(new CashProgressData(100, cashID));
				}
			});
		}

		/// <summary>
		/// Finds manual journals by reference number across all pages; the cash operations use it
		/// to find earlier postings.
		/// </summary>
		private List<ManualJournal> Getjournals(string referenceNumber) {
			var res = zohoRequest.Get<ManualJournalResponse>(BaseUrl + "journals?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID + "&reference_number=" + referenceNumber);
			return res.Journals;
		}

		public override void InsertInventoryAdjustment(Models.IntegrationAccSystem.DataModels.InventoryAdjustment invAdjustData) {
			HandleError<object>(() => {
				if (invAdjustData != null)
					return null;
				throw Handler.InsertInventoryAdjustmentError_NoInventoryData(invAdjustData);
			});
		}

		/// <summary>
		/// Posts one journal for a shift summary without deleting earlier ones, so calling it again
		/// for the same shift adds another journal.
		/// </summary>
		public override void InsertSummeryJournal(CashieroutID shift) {
			HandleError<object>(() => {
				var processId = Handler.InsertSummeryJournalStarted(shift);
				try {
					ProgressHandler.Report(new SummeryProgressData(0, shift));
					SummeryEntry journal = DataBuilder.MakeSummeryJournal(shift);
					var zJournal = CreateZohoJournalObject(journal.Journal);
					ProgressHandler.Report(new SummeryProgressData(10, shift));
					zohoRequest.Post<JournalResponse>(zJournal, BaseUrl + "journals?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					ProgressHandler.Report(new SummeryProgressData(50, shift));
					Handler.InesertSummeryJournalDone(processId, shift);
					return null;
				} catch (Exception ex) {
					throw Handler.InesertSummeryJournaError(processId, shift, ex);
				} finally {
					ProgressHandler.Report(new SummeryProgressData(100, shift));
				}
			});
		}

		/// <summary>
		/// Posts the service-provider expense journal built by DataBuilder; like the summary
		/// journal, nothing is deleted first.
		/// </summary>
		public override void InsertServiceProviderExpense(ServiceProviderTenderID tenderID) {
			HandleError<object>(() => {
				var processId = Handler.InsertServiceProviderExpsenseJournalStarted(tenderID);
				try {
					ProgressHandler.Report(new ServiceProviderTenderProgressData(0, tenderID));
					var journalENtry = DataBuilder.MakeServiceProviderExpenseJournal(tenderID);
					var journal = CreateZohoJournalObject(journalENtry);
					ProgressHandler.Report(new ServiceProviderTenderProgressData(20, tenderID));
					zohoRequest.Post<JournalResponse>(journal, BaseUrl + "journals?organization_id=" + GetConnectionSettings<ZohoConnectionSettings>().OrgnaizationID);
					Handler.InsertServiceProviderExpsenseJournalDone(processId, tenderID);
					return null;
				} catch (Exception ex) {
					throw Handler.InesertServiceProviderJournaError(processId, tenderID, ex);
				} finally {
					ProgressHandler.Report(new ServiceProviderTenderProgressData(100, tenderID));
				}
			});
		}

		/// <summary>
		/// Resets DataBuilder's per-batch state before each sync run.
		/// </summary>
		public override void BeforeSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler) {
			DataBuilder.ResetLocalVariables();
		}

		/// <summary>
		/// Returns null, so there are no follow-up results after a sync.
		/// </summary>
		public override IEnumerable<Tuple<object, AccountSystemLogStatusEnum>> AfterSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler) {
			return null;
		}


		/// <summary>
		/// Sends every Books API call through one HttpClient whose Authorization header Connect
		/// maintains. Each call passes through WrapRequest for session handling and through
		/// EnsureZohoResponse for error checking.
		/// </summary>
		class ZohoRequest {
			ZohoBooksController _controller;
			public HttpClient AuthorizedHttpClient { get; set; }
			public CookieContainer Cookies = new CookieContainer();
			private int _maxAPICall;
			public object LockAuthChecker { get; } = new object();

			/// <summary>
			/// The ServicePointManager settings for TLS 1.2 and Expect100Continue apply to the
			/// whole process, not just this client.
			/// </summary>
			internal ZohoRequest(ZohoBooksController controller, int maxAPICall) {
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				_controller = controller;
				_maxAPICall = maxAPICall;
				ServicePointManager.Expect100Continue = true;
				// The client shares the Cookies container that GenerateAccessToken also uses.
				AuthorizedHttpClient = new HttpClient(new HttpClientHandler() {
					CookieContainer = Cookies,
					
				});
			}

			/// <summary>
			/// Outside a session, and without manual open and close, a request is wrapped in its
			/// own Connect and Disconnect. Inside a session, an expired stored token causes a
			/// reconnect first. On failure in automatic mode the session is closed, and the
			/// original exception is rethrown unchanged; this keeps the InsertInvoice duplicate
			/// check working.
			/// </summary>
			private T WrapRequest<T>(Func<T> request) {

				try {
					T retRes = default(T);
					if (!_controller.sessionBegin && !_controller.UseManualOpenCloseConnection) {
						_controller.Connect();
						retRes = request();
						_controller.Disconnect();
					} else {
						if (AccountingSystemRepository.GetTokenExpire(AccountingSystemEnum.ZohoBooks) < DateTime.Now) {
							_controller.Disconnect();
							_controller.Connect();
						}
						retRes = request();
					}
					return retRes;
				} catch {
					if (!_controller.UseManualOpenCloseConnection)
						if (_controller.sessionBegin)
							_controller.Disconnect();
					throw;
				}
			}

			internal T Post<T>(object postData, string url) where T : Response {
				return PostOrPut<T>(HttpMethod.Post, postData, url);
			}

			internal T Put<T>(object postData, string url) where T : Response {
				return PostOrPut<T>(HttpMethod.Put, postData, url);
			}

			/// <summary>
			/// Sends the object as a form-encoded body with one field, JSONString, holding its JSON
			/// with nulls left out; a null object sends "{}". The send runs under LockAuthChecker
			/// so the header cannot change mid-request. An empty reply falls back to the HTTP
			/// status check, and a JSON reply is judged by its code.
			/// </summary>
			private T PostOrPut<T>(HttpMethod method, object postData, string url) where T : Response {
				return WrapRequest(() => {
					HttpRequestMessage request = new HttpRequestMessage(method, url);
					List<KeyValuePair<string, string>> data = new List<KeyValuePair<string, string>>();
					if (postData != null)
						data.Add(new KeyValuePair<string, string>("JSONString", Newtonsoft.Json.JsonConvert.SerializeObject(postData, new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore })));
					else data.Add(new KeyValuePair<string, string>("JSONString", "{}"));
					FormUrlEncodedContent content = new FormUrlEncodedContent(data);
					request.Content = content;
					request.Content.Headers.Add("charset", "UTF-8");
					HttpResponseMessage res = null;
					lock (LockAuthChecker) {
						res = AuthorizedHttpClient.SendAsync(request).Result;
					}
					var resStr = res?.Content?.ReadAsStringAsync()?.Result;
					if (string.IsNullOrWhiteSpace(resStr))
						res.EnsureSuccessStatusCode();
					var x = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(resStr);
					EnsureZohoResponse(x);
					request.Content?.Dispose();
					return x;
				});
			}

			/// <summary>
			/// Follows page_context by asking again with "&amp;page=n" added to the original URL
			/// until has_more_page is no longer true. When there are several pages, it joins them
			/// into the last response by reflection over every IList property. Any failure while
			/// fetching a page is rethrown as a new exception whose message is the full text of the
			/// original.
			/// </summary>
			internal T Get<T>(string url) where T : Response {
				return WrapRequest(() => {
					string url1 = url;
					List<T> responses = new List<T>();
					int pageCount = 1;
					//When get PageContext > 1 loop again and again, and eventually combine it in one response
					do {
						try {
							HttpResponseMessage res = null;
							lock (LockAuthChecker) {
								res = AuthorizedHttpClient.GetAsync(url).Result;
							}
							var resStr = res?.Content?.ReadAsStringAsync()?.Result;
							if (string.IsNullOrWhiteSpace(resStr))
								res.EnsureSuccessStatusCode();
							responses.Add(Newtonsoft.Json.JsonConvert.DeserializeObject<T>(resStr));
							EnsureZohoResponse(responses.Last());
							if (responses.Last().page_context != null && responses.Last().page_context.has_more_page == true) {
								// Builds from url1 so page numbers replace each other rather than
								// piling up; the URL already has a query string, hence the
								// ampersand.
								url = url1 + "&page=" + (++pageCount).ToString();
							}
						} catch (Exception e) { throw new Exception(e.ToString()); }
					} while (responses.Last().page_context != null && responses.Last().page_context.has_more_page == true);

					T retResponse = responses.Last();
					//Combine results
					if (pageCount > 1) {
						// Each earlier page is keyed to its list properties so the same property
						// can be read from it by name.
						Dictionary<T, IEnumerable<PropertyInfo>> listResponses = new Dictionary<T, IEnumerable<PropertyInfo>>();
						responses.Except(Enumerable.Repeat(retResponse, 1)).ToList().ForEach(r => {
							listResponses.Add(r, r.GetType().GetProperties().Where(o => typeof(IList).IsAssignableFrom(o.PropertyType)));
						});
						foreach (var orginalProp in retResponse.GetType().GetProperties().Where(o => typeof(IList).IsAssignableFrom(o.PropertyType))) {
							var list = orginalProp.GetValue(retResponse) as IList;
							// List properties that are null on the last page are left as they are.
							if (list != null) {
								int originalCount = list.Count;
								foreach (var item in listResponses) {
									foreach (var ret in item.Value.Single(o => o.Name == orginalProp.Name).GetValue(item.Key) as IList) {
										list.Add(ret);
									}
								}
								//order is important for yhe zoho api
								if (originalCount > 0) {
									// The last page's own items were first in the list, so they
									// are moved behind the appended ones. For pages A, B and C,
									// the list [c] becomes [c, a, b] and then [a, b, c], following
									// the order in which the dictionary lists the earlier pages.
									foreach (var item in list.OfType<object>().Take(originalCount).ToArray()) {
										list.Remove(item);
										list.Add(item);
									}
								}
								orginalProp.SetValue(retResponse, list);
							}
						}
					}
					return retResponse;
				});
			}

			/// <summary>
			/// Sends the DELETE under the lock and checks the reply the same way as PostOrPut.
			/// </summary>
			internal T Delete<T>(string url) where T : Response {
				return WrapRequest(() => {
					HttpResponseMessage res = null;
					lock (LockAuthChecker) {
						res = AuthorizedHttpClient.DeleteAsync(url).Result;
					}
					var resStr = res?.Content?.ReadAsStringAsync()?.Result;
					if (string.IsNullOrWhiteSpace(resStr))
						res.EnsureSuccessStatusCode();
					var response = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(resStr);
					EnsureZohoResponse(response);
					return response;
				});
			}

			/// <summary>
			/// A null reply, or any code other than 0, throws; Zoho's own message becomes the
			/// exception text that callers match on.
			/// </summary>
			internal static void EnsureZohoResponse(Response response) {
				if (response == null)
					throw new Exception("No Response from zoho");
				if (response.code != 0) {
					throw new Exception(response.message);
				}
			}
		}
	}
}
