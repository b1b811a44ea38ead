namespace RENRAVEL.CustomControl
{
    /// <summary>
    /// A control whose caption is translated: LanguageID is the message id the screens look up
    /// when they change language.
    /// </summary>
    public interface ILanguageChangable
    {
        string LanguageID { get; set; }
    }
}
