/*
 * Wraps a FilterEntity: its CustomFilter column holds CustomFilterData as base64-encoded XML, and
 * its Viewtype int is exposed as a DataViewsViewType.
 */
using System;
using ElviZa.DAL.EntityClasses;
using Utils.DataManipulation;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.Config;
using Utils.Sys;

namespace ElviZa.BLL.Wrapper {
	public partial class FilterWrapper : EntityWrapperBase {
		public FilterWrapper(FilterEntity x_Entity) : base(x_Entity) {
		}


		public FilterEntity Filter
		{
			get { return _Entity as FilterEntity; }
		}

		/// <summary>
		/// Returns null when decoding or deserialization throws, after logging the stored text.
		/// </summary>
		public CustomFilterData GetCustomFilter() {
			try { 
				return (CustomFilterData) new XmlDataSerializer().DeserializeFromBase64String(Filter.CustomFilter, typeof (CustomFilterData));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing CustomFilter, returning null: " + Filter.CustomFilter, ex);
			}
			return null;
		}
		public void SetCustomFilter(CustomFilterData x_CustomFilter) {
			// Null clears the filter by storing an empty string.
			if (x_CustomFilter == null) {
				Filter.CustomFilter = "";
				return;
			}
			// The column is assigned only inside the lambda passed to Match on the serialization
			// result.
			new XmlDataSerializer().SerializeToBase64String(x_CustomFilter).Match(x_Base64Result => Filter.CustomFilter = x_Base64Result);
		}

		/// <summary>
		/// try <see cref="View.ViewFactory.FilterWrapperViewType"/>
		/// </summary>
		public DataViewsViewType ViewType
		{
			get { return (DataViewsViewType)Filter.Viewtype; }
			set { Filter.Viewtype = (int) value; }
		}

	}
}
