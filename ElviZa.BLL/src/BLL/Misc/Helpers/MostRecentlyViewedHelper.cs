using System;
using System.Collections.Generic;
using ElviZa.Config.Data;
using ElviZa.DAL;
using static Utils.Misc;
using Utils.Sys;

namespace ElviZa.BLL.Misc.Helpers
{
	/// <summary>
	/// Keeps the list of recently viewed elements. Each entry is identified by an id and a type.
	/// </summary>
	public class MostRecentlyViewedHelper
	{
		/// <summary>
		/// The element type is passed along with the id, so an order and an item can share the same
		/// numeric id without clashing.
		/// </summary>
		public enum ElementTypes
		{
			Stockitem,
			Item,
			Order
		}
		/// <summary>
		/// Adds the view element to the list of most recently viewed elements. If an element already exists with the same id, it is removed.
		/// </summary>
		/// <param name="x_ID"></param>
		/// <param name="x_LastViewedDate"></param>
		
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public void AddViewedElement(int x_ID, DateTime x_LastViewedDate, ElementTypes x_ElementType)
{
}

		
/// <summary>
/// Works on the list passed in rather than on a copy, so the caller sees the changes.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private  void RemoveDuplicatesFromList(List<MostRecentlyViewedElement> x_ListMostRecentlyViewedElements)
{
}

	}
}
