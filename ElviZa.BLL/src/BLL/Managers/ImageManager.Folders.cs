using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The picture folder members ElviZa's PictureFoldersPane calls: the shared folder list and the picture counts and
	/// deletes of a folder (its folder name is the folder's path).
	/// </summary>
	public partial class ImageManager
	{
		/// <summary>The picture folders as the folder pane shows them.</summary>
		public ImageFoldersList ImageFoldersList { get; } = new ImageFoldersList();

		/// <summary>Sets the file filter back to the picture formats.</summary>
		public void LoadFilters()
		{
			ImageFilter = DefaultImageFilter;
		}

		/// <summary>The picture files (ImageFilter) in the folder; x_SubFilter narrows them to the names holding it.</summary>
		public int GetPhotoCountInFoldersEx(string x_FolderName, string x_SubFilter)
		{
			return PictureFiles(x_FolderName, SearchOption.TopDirectoryOnly).Count(f => Path.GetFileName(f).Contains(x_SubFilter ?? string.Empty));
		}

		/// <summary>The picture files in the folder's sub folders.</summary>
		public int UsedObjectInSubFolders(string x_FolderName, LibraryTypeEnum x_LibraryType)
		{
			return PictureFiles(x_FolderName, SearchOption.AllDirectories).Length - PictureFiles(x_FolderName, SearchOption.TopDirectoryOnly).Length;
		}

		/// <summary>Pages of the page library in the folder: the program has no page library, so none.</summary>
		public int GetPageLibraryCountInFolders(string x_FolderName, string x_SubFilter)
		{
			return 0;
		}

		/// <summary>Pages of the page library in the folder's sub folders: none (see GetPageLibraryCountInFolders).</summary>
		public int UsedPageLibraryInSubFolders(string x_FolderName)
		{
			return 0;
		}

		/// <summary>Deletes the picture files of the folder and its sub folders.</summary>
		public void DeletePhotosInFolder(string x_FolderName)
		{
			foreach (string file in PictureFiles(x_FolderName, SearchOption.AllDirectories))
				File.Delete(file);
		}

		private string[] PictureFiles(string x_FolderName, SearchOption x_Option)
		{
			if (string.IsNullOrEmpty(x_FolderName) || !Directory.Exists(x_FolderName))
				return new string[0];
			return ImageFilter.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
				.SelectMany(pattern => Directory.GetFiles(x_FolderName, pattern.Trim(), x_Option))
				.Distinct(StringComparer.OrdinalIgnoreCase).ToArray();
		}
	}

	/// <summary>The kind of folder a folder list reads.</summary>
	public enum FolderType
	{
		Photo
	}

	/// <summary>The library whose objects a folder count counts.</summary>
	public enum LibraryTypeEnum
	{
		PhotoLibrary
	}

	/// <summary>One record (its values by name; a name not set reads as null), free or a row of a folder list.</summary>
	public class DataRecord
	{
		private readonly Dictionary<string, object> _Values = new Dictionary<string, object>();
		private readonly DataRow _Row;

		public DataRecord() { }

		internal DataRecord(DataRow x_Row) { _Row = x_Row; }

		public object this[string x_Name]
		{
			get
			{
				if (_Row != null)
					return _Row[x_Name] == DBNull.Value ? null : _Row[x_Name];
				object value;
				return _Values.TryGetValue(x_Name, out value) ? value : null;
			}
			set
			{
				if (_Row != null)
					_Row[x_Name] = value ?? DBNull.Value;
				else
					_Values[x_Name] = value;
			}
		}

		internal IEnumerable<string> Names { get { return _Values.Keys; } }

		public void Set(string x_Name, object x_Value)
		{
			this[x_Name] = x_Value;
		}

		/// <summary>Writes the keyed text as the record's display name.</summary>
		public void Set(DataRecordKeyedText x_Map)
		{
			this["display-name"] = x_Map.Key == null ? null : x_Map.Key.ToString();
		}
	}

	/// <summary>A text under its key (a tree node's data key).</summary>
	public class DataRecordKeyedText
	{
		public DataRecordKeyedText(object x_Key) { Key = x_Key; }
		public object Key { get; }
	}

	/// <summary>The text a record value shows.</summary>
	public class DataRecordTextMap
	{
		public DataRecordTextMap(object x_Value) { Text = x_Value == null ? string.Empty : x_Value.ToString(); }
		public string Text { get; }
	}

	/// <summary>The records of a folder list by position.</summary>
	public class DataRecordList
	{
		private readonly DataTable _Table;
		internal DataRecordList(DataTable x_Table) { _Table = x_Table; }

		public DataRecord this[int x_Position] { get { return new DataRecord(_Table.Rows[x_Position]); } }

		/// <summary>The position of the first record whose value of that name equals the value; -1 when none does.</summary>
		public int Find(string x_Name, object x_Value)
		{
			for (int i = 0; i < _Table.Rows.Count; i++)
			{
				if (_Table.Rows[i].RowState != DataRowState.Deleted && Equals(Convert.ToString(_Table.Rows[i][x_Name]), Convert.ToString(x_Value)))
					return i;
			}
			return -1;
		}
	}

	/// <summary>
	/// A list of picture folders: rows of folder-index, folder-parent-index, folder-name (the folder's path),
	/// display-name, create-datetime, change-datetime, delete-status and folder-visible. No table of this DAL holds the
	/// picture folders, so the folders saved by the lists live in one store in memory; a list reads from it (Requery,
	/// FillEx) and writes its added, changed and deleted rows back to it (Save). Key is the index of the list's current
	/// folder, or of the folder saved last while the list has none.
	/// </summary>
	public class ImageFoldersList : DataTable
	{
		private static readonly DataTable s_Store = CreateTable();
		private static int s_LastKey;
		private int _Position = -1;

		public ImageFoldersList()
		{
			foreach (DataColumn column in s_Store.Columns)
				Columns.Add(column.ColumnName, column.DataType);
			List = new DataRecordList(this);
			Filter = string.Empty;
		}

		private static DataTable CreateTable()
		{
			DataTable table = new DataTable();
			table.Columns.Add("folder-index", typeof(int));
			table.Columns.Add("folder-parent-index", typeof(int));
			table.Columns.Add("folder-name", typeof(string));
			table.Columns.Add("display-name", typeof(string));
			table.Columns.Add("create-datetime", typeof(DateTime));
			table.Columns.Add("change-datetime", typeof(DateTime));
			table.Columns.Add("delete-status", typeof(bool));
			table.Columns.Add("folder-visible", typeof(bool));
			return table;
		}

		public int Count { get { return Rows.Count; } }
		public DataTable Table { get { return this; } }
		public DataRecordList List { get; }

		/// <summary>The condition the list's rows were read with, as text.</summary>
		public string Filter { get; set; }

		public int Key
		{
			get { return _Position >= 0 && _Position < Rows.Count ? Convert.ToInt32(Rows[_Position]["folder-index"]) : s_LastKey; }
		}

		/// <summary>A value of the current folder.</summary>
		public object this[string x_Name]
		{
			get { return _Position >= 0 && _Position < Rows.Count ? Rows[_Position][x_Name] : null; }
		}

		/// <summary>The folder of that index, read from the store into the list when it is not in it.</summary>
		public DataRecord this[object x_Key]
		{
			get
			{
				int key = Convert.ToInt32(x_Key);
				DataRow row = Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Convert.ToInt32(r["folder-index"]) == key);
				if (row == null)
				{
					DataRow stored = s_Store.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["folder-index"]) == key);
					if (stored == null)
						return null;
					ImportRow(stored);
					row = Rows[Rows.Count - 1];
				}
				return new DataRecord(row);
			}
		}

		public string GetString(int x_Position, string x_Name) { return Convert.ToString(Rows[x_Position][x_Name]); }
		public object GetValue(int x_Position, string x_Name) { return Rows[x_Position][x_Name]; }
		public bool GetBool(int x_Position, string x_Name) { return Convert.ToBoolean(Rows[x_Position][x_Name]); }

		/// <summary>Reads the list again from the store.</summary>
		public void Requery()
		{
			LoadRows(s_Store.Rows.Cast<DataRow>());
		}

		public void Refresh()
		{
			Requery();
		}

		/// <summary>
		/// Reads the sub folders of the last folder index of the '/'-separated chain; true when it has any (the first
		/// is the current folder).
		/// </summary>
		public bool FillEx(string x_sFolder)
		{
			string[] indices = x_sFolder.Split('/');
			int parent = int.Parse(indices[indices.Length - 1]);
			Filter = "folder-parent-index = " + parent;
			return LoadRows(s_Store.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["folder-parent-index"]) == parent));
		}

		/// <summary>Reads the folder of that folder name; true when there is one.</summary>
		public bool FillEx(string x_FolderName, FolderType x_Type)
		{
			Filter = "folder-name = '" + x_FolderName + "'";
			return LoadRows(s_Store.Rows.Cast<DataRow>().Where(r => Convert.ToString(r["folder-name"]) == x_FolderName));
		}

		private bool LoadRows(IEnumerable<DataRow> x_Rows)
		{
			Clear();
			foreach (DataRow row in x_Rows.ToList())
				ImportRow(row);
			AcceptChanges();
			_Position = Rows.Count > 0 ? 0 : -1;
			return Rows.Count > 0;
		}

		public void MoveToKey(int x_Key)
		{
			_Position = List.Find("folder-index", x_Key);
		}

		/// <summary>Adds the record as a new folder under the next free index (the current folder) and returns the index.</summary>
		public int Add(DataRecord x_Record)
		{
			DataRow row = NewRow();
			foreach (string name in x_Record.Names)
				row[name] = x_Record[name] ?? DBNull.Value;
			int index = Math.Max(s_LastKey, s_Store.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["folder-index"])).DefaultIfEmpty(0).Max()) + 1;
			row["folder-index"] = index;
			Rows.Add(row);
			_Position = Rows.Count - 1;
			return index;
		}

		/// <summary>Marks the folder of that index deleted.</summary>
		public void Delete(int x_Index)
		{
			DataRow row = Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && Convert.ToInt32(r["folder-index"]) == x_Index);
			if (row != null)
				row.Delete();
		}

		/// <summary>Writes the list's added, changed and deleted folders to the store.</summary>
		public bool Save()
		{
			foreach (DataRow row in Rows.Cast<DataRow>().ToList())
			{
				if (row.RowState == DataRowState.Unchanged)
					continue;
				int index = Convert.ToInt32(row.RowState == DataRowState.Deleted ? row["folder-index", DataRowVersion.Original] : row["folder-index"]);
				DataRow stored = s_Store.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToInt32(r["folder-index"]) == index);
				if (row.RowState == DataRowState.Deleted)
				{
					if (stored != null)
						s_Store.Rows.Remove(stored);
					continue;
				}
				if (stored == null)
				{
					stored = s_Store.NewRow();
					s_Store.Rows.Add(stored);
				}
				stored.ItemArray = row.ItemArray;
				s_LastKey = index;
			}
			AcceptChanges();
			return true;
		}
	}

	/// <summary>Saves folder lists: the given one, then the image manager's shared list.</summary>
	public class FolderSaveListIO
	{
		private readonly ImageFoldersList _List;

		public FolderSaveListIO(ImageFoldersList x_List) { _List = x_List; }

		/// <summary>Saves the lists, then runs x_AfterSave.</summary>
		public bool SaveAll(Action x_AfterSave = null)
		{
			bool saved = _List.Save() & ImageManager.Instance.ImageFoldersList.Save();
			x_AfterSave?.Invoke();
			return saved;
		}
	}
}
