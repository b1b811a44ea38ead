/*
 * Declares IBPOS1Lib, a COM interface imported with ComImport and TypeIdentifier, so the runtime
 * matches it to the real COM type by its GUID rather than by assembly. Its methods send commands
 * to the COM object, and its read-only properties read results back as a byte, a uint or BSTR
 * strings. Member signatures, marshaling attributes and DispIds have to agree with the COM
 * server's type library, or calls can fail or reach the wrong member.
 */
using System.Security;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable CS1591
namespace ECRCommXLib
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D7286B6D-C803-46B8-8A34-655BC2ED9C81")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]

    public interface IBPOS1Lib
    {
        /// <summary>
        /// bPort is marshaled as a one-byte unsigned value (U1), and lBaudRate passes as a 32-bit
        /// int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void CommOpen([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] byte bPort, int lBaudRate);

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void CommClose();

        /// <summary>
        /// Both amounts are unsigned 32-bit, so negative values cannot be passed; bMerchIdx is
        /// marshaled as one unsigned byte.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void Purchase([global::System.Runtime.InteropServices.InAttribute()] uint ulAmount, [global::System.Runtime.InteropServices.InAttribute()] uint ulAddAmount, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] byte bMerchIdx);

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        void Confirm();

        /// <summary>
        /// Getter only, with the same DispId repeated on the accessor, and it returns a one-byte
        /// unsigned value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        byte LastResult
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        byte LastErrorCode
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get;
        }

        /// <summary>
        /// This getter has no MarshalAs, so the uint uses default marshaling.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        uint ResponseCode
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
        }

        /// <summary>
        /// Comes back as a BSTR, which the interop layer turns into a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        string PAN
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        string AuthCode
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(22)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        void ReqCurrReceipt();

        /// <summary>
        /// Takes two unsigned 32-bit amounts; unlike Purchase, it has no merchant index byte.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        void CorrectTransaction([global::System.Runtime.InteropServices.InAttribute()] uint ulAmount, [global::System.Runtime.InteropServices.InAttribute()] uint ulAddAmount);
    }
}
#pragma warning restore CS1591
