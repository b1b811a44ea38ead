namespace Models.Enum
{
    /// <summary>
    /// Status of whatapps message
    /// </summary>
    public enum WhatsAppStatus
    {
        /// <summary>Initial status of an outbound message that has not been sent nor delivered.</summary>
        pending,
        /// <summary>Outbound message was received by WhatsApp servers and the Business API.</summary>
        sent,
        /// <summary>Outbound message was delivered to the user's device.</summary>
        delivered,
        /// <summary>User has read the message (only happens if the user has turned on read receipts.</summary>
        read,
        /// <summary>Outbound message was deleted either by the user or by the Business after it has been sent or delievered but not read.</summary>
        deleted,
        /// <summary>Outbound message was not delivered due to failures during transmission or (in the case of media messages where applicable)failures to download the media associated with the message.</summary>
        failed,
        /// <summary>Outbound message was not delivered due to failures returned by carriers after submission.</summary>
        undeliverable
    }
}
