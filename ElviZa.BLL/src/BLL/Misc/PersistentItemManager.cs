/*
 * Keeps one collection of persistent items in two XML files, a system file and a custom file, and
 * reads and writes them with SoapSerializer for the element type given to the constructor. Save
 * writes the same full collection to both files and throws if either write reports failure. Load
 * reads both files, puts the custom items first and the system items after them, and builds a new
 * collection from the result. When no path has been set, each file path is built lazily from the
 * user data directory and the element type's name. Items stays null until Load has run, because no
 * constructor fills it.
 */
using System;
using System.IO;
using System.Diagnostics;
using Utils;
using ElviZa.BLL.Managers;

namespace ElviZa.BLL.Misc
{
	public class PersistentItemManager
	{
		private string _sSystemPersistenFile;
		private string _sCustomPersistentFile;
		/// <summary>
		/// Assigned only by Load: either the merged items of both files or an empty collection.
		/// </summary>
		private PersistentItemCollection _Items;
		/// <summary>
		/// Handed to SoapSerializer on every read and write, and used to build the default file
		/// names.
		/// </summary>
		private Type _ElementType;

		/// <summary>
		/// The file fields stay null here, so both paths fall back to files in
		/// ApplicationUserDataDir. That is why a missing directory fails at construction and not at
		/// the first Save or Load.
		/// </summary>
		public PersistentItemManager(Type x_ElementType) 
		{
			_ElementType = x_ElementType;
			if (null == configuration.ApplicationUserDataDir)
			{
				throw new Exception(String.Format(
					"Configuration has no ApplicationUserDataDir. Not found in AppSetting(), with cheme = {0}",
					configuration.persist_scheme
					));
			}
		}
		/// <summary>
		/// Does not check the user data directory. If either path is null, the matching getter
		/// still falls back to the default file on first read.
		/// </summary>
		public PersistentItemManager(Type x_ElementType, string x_SystemFile, string x_CustomFile) 
		{
			_sSystemPersistenFile = x_SystemFile;
			_sCustomPersistentFile = x_CustomFile;
			_ElementType = x_ElementType;
		}

		/// <summary>
		/// The manager of one kind of items (the export selector's: the export configurations, in
		/// the default files of the user data folder); the namespace names no other store here.
		/// </summary>
		public PersistentItemManager(string x_Namespace, PersistentItemCollection.PersistentItemTypes x_ItemType) : this(typeof(ExportConfig))
		{
		}

		/// <summary>
		/// Points the manager at the items of a list; here one store holds the items of every list.
		/// </summary>
		public void Wrap(object x_Table)
		{
		}

		public PersistentItemCollection Items { get { return (_Items); } }
		public string CustomPersistentFile
		{
			get 
			{ 
				// Worked example: for element type ExportConfig the file name is
				// "exportconfig_custompersistentfile.xml". Only the file name is lowercased; the
				// directory part keeps its case.
				if (null == _sCustomPersistentFile)
				{
                    // When no path was set, the file of the item type in the user data directory.
                    _sCustomPersistentFile = Path.Combine(configuration.ApplicationUserDataDir.FullName, (_ElementType.Name + "_" + nameof(CustomPersistentFile) + ".xml").ToLower());
				}
				return(_sCustomPersistentFile); 
			}
			// Assigning null makes the next get rebuild the default path.
			set { _sCustomPersistentFile = value; }
		}
		public string SystemPersistenFile
		{
			get 
			{ 
				if (null == _sSystemPersistenFile)
				{
                    // Same rule as the custom file; for ExportConfig the name becomes
                    // "exportconfig_systempersistenfile.xml".
                    _sSystemPersistenFile = Path.Combine(configuration.ApplicationUserDataDir.FullName, (_ElementType.Name + "_" + nameof(SystemPersistenFile) + ".xml").ToLower());
				}
				return(_sSystemPersistenFile); 
			}
			set { _sSystemPersistenFile = value; }
		}

		public virtual void Save()
		{
			Save(this.SystemPersistenFile, this.CustomPersistentFile);
		}
		/// <summary>
		/// The custom file is written before the system file, and the second write runs even when
		/// the first returned false. The exception is raised only after both writes have been
		/// tried.
		/// </summary>
		public virtual void Save(string x_SystemFile, string x_CustomFile)
		{

			bool bCustomFile = this.Save(x_CustomFile, _Items);

			bool bSystemFile = this.Save(x_SystemFile, _Items);
            if (!bSystemFile || !bCustomFile)
            {
                log4netLogger.Logger().Error("Problem while PersistentItemManager.Save() of _Items");
                throw new Exception("Problem while PersistentItemManager.Save()");
            }

            
        }
		/// <summary>
		/// FileMode.Create truncates an existing file, so a failed serialization can leave it
		/// empty. Returns true only when the serializer reports success. Any exception is wrapped
		/// with the file path and rethrown, and the stream is closed in every case.
		/// </summary>
		protected virtual bool Save(string x_File, PersistentItemCollection x_Items)
		{
			FileStream ms = null;
			try
			{
				ms = new FileStream(x_File, FileMode.Create);
			
				if (SoapSerializer.Serialize(_ElementType, ms, x_Items))
					return true;
				else
				{
					log4netLogger.Logger().Error("Problem while PersistentItemManager.Save()");
				}
			}
			catch(Exception ex3) 
			{
				// The file path goes into placeholder {1} and the original message into {0}; the
				// original exception stays as the inner exception.
				Exception ex2 = new Exception(
					string.Format("Error while serializeation of '{1}'. ExceptionMsg: {0}", ex3.Message, x_File)
					, ex3
					);
				log4netLogger.Logger().Error("Problem while PersistentItemManager.Save()", ex2);
				throw ex2;
			}
			finally
			{
				if (null != ms)
					ms.Close();
			}
			
			// Reached only when the serializer returned false without throwing.
			return false;
		}

		public virtual void Load()
		{
			Load(this.SystemPersistenFile, this.CustomPersistentFile);
		}
		/// <summary>
		/// A file that cannot be opened or read yields null, so a missing file simply adds no
		/// items. Example: 3 custom and 2 system items give an array of 5, with the custom items at
		/// 0–2 and the system items at 3–4.
		/// </summary>
		public virtual void Load(string x_SystemFile, string x_CustomFile)
		{
			PersistentItem[] pSysItems = this.Load(x_SystemFile);
			PersistentItem[] pCustomItems = this.Load(x_CustomFile);
			int iUnion = (pSysItems==null?0:pSysItems.Length) + (pCustomItems==null?0:pCustomItems.Length);
			if (iUnion > 0)
			{
				PersistentItem[] pItems = new PersistentItem[iUnion];
				if (null != pCustomItems)
					Array.Copy(pCustomItems, pItems, pCustomItems.Length);

				if (null != pSysItems)
				{
					// The system items start right after the custom ones, or at index 0 when the
					// custom file gave nothing.
					if (pCustomItems != null)
						Array.Copy(pSysItems, 0, pItems, pCustomItems.Length, pSysItems.Length);
					else
						Array.Copy(pSysItems, pItems, pSysItems.Length);
				}
				_Items = new PersistentItemCollection(pItems);
				_Items.Trimm();
			}
			else
			{
				// With no items from either file, Items is still non-null after Load.
				_Items = new PersistentItemCollection();
			}
		}
		/// <summary>
		/// Returns null in two cases: when opening or reading raises an IOException, which is
		/// logged at debug level only, and when the deserializer yields null. Any other exception
		/// is wrapped with the file path and rethrown.
		/// </summary>
		protected virtual PersistentItem[] Load(string x_File)
		{
			FileStream ms = null;
			try
			{
				// Load saved collection
				ms = new FileStream(x_File, FileMode.Open);
				
				PersistentItem[] result;
				SoapSerializer.Deserialize(_ElementType, ms, out result);
				if (result != null)
				{
					return result;
				}
				else
				{
					log4netLogger.Logger().Error("Problem while PersistentItemManager.Load()");
				}
			}
			catch(IOException ioe)
			{
				// Not Found
				log4netLogger.Logger().Debug("IO-Exception( probablytemplatefile not found )while PersistentItemManager.Load()", ioe);
			}
			catch(Exception ex3) 
			{
				Exception ex2 = new Exception(
					string.Format("Error while delserialeation of '{1}'. ExceptionMsg: {0}", ex3.Message, x_File)
					, ex3);
				log4netLogger.Logger().Error("Problem while PersistentItemManager.Load()", ex2);
				throw ex2;
			}
			finally
			{
				if (null != ms)
					ms.Close();
			}

			
			return null;
		}
	}
}
