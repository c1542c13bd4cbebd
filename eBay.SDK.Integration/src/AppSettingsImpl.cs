/*
 * Stores and reads per-application string settings in the AppData table. Each row is keyed by
 * DataKey together with the environment, user and site ids. GetString opens its own connection for
 * one lookup, and GetInt parses the string it returns. SetString first calls GetString to choose
 * between updating the existing row and inserting a new one, so every write costs an extra read.
 */
using System;
using System.Data.OleDb;
using System.Data;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for AppSettingsImpl.
	/// </summary>
	internal class AppSettingsImpl : IAppSettings
	{	
		private DBKit mDBKit;

		/// <summary>
		/// The ? markers are positional OleDb parameters, so argument arrays must follow this exact
		/// order: key, environment, user, site.
		/// </summary>
		private const string LOAD_DATA = "SELECT DataValue FROM AppData WHERE DataKey=? AND AppEnvId=? AND AppUserId=? AND AppSiteId=?";
		private const string INSERT_DATA = "INSERT INTO AppData (DataKey, DataValue, AppEnvId, AppUserId, AppSiteId)             VALUES (?, ?, ?, ?, ?)";
		private const string UPDATE_DATA = "UPDATE AppData SET DataValue=? WHERE DataKey=? AND AppEnvId=? AND AppUserId=? AND AppSiteId=?";

		internal AppSettingsImpl(DBKit dbk)
		{
			mDBKit = dbk;
		}

		internal DBKit DbHelper
		{
			get { return mDBKit; }
		}

		// methods
		public bool GetInt(string key, ref int iVal, int appEnvId, int userId, eBay.SDK.Model.SiteIdEnum siteId)
		{
			string sVal;

			if(!GetString(key, out sVal, appEnvId, userId, siteId))
				return false;

			try
			{
                // An empty stored value, or one that Int32.Parse rejects, leaves iVal as the
                // caller passed it and still returns true; false means only that no row exists.
                if ( sVal != "" )
				    iVal = System.Int32.Parse(sVal);
			}
			catch (Exception)
			{
			}
			
			return true;
		}

		public bool GetString(string key, out string val, int appEnvId, int userId, eBay.SDK.Model.SiteIdEnum siteId)
		{
			bool ret = false;
			OleDbConnection conn = null;
			val = "";
			
			try 
			{
				conn = mDBKit.GetConnection();
				conn.Open();
				IDataReader rdr;

                object[] parameters = new object[] { key, appEnvId, userId, siteId };
				rdr = mDBKit.RunSelect(conn, LOAD_DATA, parameters);

                if (rdr.Read())
				{
					ret = true;
					val = rdr.GetString(0);
				}
				else
				{
					rdr.Close();
				}

				rdr.Dispose();
			}
			finally
			{
				if (conn != null)
				{
					conn.Close();
					conn.Dispose();
				}
			}
			
			return ret;
		}

		public void SetString(string key, string val,  int appEnvId,int userId,eBay.SDK.Model.SiteIdEnum siteId)
		{
			string tmp;
            object[] parameters;

			if (GetString(key, out tmp, appEnvId, userId, siteId))
			{
                // The value comes first because UPDATE_DATA binds DataValue in its SET clause
                // before the four WHERE keys; the INSERT below follows its column list instead,
                // key first.
                parameters = new object[] { val, key, appEnvId, userId, siteId };
				mDBKit.RunUpdate(UPDATE_DATA, parameters);
			} 
			else 
			{
                parameters = new object[] { key, val, appEnvId, userId, siteId };
				mDBKit.RunUpdate(INSERT_DATA, parameters);
			}
		}
	}
}
