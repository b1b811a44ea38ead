namespace Interop.PeachwServer
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The interop type is matched by this GUID and name, so neither may change.
	/// </summary>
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
