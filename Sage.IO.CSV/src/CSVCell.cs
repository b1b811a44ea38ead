/*
 * Holds one CSV field's text; whitespace around it is trimmed on every set, including through the
 * constructor, so " a " is stored as "a".
 */
using System;

namespace Sage.IO.CSV
{
  public class CSVCell
  {
    #region Variables

    private string _value = "";

    #endregion Variables

    #region Properties

    public string Value
    {
      get { return _value; }
      // Trim is called on the incoming value, so assigning null throws.
      set { _value = value.Trim(); }
    }

    #endregion Properties

    #region Constructors

    public CSVCell() { }

    public CSVCell(string value)
    {
      Value = value;
    }

    #endregion Constructors
  }
}
