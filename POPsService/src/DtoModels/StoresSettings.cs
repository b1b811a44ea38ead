using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    #region Ultramsg

    /// <summary>
    /// Pairs the Ultramsg connection settings with the message texts to send per template and
    /// operation.
    /// </summary>
    internal class UltramsgInfo
    {
        public UltramsgSettings UltramsgSettings { get; set; }
        public List<MessageDetails> MessageDetails { get; set; }
    }

    public class UltramsgSettings
    {
        //Enable/Disable Send Order Status via WhatsApp
        public bool Enabled { get; set; }
        //Ultramsg Company Name (e.g. instancexxx)
        public string InstanceId { get; set; }
        //Ultramsg Token
        public string Token { get; set; }
    }

    /// <summary>
    /// One message text, chosen by TemplateFor and OperationType.
    /// </summary>
    public class MessageDetails
    {
        public TemplateFor TemplateFor { get; set; }
        public OperationType OperationType { get; set; }
        public string Text { get; set; }
    }
    #endregion

    #region Meta

    /// <summary>
    /// Pairs the Meta connection settings with the templates to send per template and operation.
    /// </summary>
    public class MetaInfo
    {
        public MetaSettings FaceBookSettings { get; set; }
        public List<TemplateDetails> TemplateDetails { get; set; }
    }

    public class MetaSettings
    {
        //Enable/Disable Send Order Status via WhatsApp
        public bool Enabled { get; set; }
        //FB Sender Phone number ID
        public string SenderPhoneId { get; set; }
        //FB Business phone number
        public string BusinessPhoneId { get; set; }
        //FB Application ID
        public string ApplicationId { get; set; }
        //FB Vent Auth Token
        public string AuthToken { get; set; }
    }

    /// <summary>
    /// One Meta template, chosen by TemplateFor and OperationType, with its parameters.
    /// </summary>
    public class TemplateDetails
    {
        public TemplateFor TemplateFor { get; set; }
        public OperationType OperationType { get; set; }
        public string TemplateName { get; set; }
        /// <summary>
        /// Currently we support only one language
        /// </summary>
        public string SupportedLanguage { get; set; }
        public List<Parameter> Parameters { get; set; }
    }

    /// <summary>
    /// One template parameter: either fixed Text or a Variable, which is nullable so it can be left
    /// unset.
    /// </summary>
    public class Parameter
    {
        public ComponentType ComponentType { get; set; }
        public ParameterType ParameterType { get; set; }
        public string Text { get; set; }
        public Variable? Variable { get; set; }
    }
    #endregion
}
