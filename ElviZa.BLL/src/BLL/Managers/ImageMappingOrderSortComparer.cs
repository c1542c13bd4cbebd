/*
 * An IComparer<object> built from a list of image DBIDs, holding a map from image DBID to
 * position; as shown, Compare returns 0 for every pair.
 */
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;

namespace ElviZa.BLL.Managers
{
	 public class ImageMappingOrderSortComparer : IComparer<object>
	 {
		  //<ImageDBID, ImagePos>
		  Dictionary<int, int> _ImagePosByImageDBID;

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public ImageMappingOrderSortComparer(List<int> x_ImageDBIDs)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  int IComparer<object>.Compare(object x, object y)
        {
            return 0;
        }
	 }
}
