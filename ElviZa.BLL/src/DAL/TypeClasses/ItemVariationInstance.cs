/*
 * Holds one variation of a listed item: quantity, price, SKU, sold and watch counts, the key-value
 * pairs that name the variation, a linked stock item, image keys and catalog product data. The
 * copy constructor calls CopyFrom, which rebuilds the value list so the two objects never share
 * it. For XML serialization the enum product code travels as its string form, and the stock item
 * description is left out.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;
using Utils.DataManipulation;

namespace ElviZa.DAL.TypeClasses
{
    /// <summary>
    /// Custom Type Class, as per LLBLGen documentation: "Typed classes are sent through entities. To create a typed class,
    /// create a POCO file with a single class having the same name and namespace as the typed list or view it's used with."
    /// </summary>
    public partial class ItemVariationInstance : SerializeableObject
    {
        /// <summary>
        /// Leaves every field at its default, so Values and ImageDBIDs stay null until set.
        /// </summary>
        public ItemVariationInstance()
        {
        }

        /// <summary>
        /// Passing null throws inside CopyFrom when it reads the source's values.
        /// </summary>
        public ItemVariationInstance(ItemVariationInstance x_Other)
        {
            CopyFrom(x_Other);
        }

        private int _QuantitySold = 0;
        public int QuantitySold
        {
            get { return _QuantitySold; }
            set { _QuantitySold = value; }
        }

        private string _VariationTitle = null;
        public string VariationTitle
        {
            // Null is stored but read back as an empty string; the same holds for SKU and
            // StockItemDescr.
            get { return _VariationTitle ?? ""; }
            set { _VariationTitle = value; }
        }

        private decimal _UnitCost = 0.0M;
        public decimal UnitCost
        {
            get { return _UnitCost; }
            set { _UnitCost = value; }
        }

        private int _WatchCount = 0;
        public int WatchCount
        {
            get { return _WatchCount; }
            set { _WatchCount = value; }
        }

        private int _UnitsAvailable = 0;
        public int UnitsAvailable
        {
            get { return _UnitsAvailable; }
            set { _UnitsAvailable = value; }
        }

        private bool _IsActive = true;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        private string _SKU = null;
        public string SKU
        {
            get { return _SKU ?? ""; }
            set { _SKU = value; }
        }

        private decimal _Price = 0.0M;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private int _Quantity = 0;
        public int Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        /// <summary>
        /// May be null; readers such as CopyFrom treat null as an empty list.
        /// </summary>
        private List<ItemVariationInstanceValue> _Values = null;
        public List<ItemVariationInstanceValue> Values
        {
            get { return _Values; }
            set { _Values = value; }
        }

        private int _StockItemDBID = 0;
        public int StockItemDBID
        {
            get { return _StockItemDBID; }
            set { _StockItemDBID = value; }
        }

		private string _StockItemDescr = null;
		/// <summary>
		/// XML serialization skips this description, so a deserialized object reads it as an empty
		/// string until it is set again.
		/// </summary>
		[XmlIgnore()]
        public string StockItemDescr
        {
            get { return _StockItemDescr ?? ""; }
            set { _StockItemDescr = value; }
        }

		/// <summary>
		/// Formats the quantity, the sold count when it is above zero, and the price in the current
		/// culture's currency format: Quantity 5 with QuantitySold 2 gives "5x (2x sold)@" then the
		/// price, QuantitySold 1 gives "5x (1x sold)@", and 0 gives "5x @".
		/// </summary>
		public override string ToString()
		{
			if (this.QuantitySold > 0)
			{
				if (this.QuantitySold == 1)
				{
					return this.Quantity.ToString() + "x (1x sold)@" + this.Price.ToString("c");
				}
				else
				{
					return this.Quantity.ToString() + "x (" + this.QuantitySold.ToString() + "x sold)@" + this.Price.ToString("c");
				}
			}
			else
			{
				return this.Quantity.ToString() + "x " + "@" + this.Price.ToString("c");
			}
		}


		private List<int> _ImageDBIDs = null;
		/// <summary>
		/// If one or more images are linked to a variation, the images are linked here with the ItemsTable_Variations key.
		/// </summary>
		public List<int> ImageDBIDs
		{
			get { return _ImageDBIDs; }
			set { _ImageDBIDs = value; }
		}


		public String ExternalProductID { get; set; }
		public Decimal UVP { get; set; }
		public String PLD_DetailsURL { get; set; }
		public String PLD_ProductID { get; set; }
		public String PLD_Title { get; set; }
		public String PLD_StockPhotoURL { get; set; }
		public Boolean PLD_IncludeStockPhotoURL { get; set; }
		public Boolean PLD_UseStockPhotoURLAsGallery { get; set; }
		/// <summary>
		/// The enum is kept out of XML; ExternalProductIDTypeBaseValue below carries it as text
		/// instead.
		/// </summary>
		[XmlIgnore()]
		public ExternalProductCodeType ExternalProductIDType { get; set; }
		public String ExternalProductIDTypeBaseValue
		{
			get { return ExternalProductIDType.ToString(); }
			// A string that does not parse as an ExternalProductCodeType is ignored, and the
			// previous type is kept.
			set
			{
				ExternalProductCodeType vType;
				if (Enum.TryParse(value, out vType))
				{
					ExternalProductIDType = vType;
				}
			}
		}



		/// <summary>
		/// A variation instance always needs a full clone and must be fully inline
		/// </summary>
		/// <param name="x_Other"></param>
		public void CopyFrom(ItemVariationInstance x_Other)
		{
			// Values are copied item by item so edits to the clone never reach the source; a source
			// without a list gives an empty one.
			this.Values				  = new List<ItemVariationInstanceValue>();
			foreach (ItemVariationInstanceValue vValueItem in x_Other.Values ?? new List<ItemVariationInstanceValue>())
			{
				this.Values.Add (new ItemVariationInstanceValue() { Key = vValueItem.Key, Value = vValueItem.Value });
			}

			this.Quantity			  = x_Other.Quantity;
			this.Price				  = x_Other.Price;
			// Copying through the getters turns a null title, SKU or description into an empty
			// string in the copy.
			this.SKU				  = x_Other.SKU;
			this.IsActive			  = x_Other.IsActive;
			this.UnitsAvailable		  = x_Other.UnitsAvailable;
			this.WatchCount			  = x_Other.WatchCount;
			this.UnitCost			  = x_Other.UnitCost;
			this.VariationTitle		  = x_Other.VariationTitle;
			this.StockItemDBID		  = x_Other.StockItemDBID;
			this.StockItemDescr		  = x_Other.StockItemDescr;
			this.QuantitySold		  = x_Other.QuantitySold;
			// This assigns the same image key list instance, so both objects see any change made
			// to it.
			this.ImageDBIDs			  = x_Other.ImageDBIDs;

			//Catalog products
			this.ExternalProductID	  = x_Other.ExternalProductID;
			this.UVP				  = x_Other.UVP;
			this.PLD_DetailsURL		  = x_Other.PLD_DetailsURL;
			this.PLD_ProductID		  = x_Other.PLD_ProductID;
			this.PLD_Title			  = x_Other.PLD_Title;
			this.PLD_StockPhotoURL	  = x_Other.PLD_StockPhotoURL;
			this.PLD_IncludeStockPhotoURL = x_Other.PLD_IncludeStockPhotoURL;
			this.PLD_UseStockPhotoURLAsGallery = x_Other.PLD_UseStockPhotoURLAsGallery;
			this.ExternalProductIDType = x_Other.ExternalProductIDType;
			// Setting the text form after the enum reapplies the same value through TryParse.
			this.ExternalProductIDTypeBaseValue = x_Other.ExternalProductIDTypeBaseValue;
		}
	}
}
