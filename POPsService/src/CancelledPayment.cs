/*
 * Value type recording one cancelled payment: its serial number, when it was cancelled, and the
 * POS, cash box and employee involved. The constructor sets all five properties in one call.
 */
using System;
using System.ComponentModel.DataAnnotations;

public struct CancelledPayment
{
    public string Sno { get; set; }
    public DateTime CancelDateTime { get; set; }
    public string CancelledPOSID { get; set; }
    public string CancelledCashBox { get; set; }
    public string CancelledEmployee { get; set; }

    public CancelledPayment(string sno, DateTime cancelDateTime, string cancelledPOSID, string cancelledCashBox, string cancelledEmployee)
    {
        Sno = sno;
        CancelDateTime = cancelDateTime;
        CancelledPOSID = cancelledPOSID;
        CancelledCashBox = cancelledCashBox;
        CancelledEmployee = cancelledEmployee;
    }
}
