/*
 * One CSV line as an ordered cell list; the collection is created with the row and has no setter,
 * so callers add cells to it directly.
 */
using Sage.IO.CSV.Collections;

namespace Sage.IO.CSV
{
  public class CSVRow
  {
    #region Variables

    #endregion Variables

    #region Properties

    public CSVCellCollection Cells
    {
      get { return _cells; }
    }
    private CSVCellCollection _cells = new CSVCellCollection();

    #endregion Properties

    #region Constructors

    #endregion Constructors

    #region Methods

    #endregion Methods
  }
}
