/*
 * Describes an item template by its application item id, item type and title; Tag holds any
 * caller-supplied object, which this class never reads.
 */
using System;
using System.Data.SqlClient;
using eBay.SDK.Model;


namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for Template.
	/// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class Template: ITemplate {
		private int					mAppItemId;
		private Model.Item.ItemTypes		mType;
		private string				mTitle;
		private object				mTag;

		public Template() {}

		public int AppItemId {
			get {return mAppItemId;}
			set {mAppItemId = value;}
		}
		public Model.Item.ItemTypes Type {
			get {return mType;}
			set {mType = value;}
		}
		public string Title {
			get {return mTitle;}
			set {mTitle = value;}
		}
		/// <summary>
		/// Binary serialization of a Template includes the object in Tag, so that object must
		/// itself be serializable.
		/// </summary>
		public object Tag {
			get {return mTag;}
			set {mTag = value;}
		}
    }
}
