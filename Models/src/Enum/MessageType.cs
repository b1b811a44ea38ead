/*
 * Message kinds whose lowercase names are exactly their ToString text.
 */
namespace Models.Enum
{
    public enum MessageType
    {
        text,
        audio,
        contacts,
        document,
        hsm,
        image,
        interactive,
        location,
        template,
        sticker
    }
}
