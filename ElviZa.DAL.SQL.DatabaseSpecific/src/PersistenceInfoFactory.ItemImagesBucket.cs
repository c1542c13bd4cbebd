///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.SQL;
using ElviZa.DAL.SQL.FactoryClasses;
using ElviZa.DAL.SQL.HelperClasses;
using ElviZa.DAL.SQL.RelationClasses;
using ElviZa.DAL.SQL.ImportedEnums;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>
	/// Responsible for creating PersistenceInfoObjects for all elements in the project which require persistence specific information.
    /// </summary>
	internal partial class PersistenceInfoFactory
	{
					
		#region Class Member Methods
		/// <summary>
		/// Builds and returns a new bucket that maps each field name of the item-images entity to
		/// its column in the dbo.ItemImages table of the auctionstudio catalog, recording for each
		/// column its nullability, SQL Server type, length, scale, precision, identity setting and
		/// .NET type; every call creates a fresh bucket.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateItemImagesEntityBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();

			// ID is the only column here marked not nullable and as identity, with @@IDENTITY
			// named as the source of its database-generated value.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio","dbo","ItemImages","ID", false, (int)System.Data.SqlDbType.Int,0, 0,10, true, "@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio","dbo","ItemImages","ItemID", true, (int)System.Data.SqlDbType.Int,0, 0,10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ItemImageID", new FieldPersistenceInfo("auctionstudio","dbo","ItemImages","ItemImageID", true, (int)System.Data.SqlDbType.Int,0, 0,10, false, "", null, typeof(System.Int32)));
			// Unlike the Int columns, which carry precision 10 and length 0, this string column is
			// bounded by length 255 and has precision 0.
			toReturn.AddFieldPersistenceInfo("ImageUrl", new FieldPersistenceInfo("auctionstudio","dbo","ItemImages","ImageUrl", true, (int)System.Data.SqlDbType.NVarChar,255, 0,0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ImageLength", new FieldPersistenceInfo("auctionstudio","dbo","ItemImages","ImageLength", true, (int)System.Data.SqlDbType.Int,0, 0,10, false, "", null, typeof(System.Int32)));
			// The length 2147483647 is int.MaxValue, the size bound recorded for this Image
			// column, which maps to a byte array.
			toReturn.AddFieldPersistenceInfo("ImageData", new FieldPersistenceInfo("auctionstudio","dbo","ItemImages","ImageData", true, (int)System.Data.SqlDbType.Image,2147483647, 0,0, false, "", null, typeof(System.Byte[])));
			toReturn.AddFieldPersistenceInfo("ImageFlags", new FieldPersistenceInfo("auctionstudio","dbo","ItemImages","ImageFlags", true, (int)System.Data.SqlDbType.Int,0, 0,10, false, "", null, typeof(System.Int32)));

			return toReturn;
		}
		#endregion
	}
}
