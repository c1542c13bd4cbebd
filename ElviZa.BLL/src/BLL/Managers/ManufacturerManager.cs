/*
 * Manufacturer entity load, save and delete methods that share one session manager, which is given
 * at construction and is the instance's only state.
 */
using System.Runtime.CompilerServices;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL;
using ElviZa.DAL.TypeClasses;
using Utils;
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.BLL.Managers
{
	 public class ManufacturerManager
	 {
		  /// <summary>
		  /// Each instance keeps its own reference, so managers built with different sessions do
		  /// not affect one another.
		  /// </summary>
		  EbaySessionManager _Esm;

		  /// <summary>
		  /// Keeps the session manager passed in. It is stored as given and not checked for null.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public ManufacturerManager(EbaySessionManager x_Esm)
		  {
			  _Esm = x_Esm;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection LoadManufacturers()
        {
            return null;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection LoadManufacturers(RelationPredicateBucket x_Filter)
        {
            return null;
        }

		  /// <summary>
		  /// Both lookups, by DBID and by name, return null for every input, including a DBID of
		  /// zero or an empty name.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public ManufacturerEntity LoadManufacturer(int x_ManufacturerDBID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public ManufacturerEntity LoadManufacturer(string x_ManufacturerName)
		  {
			  return null;
		  }

		  /// <summary>
		  /// The method returns without changing x_Manufacturer, whatever x_Refetch is set to.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void SaveManufacturer(ManufacturerEntity x_Manufacturer, bool x_Refetch)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void DeleteManufacturer(ManufacturerEntity x_Manufacturer)
		  {
		  }
	 }
}
