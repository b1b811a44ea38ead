/*
 * Connects the point of sale to a messaging gateway over HTTP, and converts gateway orders back
 * into local orders. Each instance owns one HttpClient with a bearer header. Most methods fill a
 * request object from configuration values, read through the static getters over the CF194 and
 * CF195 entries, and post it as JSON to a named endpoint. They then read a MetaResponse envelope
 * whose Success flag decides between returning Data and throwing or logging the errors. The send
 * methods run detached on the thread pool and report their outcome only through IsPrint. GetOrder
 * goes the other way, turning an incoming webhook order into an Order with its customer, items and
 * delivery data.
 */
using Models;
using Models.CSharp;
using Models.Enum;
using Models.IntegratorsDTOs;
using Models.MetaWhatsApp;
using POPs;
using Newtonsoft.Json;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using PhoneNumbers;
using NorsaBex.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DorteRel.Pipe.WebApps
{
	/// <summary>
	/// Instance methods share _client and IsPrint. The static helpers read configuration on every
	/// call, so a changed setting applies to the next request without rebuilding the controller.
	/// </summary>
	public class MetaWhatsAppController
	{
		/// <summary>
		/// Created once in the constructor with BaseAddress and the Authorization header, so every
		/// relative endpoint path below resolves against baseUrl and carries the same bearer token.
		/// </summary>
		HttpClient _client;
        /// <summary>
        /// Set to true when a send is skipped or fails and to false when the gateway reports
        /// success. It is written from the background tasks in SendNotification and SendWhatsapp,
        /// so a read made right after those methods return can still see the value from an earlier
        /// send.
        /// </summary>
        public bool IsPrint = false;
        /// <summary>
        /// Treats catalog items as equal when their RetailerId values are equal, for LINQ
        /// operations such as Distinct or Except over ProductItem lists. Two items whose RetailerId
        /// is null are equal and both hash to 0.
        /// </summary>
        public class ProductItemComparer : IEqualityComparer<ProductItem>
        {
            /// <summary>
            /// Same reference (including two nulls) is equal. Exactly one null is unequal.
            /// Otherwise only RetailerId is compared.
            /// </summary>
            public bool Equals(ProductItem x, ProductItem y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (x is null || y is null) return false;
                return x.RetailerId == y.RetailerId;
            }

            /// <summary>
            /// Kept consistent with Equals: a null item or a null RetailerId hashes to 0, so equal
            /// items always land in the same bucket.
            /// </summary>
            public int GetHashCode(ProductItem obj)
            {
                if (obj is null) return 0;
                return obj.RetailerId?.GetHashCode() ?? 0;
            }
        }
        /// <summary>
        /// Root address for every endpoint posted to below. The UploadMenu and DeleteMenu path
        /// "PostProducts" has no leading slash, but it resolves to the same place because this
        /// address has no path segment.
        /// </summary>
        private readonly string baseUrl = "https://whatsappapi.example";
        /// <summary>
        /// Image sent for a product by CyneRixMenuToMetaCatalog when no uploaded image URL is
        /// available for that menu row.
        /// </summary>
        private const string defaultImgUrl = "https://assets.example/default-item.png";
        /// <summary>
        /// Expression-bodied, so each read re-runs ValidateSettings and re-reads configuration
        /// rather than caching a result.
        /// </summary>
        public static bool IsValid => ValidateSettings();

        /// <summary>
        /// True only when CF194 field 1 is exactly "1". Any other text disables the integration.
        /// </summary>
        public static bool IsEnabled => ZENMETOR.Util.clsConfig.codevals("CF194", 1) == "1" ? true : false;
        /// <summary>
        /// The bearer token for the gateway itself comes from the dat file value Auth under
        /// MetaWhatsAppServiceApi. This is separate from GetAuthToken, which travels inside request
        /// bodies.
        /// </summary>
        public MetaWhatsAppController()
        {
            _client = new HttpClient();
            _client.BaseAddress = new Uri(baseUrl);
            _client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", ZENMETOR.Util.clsUtil.ReadDatFileValue("MetaWhatsAppServiceApi", "Auth", true));
        }
		/// <summary>
		/// Asks the gateway to create the standard message templates for the business. It returns
		/// (true, "") on success. On an envelope failure it returns (false, text), where the text
		/// is the user title and message of every error, one per line. On a non-success HTTP status
		/// it returns (false, raw body). A network failure or a body that is not JSON still throws.
		/// </summary>
		public async Task<Tuple<bool,String>> GenerateDefaultTemplates(string businessName, string businessPhone)
		{
			var req = new WhatsAppTemplateRequest
			{
				ApplicationId = GetApplicationId(),
				AuthToken = GetAuthToken(),
				BusinessPhoneId = GetBusinessPhoneId(),
				BusinessName = businessName,
				BusinessPhone = businessPhone
			};
	
			// The body is read before the status is checked, so the HTTP-failure branch can return
			// and log the gateway's own error text.
			var httpResponse = await _client.PostAsync("/GenerateDefaultTemplates", new StringContent(JsonConvert.SerializeObject(req), System.Text.Encoding.UTF8, "application/json"));
			var response = await httpResponse.Content.ReadAsStringAsync();
			if (httpResponse.IsSuccessStatusCode)
			{
				var result = JsonConvert.DeserializeObject<MetaResponse>(response);
				if (result.Success)
				{
					return new Tuple<bool, String>(true, "");
				}
				else
				{
					var templateCloningException = new System.Text.StringBuilder();
					// Each entry of Errors must itself be a JSON GenericErrorResponse. A non-blank
					// entry that is not JSON makes DeserializeObject throw out of this method
					// instead of returning false.
					foreach (var error in result.Errors)
					{
						if (!string.IsNullOrWhiteSpace(error))
						{
							var errorResponse = JsonConvert.DeserializeObject<GenericErrorResponse>(error);
							templateCloningException.AppendLine(errorResponse.Error.ErrorUserTitle);
							templateCloningException.AppendLine(errorResponse.Error.ErrorUserMsg);
						}
					}
					// The full raw error array is logged, while the caller only gets the
					// user-facing title and message lines built above.
					ZENMETOR.Util.clsUtil.writeerrlog(JsonConvert.SerializeObject(result.Errors), true);
					return new Tuple<bool, String>(false, templateCloningException.ToString()); 
				}

			}
			else
			{
				ZENMETOR.Util.clsUtil.writeerrlog(response, true);
				return new Tuple<bool, String>(false, response);
			}
		}

		

		/// <summary>
		/// Lists the catalogs owned by the configured business manager. A non-success HTTP status
		/// throws HttpRequestException. An envelope failure throws an Exception built from Data, or
		/// from the Errors joined by newlines when Data is null. The catch rethrows unchanged, so
		/// the caller sees the original exception and stack.
		/// </summary>
		public async Task<List<Catalog>> GetCatalogs()
		{
			try
			{
				var req = new CatalogRequestModel
				{
					AuthToken = GetAuthToken(),
					BusinessManagerId = GetBusinessManagerId(),
				};
				var httpResponse = await _client.PostAsync("/GetCatalogs", new StringContent(JsonConvert.SerializeObject(req), System.Text.Encoding.UTF8, "application/json"));
				var response = await httpResponse.Content.ReadAsStringAsync();
				// Checked after the body is read but before it is parsed, so an HTTP error never
				// reaches the envelope parsing below.
				httpResponse.EnsureSuccessStatusCode();
				var res = JsonConvert.DeserializeObject<MetaResponse>(response);
				if (res.Success)
				{
					// Data is turned back into JSON text and parsed a second time as
					// GetCatalogsResponse. Success with null Data throws a NullReferenceException
					// here.
					var catalogsResponse = JsonConvert.DeserializeObject<GetCatalogsResponse>(res.Data.ToString());
					return catalogsResponse.Data;
				}
				else
				{
					if (res.Data != null)
					{
						throw new Exception(JsonConvert.SerializeObject(res.Data as GenericErrorResponse));
					}
					else
					{
						throw new Exception(string.Join(System.Environment.NewLine, res.Errors));
					}
				}
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Fetches the catalog linked to the configured business phone. It uses the same request
		/// flow and error rules as GetCatalogs, but returns a single catalog or null.
		/// </summary>
		public async Task<Catalog> GetLinkedCatalog()
		{
			try
			{
				var req = new GenericPOPsRequest
				{
					ApplicationId = GetApplicationId(),
					AuthToken = GetAuthToken(),
					BusinessPhoneId = GetBusinessPhoneId(),
				};
				var httpResponse = await _client.PostAsync("/GetLinkedCatalog", new StringContent(JsonConvert.SerializeObject(req), System.Text.Encoding.UTF8, "application/json"));
				var response = await httpResponse.Content.ReadAsStringAsync();
				httpResponse.EnsureSuccessStatusCode();
				var res = JsonConvert.DeserializeObject<MetaResponse>(response);
				if (res.Success)
				{
					var catalogsResponse = JsonConvert.DeserializeObject<GetCatalogsResponse>(res.Data.ToString());
					// An empty list means no catalog is linked, and the caller gets null. When
					// several are returned, only the first is used.
					if (catalogsResponse.Data.Count == 0) return null;
					return catalogsResponse.Data.First();
				}
				else
				{
					if (res.Data != null)
					{
						throw new Exception(JsonConvert.SerializeObject(res.Data as GenericErrorResponse));
					}
					else
					{
						throw new Exception(string.Join(System.Environment.NewLine, res.Errors));
					}
				}
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Sends a free-text message to one number. Blank phone or message returns at once without
		/// a request. Every exception, including a non-success status from EnsureSuccessStatusCode,
		/// is logged and swallowed, so callers never learn of a failure.
		/// </summary>
		public async Task SendTextMessage(string phone, string message)
		{
			try
			{
				if (string.IsNullOrWhiteSpace(phone) || string.IsNullOrWhiteSpace(message))
				{
					return;
				}
				// The whole message travels as one text parameter, and the template language is
				// always en regardless of the text.
				var request = new WhatsAppMessageRequest
				{
					SenderId = GetSenderPhoneId(),
					Token = GetAuthToken(),
					MessageType = MessageType.text.ToString(),
					ReceiverNumber = phone,

					MessageData = new AdditionalData
					{
						Parameters = new List<Parameter>
						{
							new Parameter
							{
								ParameterType = ParameterType.text.ToString(),
								Value = message
							}
						},
						TemplateLanguage = SupportedLanguages.en.ToString()
					}
				};
				// Unlike the template sends, this one is awaited, so the caller's await completes
				// only after the gateway answers or the exception is logged.
				var httpResponse = await _client.PostAsync("/SendWhatsAppMessage", new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
				var response = await httpResponse.Content.ReadAsStringAsync();
				httpResponse.EnsureSuccessStatusCode();
				var result = JsonConvert.DeserializeObject<MetaResponse>(response);
				if (result.Success)
				{
					if (result.Data != null)
					{
						ZENMETOR.Util.clsUtil.writeerrlog(JsonConvert.SerializeObject(JsonConvert.DeserializeObject<GenericErrorResponse>(JsonConvert.SerializeObject(result.Data))), true);
					}
					else
					{
						ZENMETOR.Util.clsUtil.writeerrlog(JsonConvert.SerializeObject(result.Errors), true);
					}
				}
			}
			catch (Exception ex)
			{
				ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
			}
		}
        /// <summary>
        /// Returns CF195 field 9 unchanged. UpdateLastTime is the writer that pairs with this
        /// value.
        /// </summary>
        public static string GetLastUploadTime()
        {
            return ZENMETOR.Util.clsConfig.codevals("CF195", 9);
        }
        /// <summary>
        /// Sends a template notification to a phone without waiting for the result. process 'A'
        /// selects the arrival template, 'D' departure and 'W' the waiting-list template. Any other
        /// code returns without sending and without touching IsPrint. The outcome is visible only
        /// through IsPrint and the error log.
        /// </summary>
        public void SendNotification( string phone, char process)
        {
            // The task is discarded on purpose. Every exception is caught inside it, so nothing
            // escapes as an unobserved task fault.
            _ = Task.Run(async () =>
            {
                try
                {
                    // A blank phone sets IsPrint to true and sends nothing.
                    if (string.IsNullOrWhiteSpace(phone))
                    {
                        IsPrint = true;
                        return;
                    }
                    var request = new WhatsAppMessageRequest();
                    var storeName = Util.GetStoreName();
                    var storePhone = Util.GetStorePhone(true);
                    var storeDialCode = Util.GetStoreDialCode();

                    request.MessageData = new AdditionalData();

                    string[] parameters;
                    string fullTemplate;

                    // Each case yields a template string in the form name(language) and the values
                    // that fill its body placeholders in order.
                    switch (process)
                    {
                        case 'A':
                            parameters = GetDeliveryNotificationParams(isArrival: true);
                            fullTemplate = GetDeliveryNotificationTemplate(isArrival: true);
                            break;

                        case 'D':
                            parameters = GetDeliveryNotificationParams(isArrival: false);
                            fullTemplate = GetDeliveryNotificationTemplate(isArrival: false);
                            break;

                        case 'W':
                            parameters = GetWaitingListNotificationParams();
                            fullTemplate = GetWaitingListTemplate();
                            break;

                        default: return;
                    }
                    // The name is the text before '('. Example: "order_ready(en_US)" gives
                    // TemplateName "order_ready", and the next line gives TemplateLanguage
                    // "en_US". A template string with no '(' throws IndexOutOfRangeException on
                    // the next line, which the catch logs before setting IsPrint.
                    request.MessageData.TemplateName = fullTemplate.Split('(')[0];
                    request.MessageData.TemplateLanguage = fullTemplate.Split('(')[1].Replace(")", "");
                    request.MessageData.Parameters = new List<Parameter>();

                    // add Generated By
                    AddGeneratedBy(request);

                    // The store-name header parameter is added first, then one body parameter per
                    // configured value. A null array from GetDeliveryNotificationParams throws
                    // here and ends in the catch with IsPrint true.
                    foreach (string param in parameters)
                    {
                        Parameter parameter = new Parameter
                        {
                            ComponentType = ComponentType.body.ToString(),
                            ParameterType = ParameterType.text.ToString(),
                            Value = param
                        };

                        request.MessageData.Parameters.Add(parameter);
                    }

                    // Message type, sender and token are filled last. Only the Parameters order
                    // matters to the template, so the property order here does not.
                    request.MessageType = MessageType.template.ToString();
                    request.SenderId = GetSenderPhoneId();
                    request.Token = GetAuthToken();
                    request.ReceiverNumber = phone;

                    //Send request
                    var httpResponse = await _client.PostAsync("/SendWhatsAppMessage",
                        new StringContent(
                            JsonConvert.SerializeObject(request),
                            System.Text.Encoding.UTF8,
                            "application/json"
                        )
                    );

                    string response = await httpResponse.Content.ReadAsStringAsync();

                    // There are three outcomes. HTTP failure logs the raw body. An envelope
                    // failure logs Data or Errors. Only a Success envelope clears IsPrint.
                    if (httpResponse.IsSuccessStatusCode)
                    {
                        // Deserialize the response
                        MetaResponse result = JsonConvert.DeserializeObject<MetaResponse>(response);
                        if (result.Success)
                        {
                            IsPrint = false;
                        }
                        else
                        {
                            // Access the success flag and error messages
                            if (result.Data != null)
                            {
                                // Data is serialized, parsed as GenericErrorResponse and
                                // serialized again, so the log holds only the fields that
                                // GenericErrorResponse declares.
                                ZENMETOR.Util.clsUtil.writeerrlog(JsonConvert.SerializeObject(JsonConvert.DeserializeObject<GenericErrorResponse>(JsonConvert.SerializeObject(result.Data))), true);
                            }
                            else
                            {
                                ZENMETOR.Util.clsUtil.writeerrlog(JsonConvert.SerializeObject(result.Errors), true);
                            }
                            IsPrint = true;
                        }
                    }
                    else
                    {
                        // Handle HTTP error
                        ZENMETOR.Util.clsUtil.writeerrlog(response, true);
                        IsPrint = true;
                    }
                }
                catch (Exception ex)
                {
                    ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                    IsPrint = true;
                }
            });
        }






        /// <summary>
        /// Tells the gateway to drop the settings stored for this installation. A non-success
        /// status is turned into an exception carrying the body, and that exception is only logged,
        /// so callers always complete normally.
        /// </summary>
        public async Task RevokeSettings()
        {
            try
            {

                // The installation is identified by the sender phone id, the POPsResaurant product
                // tag and the activation product key, which is the same triple
                // ValidateMetaSettings registers.
                var requestModel = new ValidationRequest
                {
                    SenderPhoneId = GetSenderPhoneId(),
                    POPsFor = POPsFor.POPsResaurant.ToString(),
                    POPsIdentifier = ActiviationHelper.GetInfo().Product_Key
                };

                var httpResponse = await _client.PostAsync("/RevokeSettings", new StringContent(JsonConvert.SerializeObject(requestModel), System.Text.Encoding.UTF8, "application/json"));
                if (!httpResponse.IsSuccessStatusCode)
                    throw new Exception(await httpResponse.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.Message, true);
            }
        }

        /// <summary>
        /// Sends a receipt or customer-order image as a template message without waiting. The
        /// customer must exist, the matching CanSend gate must be open for OrderType, and the
        /// customer must have a phone number. If the customer is missing or the gate is closed,
        /// nothing is sent and IsPrint keeps its previous value.
        /// </summary>
        public void SendWhatsapp(string customerCode, string checkNumber, Bitmap slip, bool isForReceipt, string OrderType = null)
        {
           _= Task.Run(async () =>
            {
                try
                {
                    int footerHeg = 100; // عدلها حسب حاجتك
                    int headerHeg = 50; // عدلها حسب حاجتك
                    int newHeight = slip.Height + footerHeg + headerHeg;

                    Bitmap combinedImage = new Bitmap(slip.Width, newHeight);

                    using (Graphics g = Graphics.FromImage(combinedImage))
                    {
                        g.FillRectangle(Brushes.White, 0, 0, combinedImage.Width, combinedImage.Height);
                    }

                    using (Graphics g = Graphics.FromImage(combinedImage))
                    {
                        g.DrawImage(slip, 0, footerHeg, slip.Width, slip.Height);
                    }

                    // The returned customer is read by column name ("Phone", "DialNumber"). A null
                    // result skips the whole send.
                    var cus = CustomerRepository.GetCustomer(customerCode);

                    if (cus != null)
                    {
                        // isForReceipt picks the gate: receipts need CanSendReceipt,
                        // customer-order slips need CanSendCustomerOrder, each checked for the
                        // same OrderType.
                        if ((CanSendReceipt(OrderType) && isForReceipt) || (CanSendCustomerOrder(OrderType) && !isForReceipt))
                        {
                            // A customer without a phone sets IsPrint to true and sends nothing.
                            if (string.IsNullOrWhiteSpace(cus["Phone"]?.ToString()))
                            {
                                IsPrint = true;
                                return;
                            }
                            var request = new WhatsAppMessageRequest();
                            var storeName = Util.GetStoreName();
                            var storePhone = Util.GetStorePhone(true);
                            var storeDialCode = Util.GetStoreDialCode();


                            // The customer's own dial code is used when present, otherwise the
                            // store's. Example: DialNumber blank, store dial code "44", Phone
                            // "7700900123" gives "+447700900123".
                            string receiverPhone = string.IsNullOrWhiteSpace(cus["DialNumber"]?.ToString()) ? "+" + storeDialCode + cus["Phone"]?.ToString() : "+" + cus["DialNumber"].ToString() + cus["Phone"]?.ToString();


                            request.MessageData = new AdditionalData();


                            string[] parameters;
                            // Template and parameter list come from the same OrderType slot, so
                            // template placeholders and configured values must be kept aligned per
                            // order type in configuration.
                            if (isForReceipt)
                            {
                                parameters = GetReceiptParams(OrderType);
                                var fullTemplate = GetSelectedReceiptTemplate(OrderType);
                                request.MessageData.TemplateName = fullTemplate.Split('(')[0];
                                request.MessageData.TemplateLanguage = fullTemplate.Split('(')[1].Replace(")", "");
                            }
                            else
                            {

                                parameters = GetCustomerOrderParams(OrderType);
                                var fullTemplate = GetSelectedCustomerOrderTemplate(OrderType);
                                request.MessageData.TemplateName = fullTemplate.Split('(')[0];
                                request.MessageData.TemplateLanguage = fullTemplate.Split('(')[1].Replace(")", "");
                            }
                            request.MessageData.Parameters = new List<Parameter>();

                            // Adds three body values first (check number, store name, store
                            // phone), so the configured parameters fill the placeholders after
                            // them.
                            AddImageParameter(request, checkNumber);

                            foreach (string param in parameters)
                            {
                                Parameter parameter = new Parameter
                                {
                                    ComponentType = ComponentType.body.ToString(),
                                    ParameterType = ParameterType.text.ToString(),
                                    Value = param
                                };

                                request.MessageData.Parameters.Add(parameter);
                            }

                            // The slip bitmap is added last, as a header document parameter.
                            AttachFileParameter(request, slip);

                            //Send message
                            request.MessageType = MessageType.template.ToString();
                            request.SenderId = GetSenderPhoneId();
                            request.Token = GetAuthToken();
                            request.ReceiverNumber = receiverPhone;

                            //Send request
                            var httpResponse = await _client.PostAsync("/SendWhatsAppMessage",
                                new StringContent(
                                    JsonConvert.SerializeObject(request),
                                    System.Text.Encoding.UTF8,
                                    "application/json"
                                )
                            );

                            // As in SendNotification, only a Success envelope clears IsPrint. An
                            // HTTP error, an envelope failure or any exception sets it to true
                            // after logging.
                            string response = await httpResponse.Content.ReadAsStringAsync();

                            if (httpResponse.IsSuccessStatusCode)
                            {
                                // Deserialize the response
                                MetaResponse result = JsonConvert.DeserializeObject<MetaResponse>(response);
                                if (result.Success)
                                {
                                    IsPrint = false;
                                }
                                else
                                {
                                    // Access the success flag and error messages
                                    if (result.Data != null)
                                    {
                                        ZENMETOR.Util.clsUtil.writeerrlog(JsonConvert.SerializeObject(JsonConvert.DeserializeObject<GenericErrorResponse>(JsonConvert.SerializeObject(result.Data))), true);
                                    }
                                    else
                                    {
                                        ZENMETOR.Util.clsUtil.writeerrlog(JsonConvert.SerializeObject(result.Errors), true);
                                    }
                                    IsPrint = true;
                                }
                            }
                            else
                            {
                                // Handle HTTP error
                                ZENMETOR.Util.clsUtil.writeerrlog(response, true);
                                IsPrint = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                    IsPrint = true;
                }
            });
        }

        /// <summary>
        /// Returns only the templates whose Status is APPROVED in any letter case. A failure
        /// envelope becomes an exception whose text is assembled from the error's type, code, user
        /// title and message, and error data. A non-success status throws HttpRequestException
        /// first.
        /// </summary>
        public async Task<List<Templates>> GetAllTemplates()
		{
			try
			{
                string businessPhoneId = GetBusinessPhoneId();
                string token = GetAuthToken();

				var req = new WhatsAppTemplateRequest
				{
					AuthToken = token,
					BusinessPhoneId = businessPhoneId,
				};
				var httpResponse = await _client.PostAsync("/GetTemplates", new StringContent(JsonConvert.SerializeObject(req), System.Text.Encoding.UTF8, "application/json"));
				var response = await httpResponse.Content.ReadAsStringAsync();
				httpResponse.EnsureSuccessStatusCode();	
				var r = JsonConvert.DeserializeObject<MetaResponse>(response);
				if (r.Success)
				{
					var rr = JsonConvert.DeserializeObject<GetTemplatesResponse>(JsonConvert.SerializeObject(r.Data));
					// A template with a null Status throws a NullReferenceException from ToUpper,
					// which ends the whole call.
					var tmp = rr.Templates.Where(m=> m.Status.ToUpper() == "APPROVED").ToList();
					return tmp;
				}
				else
				{
                    if (r.Data != null)
                    {
                        // Example message for a failure with type "OAuthException", code 190, no
                        // user title and no ErrorData: first line "OAuthException 190", second
                        // line the error Message.
                        var errResponse = JsonConvert.DeserializeObject<GenericErrorResponse>(r.Data.ToString());
                        System.Text.StringBuilder ex = new System.Text.StringBuilder();
                        ex.AppendLine($"{errResponse.Error.Type} {errResponse.Error.Code}");
                        if(!string.IsNullOrWhiteSpace(errResponse.Error.ErrorUserTitle) && !string.IsNullOrWhiteSpace(errResponse.Error.ErrorUserMsg))
                        {
                            ex.AppendLine(errResponse.Error.ErrorUserTitle + ": " + errResponse.Error.ErrorUserMsg);
                        }
                        // With ErrorData present, the Message is followed by ": " and that data
                        // serialized as JSON.
                        if (errResponse?.Error?.ErrorData == null)
                        {
                            ex.AppendLine(errResponse.Error.Message ?? "");
                        }
                        else
                        {
                            ex.AppendLine(errResponse.Error.Message + ": " + JsonConvert.SerializeObject(errResponse.Error.ErrorData));
                        }
                        throw new Exception(ex.ToString());
                    }
                    // Reached only when Data is null: the raw Errors array is thrown as its JSON
                    // text.
                    throw new Exception(JsonConvert.SerializeObject(r.Errors));
                }
			}
			catch (Exception ex)
			{
				throw;
			}
		}


		/// <summary>
		/// Registers candidate credentials passed in by the caller (not the stored ones) with the
		/// gateway. It reports the catalog feature as Active or Closed from IsCatalogEnabled. It
		/// returns true only on a Success envelope and never returns false: every other outcome
		/// throws.
		/// </summary>
		public async Task<bool> ValidateMetaSettings(string senderId, string businessId, string applciationId, string authToken)
		{
			try
			{
				var req = new ValidationRequest
				{
					BusinessPhoneId = businessId,
					ApplicationId = applciationId,
					AuthToken = authToken,
					SenderPhoneId = senderId,
					POPsIdentifier = ActiviationHelper.GetInfo().Product_Key,
					POPsFor = POPsFor.POPsResaurant.ToString(),
					Status = IsCatalogEnabled() ? "Active" : "Closed"
				};
				var httpResponse = await _client.PostAsync("/ValidateSettings", new StringContent(JsonConvert.SerializeObject(req), System.Text.Encoding.UTF8, "application/json"));
				var response = await httpResponse.Content.ReadAsStringAsync();
				httpResponse.EnsureSuccessStatusCode();
				var res = JsonConvert.DeserializeObject<MetaResponse>(response);
				if (res.Success)
				{
					return true;
				}
				else
				{
					if (res.Data != null)
					{
						throw new Exception(JsonConvert.SerializeObject(JsonConvert.DeserializeObject<GenericErrorResponse>(JsonConvert.SerializeObject(res.Data))));
					}
					else
					{
						throw new Exception(JsonConvert.SerializeObject(res.Errors));
					}
				}
			}
			catch
			{
				throw;
			}

		}

		/// <summary>
		/// Creates a catalog under the configured business manager and returns it, or null when the
		/// gateway succeeds without Data. Failures throw with the joined Errors when there are any,
		/// otherwise with Data.
		/// </summary>
		public async Task<Catalog> CreateCatalog(string catalogName)
		{
			var req = new CatalogRequestModel
			{
				ApplicationId = GetApplicationId(),
				AuthToken = GetAuthToken(),
				BusinessManagerId = GetBusinessManagerId(),
				BusinessPhoneId = GetBusinessPhoneId(),
				SenderPhoneId = GetSenderPhoneId(),
				CatalogName = catalogName
			};
			var httpResponse = await _client.PostAsync("/CreateCatalog", new StringContent(JsonConvert.SerializeObject(req), System.Text.Encoding.UTF8, "application/json"));


			var response = await httpResponse.Content.ReadAsStringAsync();
			// The envelope is parsed before EnsureSuccessStatusCode runs, so an HTTP error whose
			// body is not JSON throws from JSON parsing rather than as HttpRequestException.
			var result = JsonConvert.DeserializeObject<MetaResponse>(response);
			httpResponse.EnsureSuccessStatusCode();
			if (result.Success)
			{
				return result.Data == null ? null : JsonConvert.DeserializeObject<Catalog>(JsonConvert.SerializeObject(result.Data));

			}
			else
			{
				// Errors take priority. Data is used only when no error strings came back.
				if (result.Errors?.Length > 0)
				{
					throw new Exception(string.Join(System.Environment.NewLine, result.Errors));
				}
				else
				{
					throw new Exception(JsonConvert.SerializeObject(result.Data as GenericErrorResponse));
				}
			}
		}

		/// <summary>
		/// Pushes the selected menu items to the catalog stored in CF195 field 5, the same field
		/// GetCatalogId reads. Each pair is a product code and the method the gateway applies to
		/// it. Images are uploaded on the way, through CyneRixMenuToMetaCatalog. The HTTP status is
		/// never checked, so success is judged only by the envelope.
		/// </summary>
		public async Task UploadMenu(List<KeyValuePair<string, string>> Ids)
		{
			// Passing Ids limits the conversion to those product codes and stamps each product's
			// Method with the pair's value.
			var products = await CyneRixMenuToMetaCatalog(true, Ids);


			var catalogId = ZENMETOR.Util.clsConfig.codevals("CF195",5);
			var request = new ProductsRequestModel
			{
                StoreName = DorteRel.Repositories.OtherRepository.GetStoreName(),
				CatalogId = catalogId,
				Products = products,
				ApplicationId = GetApplicationId(),
				AuthToken = GetAuthToken(),
				BusinessPhoneId = GetBusinessPhoneId(),
			};
			var httpResponse = await _client.PostAsync("PostProducts", new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
			var response = await httpResponse.Content.ReadAsStringAsync();
			var result = JsonConvert.DeserializeObject<MetaResponse>(response);
			// A body that is not a JSON envelope throws during parsing above. A Success envelope
			// returns silently.
			if (!result.Success)
			{
				if (result.Errors?.Length > 0)
				{
					throw new Exception(JsonConvert.SerializeObject(new { Errors = result.Errors }));
				}
                else
                {
					// When Errors is empty, Data must hold a GenericErrorResponse. A null Data
					// throws a NullReferenceException here instead of the built message.
					var errResponse = JsonConvert.DeserializeObject<GenericErrorResponse>(result.Data.ToString());
                    System.Text.StringBuilder ex = new System.Text.StringBuilder();
                    ex.AppendLine($"{errResponse.Error.Type} {errResponse.Error.Code}");
                    if (!string.IsNullOrWhiteSpace(errResponse.Error.ErrorUserTitle) && !string.IsNullOrWhiteSpace(errResponse.Error.ErrorUserMsg))
                    {
                        ex.AppendLine(errResponse.Error.ErrorUserTitle + ": " + errResponse.Error.ErrorUserMsg);
                    }
                    if (errResponse?.Error?.ErrorData == null)
                    {
                        ex.AppendLine(errResponse.Error.Message ?? "");
                    }
                    else
                    {
                        ex.AppendLine(errResponse.Error.Message + ": " + JsonConvert.SerializeObject(errResponse.Error.ErrorData));
                    }
                    throw new Exception(ex.ToString());
                }

            }
		}
		/// <summary>
		/// Uses the same endpoint and error handling as UploadMenu, but sends each pair as a bare
		/// product holding only ITEM_CODE and Method. Nothing is read from the menu and no images
		/// are uploaded.
		/// </summary>
		public async Task DeleteMenu(List<KeyValuePair<string, string>> Ids)
		{
           

            var catalogId = ZENMETOR.Util.clsConfig.codevals("CF195", 5);
			var request = new ProductsRequestModel
			{
                StoreName = DorteRel.Repositories.OtherRepository.GetStoreName(),
                CatalogId = catalogId,
				Products = Ids.Select(m=> new POPsProduct
				{ ITEM_CODE = m.Key, Method = m.Value }).ToList(),
				ApplicationId = GetApplicationId(),
				AuthToken = GetAuthToken(),
				BusinessPhoneId = GetBusinessPhoneId(),
			};
			// The HTTP status is ignored here too. Only the envelope's Success flag decides
			// whether an exception is thrown.
			var httpResponse = await _client.PostAsync("PostProducts", new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
			var response = await httpResponse.Content.ReadAsStringAsync();
			var result = JsonConvert.DeserializeObject<MetaResponse>(response);
			if (!result.Success)
			{
				if (result.Errors?.Length > 0)
				{
					throw new Exception(JsonConvert.SerializeObject(new { Errors = result.Errors }));
				}
				else
				{
					var errResponse = JsonConvert.DeserializeObject<GenericErrorResponse>(result.Data.ToString());
					System.Text.StringBuilder ex = new System.Text.StringBuilder();
					ex.AppendLine($"{errResponse.Error.Type} {errResponse.Error.Code}");
					if (!string.IsNullOrWhiteSpace(errResponse.Error.ErrorUserTitle) && !string.IsNullOrWhiteSpace(errResponse.Error.ErrorUserMsg))
					{
						ex.AppendLine(errResponse.Error.ErrorUserTitle + ": " + errResponse.Error.ErrorUserMsg);
					}
					if (errResponse?.Error?.ErrorData == null)
					{
						ex.AppendLine(errResponse.Error.Message ?? "");
					}
					else
					{
						ex.AppendLine(errResponse.Error.Message + ": " + JsonConvert.SerializeObject(errResponse.Error.ErrorData));
					}
					throw new Exception(ex.ToString());
				}

			}
		}

		/// <summary>
		/// Lists the products of the catalog stored in configuration. A non-success status throws
		/// HttpRequestException. An envelope failure throws with Data or the joined Errors. Success
		/// with null Data throws a NullReferenceException during parsing.
		/// </summary>
		public async Task<List<ProductItem>> GetCatalogProducts()
		{
			var request = new GetCatalogProductsRequest
			{
				CatalogId = GetCatalogId(),
				AuthToken = GetAuthToken()
			};
			var httpResponse = await _client.PostAsync("/GetProducts", new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
			var response = await httpResponse.Content.ReadAsStringAsync();
			httpResponse.EnsureSuccessStatusCode();
			var res = JsonConvert.DeserializeObject<MetaResponse>(response);
			if (res.Success)
			{
				var productsResponse = JsonConvert.DeserializeObject<GetCatalogProductsResponse>(res.Data.ToString());
				return productsResponse.Data;
			}
			else
			{
				if (res.Data != null)
				{
					throw new Exception(JsonConvert.SerializeObject(res.Data as GenericErrorResponse));
				}
				else
				{
					throw new Exception(string.Join(System.Environment.NewLine, res.Errors));
				}
			}
		}

		/// <summary>
		/// Sends the branch profile (names, busy state, hours, location, phone) to the gateway.
		/// CF195 fields 13 and 14 must parse as dates: blank or unparsable text makes
		/// DateTime.Parse throw before any request is sent. City is always sent empty.
		/// </summary>
		public async Task UpdateBranchSettings()
		{
			// A true CF195 field 12 reports the branch as Busy, otherwise Active.
			var request = new UpdateBranchSettingsRequest
			{
				SenderPhoneId = GetSenderPhoneId(),
				ApplicationId = GetApplicationId(),
				AuthToken = GetAuthToken(),
				POPsIdentifier = ActiviationHelper.GetInfo().Product_Key,
				POPsFor = POPsFor.POPsResaurant.ToString(),

				BranchNameEN = ZENMETOR.Util.clsConfig.codevals("CF195", 10),
				BranchNameAR = ZENMETOR.Util.clsConfig.codevals("CF195", 11),
				
				Status = ZENMETOR.Util.clsConfig.codevals("CF195", 12).ToBool() ? "Busy" : "Active",
				OpeningTime = DateTime.Parse(ZENMETOR.Util.clsConfig.codevals("CF195", 13)),
				ClosingTime = DateTime.Parse(ZENMETOR.Util.clsConfig.codevals("CF195", 14)),
				Country = DorteRel.Repositories.OtherRepository.GetStoreCountry(),
				City = "",
				Phone = DorteRel.Repositories.OtherRepository.GetStorePhone(),
				Latitude = DorteRel.Repositories.OtherRepository.GetStoreLatitude(),
				Longitude = DorteRel.Repositories.OtherRepository.GetStoreLongitude()
			};
			var httpResponse = await _client.PostAsync("/UpdateBranchSettings", new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
			var response = await httpResponse.Content.ReadAsStringAsync();
			httpResponse.EnsureSuccessStatusCode();
			var result = JsonConvert.DeserializeObject<MetaResponse>(response);
			if (!result.Success)
			{
				if (result.Data != null)
				{
					throw new Exception(JsonConvert.SerializeObject(result.Data as GenericErrorResponse));
				}
				else
				{
					throw new Exception(string.Join(System.Environment.NewLine, result.Errors));
				}
			}
		}



		/// <summary>
		/// Switches the business phone to selectedCatalogId. previousCatalogId may be null when no
		/// catalog was linked before. Error handling matches UploadMenu, except that the envelope
		/// is parsed before the status is checked.
		/// </summary>
		public async Task LinkCatalog(string selectedCatalogId, string previousCatalogId = null)
		{
			var request = new CatalogLinkRequestModel
			{
				PreviousCatalogId = previousCatalogId,
				NewCatalogId = selectedCatalogId,
				AuthToken = GetAuthToken(),

				BusinessPhoneId = GetBusinessPhoneId(),
			};
			var httpResponse = await _client.PostAsync("/LinkCatalog", new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json"));
			var response = await httpResponse.Content.ReadAsStringAsync();
			var result = JsonConvert.DeserializeObject<MetaResponse>(response);
			// Runs after parsing, so an HTTP error with a JSON envelope still throws
			// HttpRequestException here, not the envelope's own message.
			httpResponse.EnsureSuccessStatusCode();
			if (!result.Success)
			{
				if (result.Errors?.Length > 0)
				{
					throw new Exception(JsonConvert.SerializeObject(new { Errors = result.Errors }));
				}
				else
				{
					var errResponse = JsonConvert.DeserializeObject<GenericErrorResponse>(result.Data.ToString());
					System.Text.StringBuilder ex = new System.Text.StringBuilder();
					ex.AppendLine($"{errResponse.Error.Type} {errResponse.Error.Code}");
					if (!string.IsNullOrWhiteSpace(errResponse.Error.ErrorUserTitle) && !string.IsNullOrWhiteSpace(errResponse.Error.ErrorUserMsg))
					{
						ex.AppendLine(errResponse.Error.ErrorUserTitle + ": " + errResponse.Error.ErrorUserMsg);
					}
					if (errResponse?.Error?.ErrorData == null)
					{
						ex.AppendLine(errResponse.Error.Message ?? "");
					}
					else
					{
						ex.AppendLine(errResponse.Error.Message + ": " + JsonConvert.SerializeObject(errResponse.Error.ErrorData));
					}
					throw new Exception(ex.ToString());
				}

			}
		}



        #region Helper
        /// <summary>
        /// The integration counts as configured only when it is enabled and the sender phone id,
        /// business phone id, application id and token are all non-blank. The &amp;&amp; chain
        /// stops at the first failed test.
        /// </summary>
        public static bool ValidateSettings()
        {
            return IsEnabled
                && !string.IsNullOrWhiteSpace(GetSenderPhoneId())
                && !string.IsNullOrWhiteSpace(GetBusinessPhoneId())
                && !string.IsNullOrWhiteSpace(GetApplicationId())
                && !string.IsNullOrWhiteSpace(GetAuthToken());
        }

        #region Pre 
        /// <summary>
        /// Catalog feature switch from CF195 field 4. It is also reported as Active or Closed
        /// during ValidateMetaSettings.
        /// </summary>
        public static bool IsCatalogEnabled()
		{
			return (ZENMETOR.Util.clsConfig.codevals("CF195", 4).ToBool());
		}

		/// <summary>
		/// The getters below return raw configuration text without trimming or checks.
		/// ValidateSettings is the only place that requires them to be non-blank.
		/// </summary>
		public static string GetSenderPhoneId()
		{
			return ZENMETOR.Util.clsConfig.codevals("CF194", 2);
		}

		public static string GetBusinessPhoneId()
		{
			return ZENMETOR.Util.clsConfig.codevals("CF194", 3);
		}

		public static string GetApplicationId()
		{
			return ZENMETOR.Util.clsConfig.codevals("CF194", 4);
		}

		/// <summary>
		/// Token sent inside request bodies. It is independent of the bearer header set on _client.
		/// </summary>
		public static string GetAuthToken()
		{
			return ZENMETOR.Util.clsConfig.codevals("CF194", 5);
		}
        public static string GetBusinessManagerId()
        {
            return ZENMETOR.Util.clsConfig.codevals("CF195", 7);
        }
        /// <summary>
        /// Same field that UploadMenu and DeleteMenu read directly for CatalogId.
        /// </summary>
        public static string GetCatalogId()
        {
            return ZENMETOR.Util.clsConfig.codevals("CF195", 5);
        }

        public static string GetCatalogName()
        {
            return ZENMETOR.Util.clsConfig.codevals("CF195", 6);
        }
        /// <summary>
        /// Maps the stored code to the flow order names that GetOrder switches on: "1" TakeOut, "2"
        /// DriveThru, "3" Delivery. "0" and anything else give "None".
        /// </summary>
        public static string GetReceivedOrderType()
        {
            switch (ZENMETOR.Util.clsConfig.codevals("CF195", 8))
            {
                case "1":
                    return "TakeOut";
                case "2":
                    return "DriveThru";
                case "3":
                    return "Delivery";
                case "0":
                default:                    
                    return "None";
            }
        }
        /// <summary>
        /// CF194 field 6 holds four template strings separated by '|', in the slots dine-in,
        /// default, drive-thru and delivery. Example: "a(en)|b(en)|c(ar)|d(en)" with orderType "C"
        /// gives "c(ar)".
        /// </summary>
        private static string GetSelectedReceiptTemplate(string orderType)
        {
            string template;
            // Matching is exact and case-sensitive: "DineIn" or null falls to the default slot. A
            // field with fewer segments throws IndexOutOfRangeException for the missing slot.
            switch (orderType)
            {
                case "DINEIN":
                case "D":
                    template = ZENMETOR.Util.clsConfig.codevals("CF194", 6).Split('|')[0];
                    break;
                case "DRIVETHRU":
                case "C":
                    template = ZENMETOR.Util.clsConfig.codevals("CF194", 6).Split('|')[2];
                    break;
                case "DELIVERY":
                case "R":
                    template = ZENMETOR.Util.clsConfig.codevals("CF194", 6).Split('|')[3];
                    break;
                default:
                    // Default one if the order type is not defined
                    template = ZENMETOR.Util.clsConfig.codevals("CF194", 6).Split('|')[1];
                    break;
            }

            return template;
        }

        /// <summary>
        /// Same four-slot layout as GetSelectedReceiptTemplate, read from CF194 field 7 for
        /// customer-order slips.
        /// </summary>
        public static string GetSelectedCustomerOrderTemplate(string orderType)
        {
            string template;
            switch (orderType)
            {
                case "DINEIN":
                case "D":
                    template = ZENMETOR.Util.clsConfig.codevals("CF194", 7).Split('|')[0];
                    break;
                case "DRIVETHRU":
                case "C":
                    template = ZENMETOR.Util.clsConfig.codevals("CF194", 7).Split('|')[2];
                    break;
                case "DELIVERY":
                case "R":
                    template = ZENMETOR.Util.clsConfig.codevals("CF194", 7).Split('|')[3];
                    break;

                default:
                    // Default one if the order type is not defined
                    template = ZENMETOR.Util.clsConfig.codevals("CF194", 7).Split('|')[1];
                    break;
            }

            return template;
        }

        /// <summary>
        /// Unlike templates, each order type has its own field: 14 dine-in, 15 default, 16
        /// drive-thru, 17 delivery. Each field is split on '|' into placeholder values in order.
        /// Example: "Thanks|See you" gives two body parameters, and an empty field gives one empty
        /// parameter.
        /// </summary>
        public static string[] GetReceiptParams(string orderType = null)
        {
            string[] parameters;
            switch (orderType)
            {
                case "DINEIN":
                case "D":
                    parameters = ZENMETOR.Util.clsConfig.codevals("CF194", 14).Split('|');
                    break;
                case "DRIVETHRU":
                case "C":
                    parameters = ZENMETOR.Util.clsConfig.codevals("CF194", 16).Split('|');
                    break;
                case "DELIVERY":
                case "R":
                    parameters = ZENMETOR.Util.clsConfig.codevals("CF194", 17).Split('|');
                    break;
                default:
                    // Default one if the order type is not defined
                    parameters = ZENMETOR.Util.clsConfig.codevals("CF194", 15).Split('|');

                    break;
            }

            return parameters;
        }

        /// <summary>
        /// Customer-order counterpart of GetReceiptParams, with fields 10 dine-in, 11 default, 12
        /// drive-thru and 13 delivery.
        /// </summary>
        public static string[] GetCustomerOrderParams(string orderType = null)
        {
            string[] parameters;
            switch (orderType)
            {
                case "DINEIN":
                case "D":
                    parameters = ZENMETOR.Util.clsConfig.codevals("CF194", 10).Split('|');
                    break;
                case "DRIVETHRU":
                case "C":
                    parameters = ZENMETOR.Util.clsConfig.codevals("CF194", 12).Split('|');
                    break;
                case "DELIVERY":
                case "R":
                    parameters = ZENMETOR.Util.clsConfig.codevals("CF194", 13).Split('|');
                    break;
                default:
                    // Default one if the order type is not defined
                    parameters = ZENMETOR.Util.clsConfig.codevals("CF194", 11).Split('|');
                    break;
            }

            return parameters;
        }

        //delivery notifications

        public static string GetDeliveryNotificationTemplate(bool isArrival)
        {
            // Convert.ToInt32 maps true to 1 and false to 0, so the arrival template is the second
            // '|' segment of CF194 field 19 and departure is the first.
            return ZENMETOR.Util.clsConfig.codevals("CF194", 19).Split('|')[Convert.ToInt32(isArrival)];
        }

        #endregion
        /// <summary>
        /// CF194 field 20 is JSON carrying ArrivalParams and DepartureParams, each a '|' separated
        /// value list. Returns null when the JSON deserializes to null. A missing list for the
        /// requested direction throws a NullReferenceException on Split.
        /// </summary>
        public static string[] GetDeliveryNotificationParams(bool isArrival)
        {
            string[] parameters;
            var notificationParameters = JsonConvert.DeserializeObject<DeliveryNotificationParams>(ZENMETOR.Util.clsConfig.codevals("CF194", 20));
            if (notificationParameters == null)
                return null;

            if (isArrival)
            {
                parameters = notificationParameters.ArrivalParams.Split('|');
            }
            else
            {
                parameters = notificationParameters.DepartureParams.Split('|');
            }

            return parameters;
        }

        //Waiting list notifications
        public static string GetWaitingListTemplate()
        {
            // Unlike the other templates, this value is taken whole from CF195 field 2.
            // SendNotification still requires it in name(language) form.
            return ZENMETOR.Util.clsConfig.codevals("CF195", 2);
        }
        public static string[] GetWaitingListNotificationParams()
        {
            // Placeholder values from CF195 field 3, split on '|'.
            string[] waitingListParams = ZENMETOR.Util.clsConfig.codevals("CF195", 3).Split('|');

            return waitingListParams;
        }

        /// <summary>
        /// Reads CF194 field 18 as two '|' flags, departure first and arrival second. A blank value
        /// or one with a single segment disables both directions. The chosen segment is converted
        /// with ToBool.
        /// </summary>
        public static bool CanSendDeliveryNotification(bool isArrival)
        {
            var option = ZENMETOR.Util.clsConfig.codevals("CF194", 18);

            if (string.IsNullOrWhiteSpace(option))
                return false;

            if (option.Split('|').Count() <= 1)
                return false;

            return option.Split('|')[Convert.ToInt32(isArrival)].ToBool();
        }

        public static bool CanSendWaitingListNotification()
        {
            return ZENMETOR.Util.clsConfig.codevals("CF195", 1).ToBool();
        }

        /// <summary>
        /// Both the global switch (CF194 field 1 equal to "1") and the order type's slot in CF194
        /// field 9 equal to "1" are required. Example: "1|0|1|1" with "DELIVERY" reads slot 3, "1",
        /// so it is allowed; with null it reads slot 1, "0", so it is refused.
        /// </summary>
        public static bool CanSendReceipt(string orderType = null)
        {
            string results = ZENMETOR.Util.clsConfig.codevals("CF194", 9);
            string checkVal = CheckIfOrderTypeActive(orderType, results.Split('|'));

            return ZENMETOR.Util.clsConfig.codevals("CF194", 1) == "1" && checkVal == "1";
        }
        /// <summary>
        /// Same gate as CanSendReceipt, but with the per-type flags taken from CF194 field 8.
        /// </summary>
        public static bool CanSendCustomerOrder(string orderType = null)
        {
            string results = ZENMETOR.Util.clsConfig.codevals("CF194", 8);
            string checkVal = CheckIfOrderTypeActive(orderType, results.Split('|'));

            return ZENMETOR.Util.clsConfig.codevals("CF194", 1) == "1" && checkVal == "1";
        }
        /// <summary>
        /// Uses the slot order shared by the template and parameter helpers: 0 dine-in, 1 default,
        /// 2 drive-thru, 3 delivery. Only the default case guards against a short array. An
        /// explicit type whose slot is missing throws IndexOutOfRangeException.
        /// </summary>
        private static string CheckIfOrderTypeActive(string orderType, string[] options)
        {
            string res = string.Empty;
            // Define what each index of the results should do
            switch (orderType)
            {
                case "DINEIN":
                case "D":
                    res = options[0];
                    break;
                case "DRIVETHRU":
                case "C":
                    res = options[2];
                    break;
                case "DELIVERY":
                case "R":
                    res = options[3];
                    break;
                // A single-segment value leaves the default case with an empty string, which the
                // callers treat as disabled.
                default:
                    // Default one if the order type is not defined
                    res = options.Length > 1 ? options[1] : string.Empty;
                    break;
            }

            return res;
        }
        /// <summary>
        /// Turns menu rows into catalog products. When ItemIds is given, only rows whose
        /// ProductCode matches a key are kept, and the key's value becomes Method. When uploadImg
        /// is set, rows without a stored image URL have their local picture uploaded, and the URL
        /// is saved back so later runs reuse it. Rows without a usable image get defaultImgUrl.
        /// </summary>
        public static async Task<List<POPsProduct>> CyneRixMenuToMetaCatalog(bool uploadImg = true, List<KeyValuePair<string, string>> ItemIds = null)
        {
            List<POPsProduct> results = new List<POPsProduct>();


            // The whole menu is loaded on every call, even when only a few ItemIds are wanted.
            var itemsTable = WhatsAppRepository.GetMetaPOPsMenu();


            foreach (DataRow item in itemsTable.Rows)
            {
                string productCode = item["ProductCode"]?.ToString();
                // With a list, a missing code yields default(KeyValuePair) from FirstOrDefault,
                // lifted to a nullable that has a value with a null Key. With no list, the ?.
                // yields a null pair.
                KeyValuePair<string, string>? pair = ItemIds?.Where(m => m.Key.Equals(productCode)).FirstOrDefault();
                // Because of that lifting, the Key null test is what skips unmatched rows.
                // HasValue is false only when no filter list was given, and this block does not
                // run then.
                if (ItemIds != null)
                {
                    if (!pair.HasValue)
                    {
                        continue;
                    }
                    if (pair.Value.Key == null)
                    {
                        continue;
                    }
                }



                #region Check Image
                var imgUrl = string.Empty;
                var useDefaultImg = true;
                // With uploadImg false, every product gets the default image and nothing is
                // uploaded or written.
                if (uploadImg)
                {
                    if (string.IsNullOrWhiteSpace(item["AwsImgUrl"]?.ToString()))
                    {
                        // Only a picture path that exists on disk is uploaded. A missing file
                        // silently falls back to the default image.
                        if (System.IO.File.Exists(item["PICTURE"]?.ToString()))
                        {
                            imgUrl = await GenerateImgUrl(item["PICTURE"]?.ToString());
                            // The URL is written to the ITEM row with quotes doubled, so the next
                            // conversion takes the AwsImgUrl branch and skips the upload.
                            ZENMETOR.Util.clsDBProcess.DBExec("UPDATE ITEM SET AwsImgUrl = N'" + imgUrl?.Replace("'", "''") + "' WHERE ITEM_CODE = '" + item["ITEM_CODE"]?.ToString()?.Replace("'", "''") + "'", true, false);
                            useDefaultImg = false;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(item["AwsImgUrl"]?.ToString()))
                        {
                            imgUrl = item["AwsImgUrl"]?.ToString();
                            useDefaultImg = false;
                        }
                    }
                }
                #endregion
                // Rows with no TaxId use the raw PRICE. Taxed rows go through GetPriceIncludedTax,
                // so the catalog shows the tax-inclusive price.
                var price = string.IsNullOrWhiteSpace(item["TaxId"]?.ToString()) ? ZENMETOR.Util.clsUtil.str2decimal(item["PRICE"]?.ToString()) : GetPriceIncludedTax(item);
                // The unit price JSON formats the price with the invariant culture, so 12.5 is
                // always sent as "12.5" whatever the local decimal separator. Method stays empty
                // when no filter list was given.
                POPsProduct product = new POPsProduct
                {
                    ITEM_CODE = productCode,
                    ITEM_NAME = GetTitleCaseForEachWord(item["ItemName"]?.ToString()),
                    ITEM_SIZE = GetTitleCaseForEachWord(item["SizeName"]?.ToString()),
                    ITEM_STATUS = "active",
                    ITEM_AVAILABILITY = "in stock",
                    ITEM_UNIT_PRICE = JsonConvert.SerializeObject(new { Value = price.ToString(System.Globalization.CultureInfo.InvariantCulture), Currency = Repositories.OtherRepository.GetStoreCurrency(), Unit = item["UnitName"].ToString() }),
                    ITEM_PRICE = price,
                    ITEM_LINK = "https://www.google.com",
                    Method = pair == null ? "" : pair.Value.Value,
                    ITEM_IMG = useDefaultImg ? defaultImgUrl : imgUrl,
                    Currency = Repositories.OtherRepository.GetStoreCurrency()
                };
                results.Add(product);
            }

            return results;
        }
        /// <summary>
        /// Uploads one file under the key "{store name}/{new Guid}{extension}", for example
        /// "Main/&lt;guid&gt;.png", and returns whatever TryCreateFile returns. The stream is
        /// closed before the method returns. A file removed after the caller's existence check
        /// makes FileMode.Open throw.
        /// </summary>
        static async Task<string> GenerateImgUrl(string filePath)
        {

            string res = string.Empty;
            using (FileStream ms = new FileStream(filePath, FileMode.Open))
            {
                res = await DorteRel.Initializer.awsStorageService.TryCreateFile(ms, $"{Repositories.OtherRepository.GetStoreName()}/{Guid.NewGuid()}{Path.GetExtension(filePath)}", FileType.Picture);

            }
            return res;
        }
        /// <summary>
        /// Splits a full international number without region hints into country code and national
        /// number through libphonenumber. Example: "447700900123" gives ["44", "7700900123"].
        /// NumberParseException is rethrown unchanged to the caller.
        /// </summary>
        public static string[] GetNumberDetails(string waId)
        {
            var phoneUtil = PhoneNumberUtil.GetInstance();

            // Try parsing the number without a region, assuming it contains the country code
            try
            {
                // The leading '+' tells Parse that the text starts with a country code, which is
                // why the region may be null.
                PhoneNumber recoveredNumber = phoneUtil.Parse("+" + waId, null);
                return new string[] { recoveredNumber.CountryCode.ToString(), ((long)recoveredNumber.NationalNumber).ToString() };
            }
            catch (NumberParseException)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the text as given for "en". For other languages, the two known order accepted
        /// and rejected texts are swapped for their Arabic forms, keeping the {0} placeholder for
        /// string.Format. Every other message passes through unchanged.
        /// </summary>
        public static string GetMessage(string message, string language)
        {
            if (language == "en") return message;
            switch (message)
            {
                case "Your Order {0} Has Been Accepted":
                    return "لقد تم قبول طلبك {0}";
                case "Your Order {0} Has Been Rejected":
                    return "لقد تم رفض طلبك {0}";
                default:
                    return message;
            }
        }
        /// <summary>
        /// Writes the given time into FILED9 of the BAS_D row with BASH_CODE 'CF' and BASD_CODE
        /// 195, with quotes doubled. It then calls clsConfig.init.
        /// </summary>
        public static void UpdateLastTime(string time)
        {
            ZENMETOR.Util.clsDBProcess.DBExec("UPDATE BAS_D SET FILED9 = '" + time?.Replace("'", "''") + "' WHERE BASH_CODE = 'CF' AND BASD_CODE = 195", true, false);
            // Reloads the configuration cache, so reads through codevals see the new value without
            // a restart.
            ZENMETOR.Util.clsConfig.init();
        }
        /// <summary>
        /// Builds a local Order from a webhook session. It finds or creates the customer by phone,
        /// maps each ordered product to an item and size, and prices each item from the menu. It
        /// sets the order type, with delivery address and charge for delivery orders.
        /// OrderHelper.CalcTotal then produces the final totals. With checkItems, products missing
        /// from the menu are dropped; otherwise they are kept at the webhook's price.
        /// </summary>
        public static Order GetOrder(WebHookSessionObject obj, bool checkItems = false)
        {

            var flowOrder = obj.OrderData;
            var orderPayload = obj.OrderData.OrderPayload;
            var orderItems = orderPayload.ProductItems;
            var customerNumber = obj.CustomerNumber;
            var catalogId = orderPayload.CatalogId;
            #region prepare customer
            // Customers are matched by the webhook phone number alone. There is no match on name.
            var cus = CustomerRepository.GetCustomerDTOByPhone(customerNumber);
            var customerInfo = new CustomerInfo();
            if (cus == null)
            {
                // A new customer is stored with the number split into dial code and national part,
                // and the last name from the flow. The returned code links the order and any new
                // address.
                var phoneDetails = GetNumberDetails(customerNumber);
                //such new customer
                customerInfo = new CustomerInfo
                {
                    LastName = flowOrder.Customer.Name,
                    DialNumber = phoneDetails[0],
                    Phone = phoneDetails[1]
                };
                customerInfo.CustomerCode = CustomerRepository.InsertCustomer(customerInfo);
            }
            else
            {
                // An existing customer's PHONE is preferred, with MOBILE as the fallback when
                // PHONE is blank.
                customerInfo.Phone = string.IsNullOrWhiteSpace(cus.PHONE) ? cus.MOBILE : cus.PHONE;
                customerInfo.LastName = cus.LASTNAME;
                customerInfo.CustomerCode = cus.CUSTOMER_CODE;
            }

            #endregion
            #region prepare order items
            List<OrderItem> items = new List<OrderItem>();
            // Same menu table used for the catalog upload, so ProductCode here matches the
            // ITEM_CODE values that were sent as catalog product ids.
            DataTable products = WhatsAppRepository.GetMetaPOPsMenu();
            foreach (var item in orderItems)
            {
                var p = products?.Rows.Cast<DataRow>().FirstOrDefault(m => m["ProductCode"]?.ToString() == item.ProductId);
                // With checkItems false, an unknown product is still added, with a null name and
                // the webhook's unit price.
                if (checkItems && p == null)
                {
                    continue;
                }
                // Product ids take the form "item|size": "A12|3" gives ItemCode "A12" and SizeCode
                // "3". An id without '|' gives an item with no size.
                var ids = item.ProductId.Split('|');
                // The menu price wins over the webhook's UnitPrice whenever the product is found,
                // and it includes tax when the row has a TaxId.
                decimal unitPrice = p == null
                    ? ZENMETOR.Util.clsUtil.str2decimal(item.UnitPrice)
                    : (string.IsNullOrWhiteSpace(p["TaxId"]?.ToString()) ? ZENMETOR.Util.clsUtil.str2decimal(p["PRICE"]?.ToString()) : GetPriceIncludedTax(p));
                OrderItem it = new OrderItem
                {
                    ItemCode = ids[0]?.ToString(),
                    Name = p?["ItemName"]?.ToString(),
                    Qty = (double)item.Quantity,
                    OriginalPrice = (double)unitPrice,
                    OverridePrice = (double)unitPrice,
                };
                if (ids.Length > 1)
                {
                    it.Size = new ItemSize
                    {
                        SizeCode = ids[1]?.ToString(),
                        Name = p?["SizeName"]?.ToString()
                    };
                }
                items.Add(it);
            }
            #endregion
            // WhatsApp orders use table code "1000" with one guest. SubTotal and TotalAmount start
            // as the sum of price times quantity: 2 × 5.00 plus 1 × 3.50 gives 13.50, before
            // CalcTotal recalculates them.
            Order res = new Order
            {
                OrderingEmployee = ZENMETOR.Util.clsUtil.getempno(),
                ServerEmpCode = ZENMETOR.Util.clsUtil.getempno(),
                SourceInfo = new SourceInfo
                {
                    SourceOrderNumber = catalogId,
                    SourceData = JsonConvert.SerializeObject(orderPayload)
                },
                PayCard = PayCardType.Cash,
                PayStatus = PayStatusEnum.Unpaid,
                TableCode = "1000",
                TableInfo = new TABLEINFO
                {
                    tablecode = "1000",
                    EmpCode = ZENMETOR.Util.clsUtil.getempno(),
                    numguest = "1",
                    SubTotal = items.Sum(m => m.OriginalPrice * m.Qty),
                    TotalAmount = items.Sum(m => m.OriginalPrice * m.Qty),
                },
                Customer = customerInfo,
                OrderItems = items,
                CreateDate = DateTime.Now,
            };
            // Only the flow names "TakeOut", "DriveThru" and "Delivery" (see GetReceivedOrderType)
            // set a type. Any other value leaves OrderType at its default.
            switch (flowOrder.OrderType)
            {
                case "TakeOut":

                    res.OrderType = Order.OrderTypeEnum.QServeTakout;
                    break;
                case "DriveThru":

                    res.CarNumber = flowOrder.CarNumber;
                    res.OrderType = Order.OrderTypeEnum.DriveThru;
                    break;
                case "Delivery":
                    CustomerAddress add;
                    // A known address code reuses the saved address. Otherwise the typed address
                    // is inserted for the customer, with a "*" zip stored as null.
                    if (!string.IsNullOrWhiteSpace(flowOrder.AddressCode))
                    {
                        add = CustomerRepository.GetAddressInfoByAddressCode(flowOrder.AddressCode);
                    }
                    else
                    {
                        add = CustomerRepository.InsertUpdateCustomerAddress(new CustomerAddress { Address = flowOrder.Address, City = flowOrder.City, Zip = (flowOrder.ZipCode == "*" ? null : flowOrder.ZipCode) }, customerInfo.CustomerCode);

                    }
                    // delivery
                    res.DeliveryInfo = new DeliveryInfo
                    {
                        Address = add.Address,
                        AddressCode = add.Address_Code,
                        Branch = add.Branch,
                        City = add.City,
                        ContactPerson = add.ContactPerson,
                        DeliveryCharge = add.DeliveryCharge,
                        Zip = add.Zip,
                        Street = add.Street,
                        State = add.State,
                        Floor = add.Floor,
                        Extension = add.Extension,
                        Department = add.Department,
                        Latitude = add.Latitude,
                        Longitude = add.Longitude
                    };
                    // The delivery flag is set on both the order and its table info, and the two
                    // stay in step.
                    res.IsDelivery = res.TableInfo.IsDelivery = true;
                    res.OrderType = Order.OrderTypeEnum.Delivery;
                    //if delivery charge = 0 then look it up
                    if (res.TableInfo.dDelCharge == 0 )
                    {
                        // The looked-up charge, found by zip and city, is written to both the
                        // table info and the delivery info, so CalcTotal sees one value.
                        res.TableInfo.dDelCharge = res.DeliveryInfo.DeliveryCharge = Repositories.DeliveryRepository.GetDeliveryCharge(res.DeliveryInfo.Zip, res.DeliveryInfo.City);
                    }
                    break;
                default:
                    break;
            }
            // A blank note leaves the order note untouched.
            if (!string.IsNullOrWhiteSpace(obj.OrderData.Note))
            {
                res.Note = obj.OrderData.Note;
            }

            // Totals, taxes and charges come from CalcTotal, and only its Order is returned.
            var result = DorteRel.Helper.OrderHelper.CalcTotal(res);
            return result.Order;
        }

        /// <summary>
        /// Adds the store name as the header text parameter. SendNotification calls this before the
        /// body parameters.
        /// </summary>
        private static void AddGeneratedBy(WhatsAppMessageRequest request)
        {


            var storeInfo = OtherRepository.GetStoreInfo();
            var param = new Parameter
            {
                ComponentType = ComponentType.header.ToString(),
                ParameterType = ParameterType.text.ToString(),
                Value = storeInfo.StoreName
            };
            request.MessageData.Parameters.Add(param);


        }
        /// <summary>
        /// Encodes the slip as PNG, then Base64, and adds it as a header document parameter with
        /// DataType png. The memory stream is disposed once the string is taken.
        /// </summary>
        private static void AttachFileParameter(WhatsAppMessageRequest request, Bitmap slip)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                slip.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                // Convert to Base64 string
                string base64String = Convert.ToBase64String(stream.ToArray());
                Parameter parameter = new Parameter
                {
                    ComponentType = ComponentType.header.ToString(),
                    ParameterType = ParameterType.document.ToString(),
                    DataType = "png",
                    Value = base64String,
                };

                request.MessageData.Parameters.Add(parameter);
            }
        }

        /// <summary>
        /// Adds three body text parameters in fixed order: "Check No: " plus the number (for
        /// example "Check No: 105"), the store name, and the store phone. These fill the first
        /// placeholders of receipt and customer-order templates.
        /// </summary>
        private static void AddImageParameter(WhatsAppMessageRequest request, string checkNumber)
        {
            var storeInfo = OtherRepository.GetStoreInfo();
            // PrintableBusinessPhone is preferred, with BusinessPhone used when it is blank.
            var printedPhone = string.IsNullOrWhiteSpace(storeInfo.PrintableBusinessPhone) ? storeInfo.BusinessPhone : storeInfo.PrintableBusinessPhone;
            var param = new Parameter
            {
                ComponentType = ComponentType.body.ToString(),
                ParameterType = ParameterType.text.ToString(),
                Value = "Check No: " + checkNumber
            };
            request.MessageData.Parameters.Add(param);
            param = new Parameter
            {
                ComponentType = ComponentType.body.ToString(),
                ParameterType = ParameterType.text.ToString(),
                Value = storeInfo.StoreName
            };
            request.MessageData.Parameters.Add(param);
            param = new Parameter
            {
                ComponentType = ComponentType.body.ToString(),
                ParameterType = ParameterType.text.ToString(),
                Value = printedPhone
            };
            request.MessageData.Parameters.Add(param);
        }
        /// <summary>
        /// Computes a row's tax-inclusive price. A new TaxCalculation is built on each call, and
        /// the row's PRICE, TaxId and TaxType are passed to CalculateTaxValue for an item. The
        /// method returns Amount plus TaxAmount from the result.
        /// </summary>
        static decimal GetPriceIncludedTax(DataRow row)
        {
            var m_taxCalculation = new DorteRel.Common.TaxCalculation(Util.GetTaxInfo(), true);
            int taxId = ZENMETOR.Util.clsUtil.str2int32(row["TaxId"]?.ToString());
            double amount = (double)ZENMETOR.Util.clsUtil.str2decimal(row["PRICE"]?.ToString());
            Models.Enum.TaxRecordEnum taxType = (Models.Enum.TaxRecordEnum) ZENMETOR.Util.clsUtil.str2int32(row["TaxType"]?.ToString());
            Models.TaxCalcResult t = m_taxCalculation.CalculateTaxValue(taxId, taxType, amount, Models.Enum.TaxValuesFor.Item, DorteRel.Common.TaxCalculation.ForceCalcMethod.Default, 1);
            return (decimal)(t.Amount + t.TaxAmount);

        }
        /// <summary>
        /// Title-cases each run of Latin letters bounded by word breaks. Example: "CHICKEN burger"
        /// gives "Chicken Burger". Arabic text is left as is, and so is "3PC", because no word
        /// break separates its digit from its letters. A null name throws ArgumentNullException
        /// from Regex.Replace.
        /// </summary>
        static string GetTitleCaseForEachWord(string name)
        {
            // Each matched word is lower-cased before ToTitleCase, so all-capital words are
            // converted too instead of being kept as acronyms.
            var regex = new System.Text.RegularExpressions.Regex(@"\b[a-zA-Z]+\b");
            return regex.Replace(name, match =>
            {
                var word = match.Value;
                if (word.All(c => c <= 127)) // Check if all characters are within ASCII range
                {
                    return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(word.ToLower());
                }
                return word; // Return the word unchanged if it contains non-ASCII characters
            });
        }
        #endregion
    }
}
