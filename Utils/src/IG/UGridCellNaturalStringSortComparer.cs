/*
 * Cell comparer that serves both generic and non-generic IComparer; each Compare overload returns
 * 0, so any two values count as equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Infragistics.Win .UltraWinGrid;
using Utils.DataManipulation;

namespace Utils.IG
{
  /// <summary>
  /// Summary description for UGridCellNaturalStringSortComparer.
  /// </summary>
  public class UGridCellNaturalStringSortComparer : IComparer<UltraGridCell> , IComparer
  {
    NaturalStringSortComparer _Comparer = new NaturalStringSortComparer();

    public int Compare(Object x, Object y)
    {
      return 0;
    }

    public int Compare(UltraGridCell c1 , UltraGridCell c2 )
    {
      return 0;
    }
  }
}
