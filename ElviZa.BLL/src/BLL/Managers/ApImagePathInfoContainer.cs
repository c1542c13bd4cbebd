/*
 * Declares a container for ApImagePathInfo objects, with one field that groups lists of them under
 * an int key and one flat list, exposed through two properties and AddImagePathInfo.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Managers
{
	 public class ApImagePathInfoContainer
	 {
		  //<ItemDBID, List<ImagePathInfo>>
		  Dictionary<int, List<ApImagePathInfo>> _ImagePathInfosByStockItemDBID;

		  //may contain infos with StockItemDBID == 0
		  List<ApImagePathInfo> _ImagePathInfos;

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public ApImagePathInfoContainer()
		  {
		  }

		  public Dictionary<int, List<ApImagePathInfo>> ApImagePathInfosByStockItemDBID
		  {
			  [MethodImpl(MethodImplOptions.NoInlining)]
			  get
			  {
				  return null;
			  }
			  [MethodImpl(MethodImplOptions.NoInlining)]
			  set
			  {
			  }
		  }

		  public List<ApImagePathInfo> ApImagePathInfos
		  {
			  [MethodImpl(MethodImplOptions.NoInlining)]
			  get
			  {
				  return null;
			  }
			  [MethodImpl(MethodImplOptions.NoInlining)]
			  set
			  {
			  }
		  }

		  /// <summary>
		  /// As shown, AddImagePathInfo takes one info and changes neither field, and both property
		  /// getters return null.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void AddImagePathInfo(ApImagePathInfo x_Info)
		  {
		  }
	 }
}
