using System;
using System.Data;
using eBay.SDK;
using eBay.SDK.Model;
using eBay.SDK.Model.Catalog;
using eBay.SDK.Util;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// ProductSellingPages Manager for EBay application.
	/// </summary>
	internal class EBayProductSellingPagesManager : IProductSellingPagesManager
	{
		#region Instance Fields
		/// <summary>
		///  Database Kit
		/// </summary>
		private DBKit mDBKit;
		/// <summary>
		///  Current environment.
		/// </summary>
		private IEnvironment mEnvironment;
		#endregion
        
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="environment">Current environment</param>
		/// <param name="dbk">DBKit Object</param>
		internal EBayProductSellingPagesManager( IEnvironment environment, DBKit dbk )
		{
			mDBKit = dbk;
			mEnvironment = environment;
		}
		#endregion

		/// <summary>
		/// Extract ProductSellingPages from the DataRow.
		/// </summary>
		/// <param name="row">DataRow read from the database</param>
		/// <returns>ProductSellingPages</returns>
		private IProductSellingPage ExtractProductSellingPages( DataRow row )
		{
			IProductSellingPage sellingPage = new ProductSellingPage();

			sellingPage.ProductId = (string)row["ProductId"];
			sellingPage.CSId = (int)row["CS_ID"];
			sellingPage.CSVersion = (int)row["CS_Version"];
			sellingPage.Title = (string)row["Title"];
			sellingPage.CSXml = (string)row["CS_Xml"];
			sellingPage.DetailsURL = (string)row["DetailsURL"];
			sellingPage.StockPhotoURL = (string)row["StockPhotoURL"];
			sellingPage.AppId = (int)row["AppId"];
			string copyrights = (string)row["Copyrights"];
			sellingPage.CopyRights = StringCollection.FromXml( copyrights );

			return sellingPage;
		}

		/// <summary>
		/// Load ProductSellingPage by Product ID
		/// </summary>
		/// <param name="productId">Product ID</param>
		/// <returns>Selling Page detail information</returns>
		public IProductSellingPage LoadProductSellingPageByProductId( string productId )
		{
			// Lookups use the digest of the product id together with the environment. Only the
			// first matching row is returned, so two pages with the same digest in one environment
			// are not told apart.
			string ph = SDKUtil.GetStringDigest( productId );
			IProductSellingPage sellingPage = null;

			DataSet ds = mDBKit.LoadIntoDataSet( "ProductSellingPages", "SELECT * FROM ProductSellingPages WHERE ProductIdHash=? AND AppEnvId=?", ph, mEnvironment.AppEnvId );

			if ( ds.Tables["ProductSellingPages"].Rows.Count != 0 )
			{
				DataRow row = ds.Tables["ProductSellingPages"].Rows[0];
				sellingPage = ExtractProductSellingPages( row );
			}
			return sellingPage;
		}

		/// <summary>
		/// Load ProductSellingPage by Application Selling Page ID.
		/// </summary>
		/// <param name="appSellingPageId">Selling Page ID in the application database</param>
		/// <returns>ProductSellingPages with detailed information</returns>
		public IProductSellingPage LoadProductSellingPage( int appSellingPageId )
		{
			IProductSellingPage sellingPage = null;

			DataSet ds = mDBKit.LoadIntoDataSet( "ProductSellingPages", "SELECT * FROM ProductSellingPages WHERE AppId=?", appSellingPageId );

			if ( ds.Tables["ProductSellingPages"].Rows.Count != 0 )
			{
				DataRow row = ds.Tables["ProductSellingPages"].Rows[0];
				sellingPage = ExtractProductSellingPages( row );
			}
			return sellingPage;
		}

		/// <summary>
		/// Save Product Selling Pages
		/// </summary>
		/// <param name="sellingPage">ProductSellingPages</param>
		/// <returns>Application Selling Page ID</returns>
		public int SaveProductSellingPage( IProductSellingPage sellingPage )
		{
			string copyrights = StringCollection.ToXml( sellingPage.CopyRights );
			// The hash is worked out again on every save, so it stays in step with ProductId when
			// the id changes.
			string ph = SDKUtil.GetStringDigest( sellingPage.ProductId );

			// An AppId of 0 means a new page: the identity value is written back into the page
			// object and returned.
			if ( sellingPage.AppId == 0 )
			{
				sellingPage.AppId = mDBKit.RunInsertIntoIdentity( "INSERT INTO ProductSellingPages ( \t\tProductId, ProductIdHash, CS_ID, CS_Version, Title, DetailsURL,     StockPhotoURL, Copyrights, CS_Xml, AppEnvId )            VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", sellingPage.ProductId, ph, 
					sellingPage.CSId, sellingPage.CSVersion, sellingPage.Title,
					sellingPage.DetailsURL,
					sellingPage.StockPhotoURL, copyrights, sellingPage.CSXml,
					mEnvironment.AppEnvId
					);
			}
			else
			{
				// The update also filters on AppEnvId, so a page that belongs to another
				// environment is left unchanged, and no error is raised.
				mDBKit.RunUpdate( "UPDATE ProductSellingPages SET \t\tProductId=?, ProductIdHash=?, CS_ID=?, CS_Version=?, Title=?, DetailsURL=?,\t\tStockPhotoURL=?, Copyrights=?, CS_Xml=? WHERE AppId=? AND AppEnvId=? ", sellingPage.ProductId, ph, sellingPage.CSId,
					sellingPage.CSVersion, sellingPage.Title, sellingPage.DetailsURL,
					sellingPage.StockPhotoURL, copyrights, sellingPage.CSXml, sellingPage.AppId, mEnvironment.AppEnvId
					);
			}
			return sellingPage.AppId;
		}

		/// <summary>
		/// Delete ProductSellingPage by AppSellingPageId
		/// </summary>
		/// <param name="appSellingPageId">ProductSellingPages</param>
		public void DeleteProductSellingPage( int appSellingPageId )
		{
			// Deletion by AppId does not check the environment, unlike deletion by product id.
			mDBKit.RunUpdate( "DELETE FROM ProductSellingPages WHERE AppId=?", appSellingPageId );
		}

		/// <summary>
		/// Delete ProductSellingPages by ProductId
		/// </summary>
		/// <param name="productId">ProductId</param>
		public void DeleteProductSellingPageByProductId( String productId )
		{
			string ph = SDKUtil.GetStringDigest( productId );

			// Removes every page whose product hash matches in the current environment, which may
			// be more than one row.
			mDBKit.RunUpdate( "DELETE FROM ProductSellingPages WHERE ProductIdHash=? AND AppEnvId=?", ph, mEnvironment.AppEnvId );
		}
	}
}
