// Stand-in copy of an interop enumeration of the accounting program's COM server (Interop.PeachwServer),
// moved here from Sage.Privolia.ManagedCOM/src/Interop/PeachwServer with the server classes that take it.
namespace Interop.PeachwServer
{
	using System.Runtime.InteropServices;
	
	public enum PeachwIEFileType
	{
		peachwIEFileTypeCSV = 0,
		peachwIEFileTypeXML = 1,
		/// <summary>
		/// This member counts the file types, 2 for CSV and XML; it is not a file format.
		/// </summary>
		peachwIEFileTypeNumTypes = 2,
	}
}
