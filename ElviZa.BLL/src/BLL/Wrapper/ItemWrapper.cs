/*
 * Wraps an ItemsEntity, giving typed access to its car-parts compatibility XML, its variation
 * specs and its stock item template image overlay settings, each kept in a text column.
 */
using System;
using Utils.DataManipulation;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;
using ElviZa.DAL.TypeClasses;
using Utils.Sys;
using ElviZa.Config.Data.Item;

namespace ElviZa.BLL.Wrapper {
	public partial class ItemWrapper : EntityWrapperBase {
		public ItemWrapper(ItemsEntity x_Entity) : base(x_Entity) {
		}

		public ItemsEntity Item { get { return _Entity as ItemsEntity; } }


		public CarPartsCompatibilityData CarPartsComptibilityData
		{
			// Builds a new object from the stored XML on every read, so edits persist only after
			// assigning the object back.
			get { return new CarPartsCompatibilityData(Item.CarPartsComptibilityData); }
			set { Item.CarPartsComptibilityData = value.GetXml(); }
		}



		public ItemVariations GetItemVariationSpec() {
			// Blank text yields null, as does a logged deserialization failure below.
			if (string.IsNullOrWhiteSpace(Item.VariationSpecs)) {
				return null;
			}
			ItemVariations d = null;
			try {
				d = (ItemVariations)Utils.DataManipulation.Serializer.Deserialize(Item.VariationSpecs, typeof(ItemVariations));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing ItemVariations: " + Item.VariationSpecs, ex);
			}
			return d;
		}

		public void SetItemVariationSpec(ItemVariations x_ItemVariations) {
			Item.VariationSpecs = Utils.DataManipulation.Serializer.Serialize(x_ItemVariations);
		}


		public ImageOverlaySettings GetStockItemTemplateImageOverlaySettings() {
			// Null, empty or whitespace-only data yields null; so does a logged deserialization
			// error.
			if ((Item.StockItemTemplateData ?? "").Trim() == "") {
				return null;
			}

			ImageOverlaySettings s = null;
			try {
				s = (ImageOverlaySettings)Serializer.Deserialize(Item.StockItemTemplateData, typeof(ImageOverlaySettings));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing ItemWrapper.ImageOverlaySettings: " + Item.StockItemTemplateData, ex);
				return null;
			}
			return s;
		}


		public void SetStockItemTemplateImageOverlaySettings(ImageOverlaySettings x_Settings) {
			// Example: settings whose IatImageGenerationSettingsXml is null or "" store "", which
			// the getter reads back as null.
			Item.StockItemTemplateData = ("" == (x_Settings?.IatImageGenerationSettingsXml ?? ""))
				? ""
				: Serializer.Serialize(x_Settings);
		}
	}
}
