namespace Models.Enum
{
    /// <summary>
    /// Message type of WhatsApp
    /// </summary>
    public enum WhatsAppMessageType
    {
        ///<summary>A standard text message</summary>
        text,
        ///<summary>An emoji reaciton to a previous message</summary>
        reaction,
        ///<summary>An inbound image message.</summary>
        image,
        ///<summary>An inbound custom emoji reaction to a message</summary>
        sticker,
        ///<summary>An inbound message that does not match any other type of inbound message</summary>
        unknown,
        ///<summary>An inbound WhatsApp Interactive message</summary>
        interactive,
        ///<summary>An inbound message that is the result of a cart within th WhatsApp Business catalog</summary>
        order
    };
}
