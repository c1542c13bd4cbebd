using System;
using System.Data;

using eBay.Service.Core.Soap;
using eBay.Service.Core.Sdk;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration
{
	/// <summary>
	/// Basic interface for factory-generated interfaces. 
	/// The factory is going to be the 'middle-man', where application
	/// is going to perform all the CRUD transaction (Create/Read/Update/Delete) from 
	/// the database.
	/// </summary>
	public interface IObjectFactory
	{		
		// Object persistence and retrieval methods
        int SaveObject(object obj);

		object LoadObject(int dbId);

		int DeleteObject(int dbId);

        /// <summary>
        /// If withoutDependentObjects is true, only the object's own row is saved, loaded or
        /// deleted, not its related rows.
        /// </summary>
        int SaveObject(object obj, bool withoutDependentObjects);
    
		object LoadObject(int dbId, bool withoutDependentObjects);

		int DeleteObject(int dbId, bool withoutDependentObjects);


		int SaveObjectList(object[] objs);

		object[] LoadObjectList(int[] dbIds);

		int DeleteObjectList(int[] dbIds);

		// Object query methods
		int[] GetDBIDs();

		/// <summary>
		/// Hidden from COM because DbType arrays and object arrays do not cross COM boundaries
		/// well.
		/// </summary>
		[System.Runtime.InteropServices.ComVisible(false)]
		int GetDBIDByColumns(string[] columnNames, System.Data.DbType[] columnTypes, object[] paramValues);

		int GetObjectCount();

		string GetTableName();
	}


}
