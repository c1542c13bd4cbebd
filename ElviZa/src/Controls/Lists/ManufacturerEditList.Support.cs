using ElviZa.Controls.Selectors;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Controls.Lists
{
	/// <summary>
	/// The manufacturers (the older self-servicing collection ManufacturerEditList names), read
	/// through the adapter.
	/// </summary>
	public class ManufacturerCollection : EntityCollection
	{
		public ManufacturerCollection() : base(new ManufacturerEntityFactory())
		{
		}

		/// <summary>Reads the manufacturers the filter matches (all for null) into the collection.</summary>
		public void GetMulti(IPredicate x_Filter)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				adapter.FetchEntityCollection(this, x_Filter == null ? null : new RelationPredicateBucket(x_Filter));
			}
		}
	}

	/// <summary>
	/// Adds or edits one manufacturer in its edit dialog.
	/// </summary>
	public class AddNew
	{
		public void AddOrEditManufacturer(ManufacturerEntity x_Manufacturer)
		{
			using (ManufacturersEditForm form = new ManufacturersEditForm())
			{
				form.Init(x_Manufacturer);
				form.Display();
			}
		}
	}

	public static class ManufacturerEntityExtensions
	{
		/// <summary>Deletes the manufacturer's row (the self-servicing entity's Delete).</summary>
		public static bool Delete(this ManufacturerEntity x_Manufacturer)
		{
			using (DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return adapter.DeleteEntity(x_Manufacturer);
			}
		}
	}
}
