/*
 * Defines Newtonsoft.Json shapes for the WhatsApp messaging API. JsonProperty fixes each wire key,
 * and Required.Always marks keys that must be present when reading and non-null when writing, or
 * the serializer throws. A message request nests AdditionalData, which holds Parameter entries,
 * while the template types describe a template list response. Several string properties start with
 * defaults that are written unless overwritten.
 */
using Newtonsoft.Json;

namespace Models
{
    public class WhatsAppBaseObject
    {
        [JsonProperty("preview_url")]
        public bool? PreviewUrl { get; set; }

        /// <summary>
        /// With these defaults, a new object already carries messaging_product "whatsapp", type
        /// "text" and recipient_type "individual".
        /// </summary>
        [JsonProperty("messaging_product")]
        public string MessagingProduct { get; set; } = "whatsapp";

        /// <summary>
        /// To has no default and is the only required key in this class, so it has to be set before
        /// the object is written.
        /// </summary>
        [JsonProperty("to", Required = Required.Always)]
        public string To { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; } = "text";

        [JsonProperty("recipient_type")]
        public string ReceipientType { get; set; } = "individual";
    }

    public class WhatsAppMediaObject
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("link")]
        public string Link { get; set; }

        [JsonProperty("caption")]
        public string Caption { get; set; }

        [JsonProperty("filename")]
        public string FileName { get; set; }

        [JsonProperty("provider")]
        public string Provider { get; set; }

    }

    public class WhatsAppMessageRequest
    {
        [JsonProperty("senderId", Required = Required.Always)]
        public string SenderId { get; set; }

        [JsonProperty("receiverNumber", Required = Required.Always)]
        public string ReceiverNumber { get; set; }

        /// <summary>
        /// MessageType defaults to "text" and is optional, while senderId, receiverNumber,
        /// messageData and token are all required.
        /// </summary>
        [JsonProperty("messageType")]
        public string MessageType { get; set; } = "text";

        [JsonProperty("messageData", Required = Required.Always)]
        public AdditionalData MessageData { get; set; }

        [JsonProperty("token", Required = Required.Always)]
        public string Token { get; set; }

    }

    public class AdditionalData
    {
        [JsonProperty("parameters")]
        public System.Collections.Generic.IList<Parameter> Parameters { get; set; }

        [JsonProperty("templateName")]
        public string TemplateName { get; set; }

        [JsonProperty("templateLanguage")]
        public string TemplateLanguage { get; set; }

        [JsonProperty("interactiveType")]
        public string InteractiveType { get; set; }

        [JsonProperty("interactiveText")]
        public string InteractiveText { get; set; }

        [JsonProperty("replyWaId")]
        public string ReplyWaId { get; set; }
    }

    public class Parameter
    {
        [JsonProperty("dataType")]
        public string DataType { get; set; }

        [JsonProperty("componentType")]
        public string ComponentType { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("componentSubType")]
        public string ComponentSubType { get; set; }

        /// <summary>
        /// Newtonsoft writes a KeyValuePair as an object with Key and Value members; left unset,
        /// both are null.
        /// </summary>
        [JsonProperty("actionValue")]
        public System.Collections.Generic.KeyValuePair<string, string> ActionValue { get; set; }

        /// <summary>
        /// Every Parameter starts with parameterType "image", so any other kind has to overwrite
        /// it.
        /// </summary>
        [JsonProperty("parameterType")]
        public string ParameterType { get; set; } = "image";
    }

    public class WhatsAppTemplateRequest
    {
        [JsonProperty("businessPhoneId", Required = Required.Always)]
        public string BusinessPhoneId { get; set; }

        [JsonProperty("applicationId")]
        public string ApplicationId { get; set; }

        [JsonProperty("authToken", Required = Required.Always)]
        public string AuthToken { get; set; }

        [JsonProperty("businessName")]
        public string BusinessName { get; set; }

        /// <summary>
        /// Unlike the camel-case keys around it, this key is written as BusinessPhone.
        /// </summary>
        [JsonProperty("BusinessPhone")]
        public string BusinessPhone { get; set; }
    }

    public class GetTemplatesResponse
    {
        [JsonProperty("templates")]
        public System.Collections.Generic.IList<Templates> Templates { get; set; }
    }

    /// <summary>
    /// Templates and the component types have no JsonProperty attributes, so Newtonsoft uses the
    /// property names and matches JSON keys case-insensitively when reading; a key "language" still
    /// binds to Language.
    /// </summary>
    public class Templates
    {
        public string Language { get; set; }
        public string Status { get; set; }
        public string Name { get; set; }
        public System.Collections.Generic.IList<BaseComponent> Components { get; set; }
        public string Cateogry { get; set; }
        public string Id { get; set; }
    }

    public class BaseComponent
    {
        public string Format { get; set; }
        public string Type { get; set; }
        public string Text { get; set; }
        public BaseExample Example { get; set; }
        public System.Collections.Generic.IList<TemplateButtonObject> Buttons { get; set; }
    }

    public class BaseExample
    {
        /// <summary>
        /// Each entry is a string array, so BodyText appears in JSON as nested arrays, e.g.
        /// [["a","b"]].
        /// </summary>
        public System.Collections.Generic.IList<string[]> BodyText { get; set; }
        public string[] HeaderHandle { get; set; }
        public string[] HeaderText { get; set; }
    }

    public class TemplateButtonObject
    {
        public string Type { get; set; }
        public string Text { get; set; }
        public string PhoneNumber { get; set; }
        public string Url { get; set; }
        public System.Collections.Generic.IList<string[]> Example { get; set; }
        public string FlowId { get; set; }
        public string FlowAction { get; set; }
        public string NavigateScreen { get; set; }
    }

}
