/*
 * Event data for a merge that saves one message per data row. The before-save arguments describe
 * the row being merged and let a handler change the output file name or set the CancelMerging and
 * Skip flags. The completion arguments report whether errors occurred and give a status text. Rows
 * come from a DataTable or an IDataReader; the constructors without a reader parameter store null
 * for it.
 */
using System;
using System.Data;

namespace jallaTia.Net.Mail
{
	public class FileMergeBeforeSaveEventArgs : System.EventArgs
	{
		private int m_rowIndex;
		private DataTable m_mergeTable;
		private IDataReader m_dataReader;
		private DataRow m_mergingRow;
		private string m_mergeFileName;
		private MailMessage m_message;

		/// <summary>
		/// Both flags start false. Together with MergeFileName, they are the only members a handler
		/// can change.
		/// </summary>
		private bool m_cancelMerging = false;
		private bool m_skip = false;

		/// <summary>
		/// Leaves every field at its default: null references, row index 0 and both flags false.
		/// </summary>
		public FileMergeBeforeSaveEventArgs()
		{
		}

		public FileMergeBeforeSaveEventArgs(MailMessage message,int rowIndex,DataTable mergeTable,DataRow mergingRow,string mergeFileName) : this(message,rowIndex,mergeTable,null,mergingRow,mergeFileName) {}

		public FileMergeBeforeSaveEventArgs(MailMessage message,int rowIndex,DataTable mergeTable,IDataReader dataReader,DataRow mergingRow,string mergeFileName)
		{
			m_message = message;
			m_rowIndex = rowIndex;
			m_mergeTable = mergeTable;
			m_dataReader = dataReader;
			m_mergingRow = mergingRow;
			m_mergeFileName = mergeFileName;
		}

		public int RowIndex
		{
			get
			{
				return m_rowIndex;
			}
		}

		public DataTable MergeTable
		{
			get
			{
				return m_mergeTable;
			}
		}

		public IDataReader DataReader
		{
			get
			{
				return m_dataReader;
			}
		}

		public DataRow MergingRow
		{
			get
			{
				return m_mergingRow;
			}
		}

		public string MergeFileName
		{
			get
			{
				return m_mergeFileName;
			}
			set
			{
				m_mergeFileName = value;
			}
		}

		public bool CancelMerging
		{
			get
			{
				return m_cancelMerging;
			}
			set
			{
				m_cancelMerging = value;
			}
		}

		public bool Skip
		{
			get
			{
				return m_skip;
			}
			set
			{
				m_skip = value;
			}
		}

		public MailMessage Message
		{
			get
			{
				return m_message;
			}
		}
	}

	public class FileMergeCompleteEventArgs : System.EventArgs
	{
		private bool m_mergeHasErrors;
		private DataTable m_mergeTable;
		private IDataReader m_dataReader;
		private string m_status;
		private MailMessage m_message;

		/// <summary>
		/// Leaves MergeHasErrors false, and every reference and the status null.
		/// </summary>
		public FileMergeCompleteEventArgs() {}

		public FileMergeCompleteEventArgs(bool mergeHasErrors,MailMessage message,DataTable mergeTable,string status) : this(mergeHasErrors,message,mergeTable,null,status) {}

		public FileMergeCompleteEventArgs(bool mergeHasErrors,MailMessage message,DataTable mergeTable,IDataReader dataReader,string status)
		{
			m_mergeHasErrors = mergeHasErrors;
			m_message = message;
			m_mergeTable = mergeTable;
			m_dataReader = dataReader;
			m_status = status;
		}

		public bool MergeHasErrors
		{
			get
			{
				return m_mergeHasErrors;
			}
		}

		public DataTable MergeTable
		{
			get
			{
				return m_mergeTable;
			}
		}

		public IDataReader DataReader
		{
			get
			{
				return m_dataReader;
			}
		}

		public string Status
		{
			get
			{
				return m_status;
			}
		}

		public MailMessage Message
		{
			get
			{
				return m_message;
			}
		}
	}
}
