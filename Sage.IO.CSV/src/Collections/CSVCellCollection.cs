using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Sage.IO.CSV.Collections
{
  /// <summary>
  /// Holds the cells of one row in column order; null cells are refused.
  /// </summary>
  public class CSVCellCollection : CollectionBase
  {
    #region Variables

    #endregion Variables

    #region Properties

    /// <summary>
    /// Gets and sets a specific Cell in the collection.
    /// </summary>
    /// <param name="index">The indx of the Cell in the collection.</param>
    /// <returns>The Cell in the specified index position.</returns>
    public CSVCell this[int index]
    {
      get
      {
        return (CSVCell)List[index];
      }

      set
      {
        List[index] = value;
      }
    }

    #endregion Properties

    #region Constructors

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Adds a new cell to the collection.
    /// </summary>
    /// <param name="item">The Cell being added to the collection.</param>
    public void Add(CSVCell item)
    {
      // Null is refused so that writers and validators can read cell.Value without a check.
      if (item == null)
      {
        throw new Exception("CSVCellCollection.Add(): The item being added to the collection cannot be null.");
      }

      List.Add(item);
    }

    /// <summary>
    /// Removes a specific Cell from the collection by index.
    /// </summary>
    /// <param name="index">The index of the Cell to remove.</param>
    /// <exception cref="System.Exception">Thrown when index specified is less than 0 or greater than the number of items</exception>
    public void RemoveAt(int index)
    {
      // The checks give clearer messages than the base list would. Index 0 is allowed, even though
      // the message reads "more than 0", and valid indexes run from 0 to Count minus 1.
      if (index < 0)
      {
        throw new Exception("CSVCellCollection.RemoveAt(): The index must be more than 0.");
      }
      else if (index >= List.Count)
      {
        throw new Exception("CSVCellCollection.RemoveAt(): The index must be less than the number of items in the collection. Items=" + List.Count.ToString() + " Index=" + index.ToString());
      }

      List.RemoveAt(index);
    }

    #endregion Methods
  }
}
