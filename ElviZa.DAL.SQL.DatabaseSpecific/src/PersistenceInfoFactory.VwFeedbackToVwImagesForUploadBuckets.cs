/*
 * Describes to the LLBLGen Pro ORM how the columns of four SQL Server views in the auctionstudio
 * catalog's dbo schema map to fields, with one bucket per view. Each private static method creates
 * a new PersistenceInfoBucket, adds one FieldPersistenceInfo per view column, and returns it. The
 * methods share no state, so each call yields an independent bucket and the methods can be called
 * in any order. Every entry records the catalog, schema, view, column, SQL Server type with its
 * length, scale and precision, and the .NET type the value is read into.
 */
using System;
using System.Data;
using System.Data.SqlTypes;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.DQE.SqlServer;

using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>Persistence Info Factory class which is able to create PersistenceInfoObjects for the adapter format which is in use.</summary> 
	internal partial class PersistenceInfoFactory
	{
		/// <summary>CreatePersistenceInfo for VwFeedbackTypedView entity type</summary>
		/// <returns>A filled PersistenceInfoBucket with the persistence info object for VwFeedbackTypedView entity type</returns>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwFeedbackTypedViewBucket()
		{
			// A fresh bucket is created on every call and nothing is cached, so two calls return
			// two separate objects holding equal mappings.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			
			// Arguments to FieldPersistenceInfo, in order, are: catalog, schema, view name, column
			// name, whether the column is nullable, SqlDbType cast to int, maximum length, scale,
			// precision, whether it is an identity column, identity sequence name, type converter,
			// and the .NET type. For AppFeedbackId the entry says: not nullable, Int, length 0
			// because fixed-size types carry no length, scale 0, precision 10 because the largest
			// Int (2147483647) has ten digits, no identity, an empty sequence name, no converter,
			// and read as Int32.
			toReturn.AddFieldPersistenceInfo("AppFeedbackId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "AppFeedbackId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// NVarChar columns carry their declared character limit as the length, with zero for
			// scale and precision. ItemId and TransactionId allow 20 characters, while the text
			// columns below use 64, 70 or 255.
			toReturn.AddFieldPersistenceInfo("ItemId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "ItemId", false, (int)System.Data.SqlDbType.NVarChar, 20, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("TransactionId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "TransactionId", false, (int)System.Data.SqlDbType.NVarChar, 20, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ItemTitle", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "ItemTitle", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// FeedbackRole, CommentType and OtherCommentType get a null type converter and Int32
			// as their .NET type, so their values arrive as raw integers with no conversion
			// applied by this mapping.
			toReturn.AddFieldPersistenceInfo("FeedbackRole", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "FeedbackRole", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CommentingUserId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "CommentingUserId", false, (int)System.Data.SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("TargetUser", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "TargetUser", false, (int)System.Data.SqlDbType.NVarChar, 70, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CommentText", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "CommentText", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CommentType", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "CommentType", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Followup", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "Followup", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Response", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "Response", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// NText has no declared size, so the length given is 1073741823, which is 2^30 − 1 and
			// the SQL Server ntext ceiling in characters. The value still maps to String, like the
			// NVarChar columns.
			toReturn.AddFieldPersistenceInfo("AppError", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "AppError", false, (int)System.Data.SqlDbType.NText, 1073741823, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AppEnvId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "AppEnvId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppUserId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "AppUserId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "SiteID", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppPending", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "AppPending", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// DateTime uses scale 3 and precision 23. This matches SQL Server datetime's three
			// fractional-second digits and its 23-character yyyy-mm-dd hh:mm:ss.fff form; length
			// stays 0, as for Int.
			toReturn.AddFieldPersistenceInfo("TimeOfComment", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "TimeOfComment", false, (int)System.Data.SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("OtherComment", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "OtherComment", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("OtherCommentType", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "OtherCommentType", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Every entry in this bucket passes false for both nullability and identity, so the
			// mapping declares none of these view columns as nullable or database-generated.
			toReturn.AddFieldPersistenceInfo("Tries", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_Feedback", "Tries", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// The returned bucket holds twenty entries, one per listed column, each keyed by the
			// same string as its column name (including the differently cased SiteID).
			return toReturn;
		}

		/// <summary>CreatePersistenceInfo for VwImageInfoTypedView entity type</summary>
		/// <returns>A filled PersistenceInfoBucket with the persistence info object for VwImageInfoTypedView entity type</returns>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwImageInfoTypedViewBucket()
		{
			// Builds the Vw_ImageInfo mapping the same way: a new bucket, one entry per column,
			// returned to the caller.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			
			// ApImageId, Width, Height, Size, ParentId and Type are Int with precision 10.
			// RelativePath, Filename, Comment and Url allow 255 characters, and Hash allows 50.
			toReturn.AddFieldPersistenceInfo("ApImageId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "ApImageId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelativePath", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "RelativePath", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filename", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "Filename", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Hash", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "Hash", false, (int)System.Data.SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Width", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "Width", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Height", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "Height", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Size", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "Size", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Comment", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "Comment", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "Url", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ParentId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "ParentId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Type", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "Type", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// Image is the binary large-object type. Its length of 2147483647 is 2^31 − 1 bytes,
			// the SQL Server image maximum, and the value is read as a byte array rather than a
			// string.
			toReturn.AddFieldPersistenceInfo("ThumbnailData", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfo", "ThumbnailData", false, (int)System.Data.SqlDbType.Image, 2147483647, (byte)0, (byte)0, false, "", null, typeof(System.Byte[])));
			return toReturn;
		}

		/// <summary>CreatePersistenceInfo for VwImageInfoWithThumbnailsTypedView entity type</summary>
		/// <returns>A filled PersistenceInfoBucket with the persistence info object for VwImageInfoWithThumbnailsTypedView entity type</returns>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwImageInfoWithThumbnailsTypedViewBucket()
		{
			// Uses the same twelve columns, types and sizes as the Vw_ImageInfo bucket; only the
			// view name passed as the third argument differs. A change to a shared column
			// therefore has to be made in both methods to keep the two mappings alike.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			
			// Only the view name string separates this entry from its Vw_ImageInfo counterpart, so
			// a mistyped name would point this mapping at a different database object while every
			// other setting still matched.
			toReturn.AddFieldPersistenceInfo("ApImageId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "ApImageId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelativePath", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "RelativePath", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filename", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "Filename", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Hash", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "Hash", false, (int)System.Data.SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Width", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "Width", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Height", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "Height", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Size", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "Size", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Comment", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "Comment", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "Url", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ParentId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "ParentId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Type", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "Type", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// ThumbnailData is mapped exactly as in Vw_ImageInfo: Image type, a 2147483647-byte
			// limit, and Byte[].
			toReturn.AddFieldPersistenceInfo("ThumbnailData", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImageInfoWithThumbnails", "ThumbnailData", false, (int)System.Data.SqlDbType.Image, 2147483647, (byte)0, (byte)0, false, "", null, typeof(System.Byte[])));
			return toReturn;
		}

		/// <summary>CreatePersistenceInfo for VwImagesForUploadTypedView entity type</summary>
		/// <returns>A filled PersistenceInfoBucket with the persistence info object for VwImagesForUploadTypedView entity type</returns>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateVwImagesForUploadTypedViewBucket()
		{
			// Vw_ImagesForUpload repeats the first eleven image columns, without ThumbnailData,
			// and then adds five more, giving sixteen entries in all.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			
			toReturn.AddFieldPersistenceInfo("ApImageId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "ApImageId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelativePath", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "RelativePath", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filename", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Filename", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Hash", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Hash", false, (int)System.Data.SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Width", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Width", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Height", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Height", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Size", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Size", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Comment", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Comment", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Url", false, (int)System.Data.SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ParentId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "ParentId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Type", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Type", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// ParentHash uses the same 50-character NVarChar limit as Hash, so the two values fit
			// the same size.
			toReturn.AddFieldPersistenceInfo("ParentHash", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "ParentHash", false, (int)System.Data.SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, "", null, typeof(System.String)));
			// Bit maps to Boolean, with precision 1 and length 0, since a single bit has no
			// character length.
			toReturn.AddFieldPersistenceInfo("AutoGenerated", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "AutoGenerated", false, (int)System.Data.SqlDbType.Bit, 0, (byte)0, (byte)1, false, "", null, typeof(System.Boolean)));
			// Modified uses the same DateTime settings as TimeOfComment in the feedback bucket:
			// scale 3 and precision 23.
			toReturn.AddFieldPersistenceInfo("Modified", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "Modified", false, (int)System.Data.SqlDbType.DateTime, 0, (byte)3, (byte)23, false, "", null, typeof(System.DateTime)));
			// ItemDbId and ItemDbIdParent are plain Int columns with precision 10; like every
			// other column here, they are not flagged as nullable or as identity.
			toReturn.AddFieldPersistenceInfo("ItemDbId", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "ItemDbId", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ItemDbIdParent", new SD.LLBLGen.Pro.ORMSupportClasses.FieldPersistenceInfo("auctionstudio","dbo","Vw_ImagesForUpload", "ItemDbIdParent", false, (int)System.Data.SqlDbType.Int, 0, (byte)0, (byte)10, false, "", null, typeof(System.Int32)));
			// The bucket is a new object with no reference back to the factory, so the caller
			// holds the only reference to it.
			return toReturn;
		}
	}
}
