/*
 * Wraps a StockItemDetailEntity and deserializes two of its text columns: AmazonAdditionalData as
 * a string-keyed dictionary, writable through SetAdditionalAmazonData, and CustomItemSpecifics as
 * a NameValueListCollection, which has no setter here.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;
using Utils.DataManipulation;
using ElviZa.DAL.DatabaseSpecific;
using Utils.Sys;


namespace ElviZa.BLL.Wrapper {

	public partial class StockItemDetailWrapper : EntityWrapperBase {
		public StockItemDetailWrapper(StockItemDetailEntity x_Entity) : base(x_Entity) {
		}


		/// <summary>
		/// delivery instructions etc
		/// </summary>
		public StockItemDetailEntity StockItemDetail {
			get { return _Entity as StockItemDetailEntity; }
		}
		
		public Dictionary<string, object> GetAdditionalAmazonData() {
			// Blank text gives an empty dictionary, but a logged deserialization error leaves d
			// null and null is returned.
			if (string.IsNullOrWhiteSpace(StockItemDetail.AmazonAdditionalData)) {
				return new Dictionary<string, object>();
			}
			Dictionary<string, object> d = null;
			try {
				// The as cast turns a result of another type into null without throwing.
				d = Serializer.Deserialize(StockItemDetail.AmazonAdditionalData, typeof(Dictionary<string, object>)) as Dictionary<string, object>;
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing AmazonOverrideData: " + StockItemDetail.AmazonAdditionalData, ex);
			}
			return d;
		}

		public void SetAdditionalAmazonData(Dictionary<string, object> x_AdditionalAmazonData) {
			StockItemDetail.AmazonAdditionalData = Serializer.Serialize(x_AdditionalAmazonData);
		}

		public NameValueListCollection<string> GetCustomItemSpecifics() {
			// Only null or "" is treated as empty here; whitespace-only text goes to the
			// deserializer.
			if (string.IsNullOrEmpty(StockItemDetail.CustomItemSpecifics)) {
				return new NameValueListCollection<string>();
			}
			NameValueListCollection<string> d = null;
			try {
				d = Serializer.Deserialize(StockItemDetail.CustomItemSpecifics, typeof (NameValueListCollection<string>)) as NameValueListCollection<string>;
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing GetCustomItemSpecifics: " + StockItemDetail.CustomItemSpecifics, ex);
			}
			// Null after a logged deserialization error.
			return d;
		}




	}
	
}
