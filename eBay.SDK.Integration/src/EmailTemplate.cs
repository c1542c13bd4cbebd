/*
 * Stores e-mail templates (ID, name and body) in the EmailTemplates table and reads them back as
 * objects. EmailTemplate holds one row's values, and EmailTemplateCollection is a typed list built
 * on CollectionBase. EmailTemplateManager runs parameterised OleDb queries through a shared DBKit.
 * Saving looks a template up by name and then either inserts or updates it. Loading fills a
 * DataSet and turns each row into an EmailTemplate through ExtractFromRow, which can skip the
 * template body.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Runtime.Serialization.Formatters.Soap;

namespace eBay.SDK.Integration
{
		/// <summary>
		/// The EmailTemplate class created from row of EmailTemplates table
		/// </summary>		
		[Serializable,System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
		public class EmailTemplate : IEmailTemplate
		{
			#region Members
			/// <summary>
			/// Mirrors the table's ID column; ExtractFromRow sets it from each loaded row.
			/// </summary>
			private int mID;
			private string mName;
			/// <summary>
			/// Template body; stays null when templates are loaded without the TemplateData column.
			/// </summary>
			private string mData;
			#endregion

			/// <summary>
			/// Constructs an empty object.
			/// </summary>
			public EmailTemplate(){}

			#region Properties
			public int Id
			{
				get			{return mID;}
				set			{mID = value;}
			}

			public string Name
			{
				get			{return mName;}
				set			{mName= value;}
			}

			public string Data
			{
				get			{return mData;}
				set			{mData = value;}
			}

			#endregion
		}

		/// <summary>
		/// Summary description for EmailTemplateCollection.
		/// </summary>
		[Serializable,System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
		public sealed class EmailTemplateCollection : System.Collections.CollectionBase, IEmailTemplateCollection
		{
			#region Public Methods
			
			public EmailTemplateCollection()
			{
			}

			/// <summary>
			/// Copies the given templates in order; a null array makes ArrayList.AddRange throw
			/// ArgumentNullException.
			/// </summary>
			public EmailTemplateCollection(IEmailTemplate[] value)
			{
				this.AddRange(value);
			}

			public EmailTemplateCollection(IEmailTemplateCollection value)
			{
				this.AddRange(value);
			}


			public IEmailTemplate this[int index]
			{
				get { return ((IEmailTemplate)(base.InnerList[index]));}
				set { base.InnerList[index] = value; } 
			}

			/// <summary>
			/// Returns the zero-based position of the new item, e.g. 2 when two items were already
			/// held.
			/// </summary>
			public int Add(IEmailTemplate value)
			{
				return base.InnerList.Add(value);
			}

			public void AddRange(IEmailTemplate[] items)
			{
				base.InnerList.AddRange(items);
			}

			public void AddRange(IEmailTemplateCollection items)
			{
				base.InnerList.AddRange(items);
			}	

			public bool Contains(IEmailTemplate value)
			{
				return base.InnerList.Contains(value);
			}

			public void CopyTo(IEmailTemplate[] array, int index)
			{
				base.InnerList.CopyTo(array, index);
			}

			public int IndexOf(IEmailTemplate value)
			{
				return base.InnerList.IndexOf(value);
			}

			public void Insert(int index, IEmailTemplate value)
			{
				base.InnerList.Insert(index, value);
			}
	
			/// <summary>
			/// Gives the same value as Count; together with ItemAt it offers index access without
			/// using the indexer.
			/// </summary>
			public int ItemCount()
			{
				return base.InnerList.Count;
			}
			
			public IEmailTemplate ItemAt(int index)
			{
				return (IEmailTemplate)base.InnerList[index] ;		
			}

			public void Remove(IEmailTemplate value)
			{
				base.InnerList.Remove(value);
			}
			#endregion
		}


		/// <summary>
		/// EmailTemplateManager class manages the EmailTemplates table. You should use this class instead of 
		/// using direct database access routines
		/// </summary>
		class EmailTemplateManager : IEmailTemplateManager
		{
			#region Constants

			//SQL query text used in instance methods
			private const string CHECK_FOR_EMAIL_TEMPLATE = "SELECT ID FROM EmailTemplates WHERE TemplateName=?";
			private const string INSERT_EMAIL_TEMPLATE 
				= "INSERT INTO EmailTemplates (TemplateName, TemplateData)             VALUES (?, ?)";
			private const string UPDATE_EMAIL_TEMPLATE 
				= "UPDATE EmailTemplates SET TemplateName=?, TemplateData=? " +
				" WHERE ID=?";
			/// <summary>
			/// This variant leaves out TemplateData so that listing names does not fetch the
			/// bodies; ExtractFromRow must then be told not to read that column.
			/// </summary>
			private const string LOAD_EMAIL_TEMPLATES_NODATA  
				= "SELECT ID, TemplateName FROM EmailTemplates ";
			private const string LOAD_EMAIL_TEMPLATES_DATA  
				= "SELECT ID, TemplateName, TemplateData FROM EmailTemplates ";
			private const string LOAD_EMAIL_TEMPLATE_DATA 
				= "SELECT ID, TemplateName, TemplateData FROM EmailTemplates WHERE ID=? ";
			private const string DELETE_EMAIL_TEMPLATE 
				= "DELETE FROM EmailTemplates WHERE ID=?";
			#endregion
			
			#region Members
			/// <summary>
			/// Provides the connections and runs every query issued by this manager.
			/// </summary>
			private DBKit mDBKit;
			#endregion

			#region Constructors

			/// <summary>
			/// Constructs an EmailTemplateManager working over the given database kit.
			/// </summary>
			/// <param name="dbk">The database kit used for all queries</param>
			internal EmailTemplateManager(DBKit dbk)
			{
				mDBKit = dbk;
			}
			#endregion

			#region EmailTemplate Members


			/// <summary>
			/// Saves a new or updates an existing item from the EmailTemplates table.
			/// </summary>
			/// <returns> Returns the ID of the item that was saved</returns>
			/// 
			public int SaveEmailTemplate(string name, string data)
			{
				int emailTemplateId = 0;
				OleDbConnection conn = null;
				try
				{
					conn = mDBKit.GetConnection();
					conn.Open();
					// The lookup is by TemplateName, so the name acts as the key: saving under an
					// existing name overwrites its data and keeps its ID.
					IDataReader rdr = mDBKit.RunSelect(conn, CHECK_FOR_EMAIL_TEMPLATE, name);
					// No matching row means a new template, and the value returned by the insert
					// becomes the result.
					if (!rdr.Read())
					{
						//do an insert
						emailTemplateId = mDBKit.RunInsertIntoIdentity(INSERT_EMAIL_TEMPLATE,
							name, data);
					}
					else
					{
						//do an update
						emailTemplateId = rdr.GetInt32(0);
						// The name is written back as well, with the same value that was used to
						// find the row.
						mDBKit.RunUpdate(UPDATE_EMAIL_TEMPLATE, name, data, emailTemplateId);
					}
					rdr.Close();
					rdr.Dispose();
				}
				catch(OleDbException ex)
				{
					throw ex;
				}
				finally
				{
					// The connection is closed even when the lookup, insert or update throws; conn
					// is still null only if GetConnection threw.
					if (conn != null)
					{
						conn.Close();
					}
				}
				return emailTemplateId;
			}

			/// <summary>
			/// Builds one template from one row; the casts throw InvalidCastException if a column
			/// holds DBNull.
			/// </summary>
			private IEmailTemplate ExtractFromRow(DataRow row, EmailTemplateLoadingEnum loadOption)
			{
				IEmailTemplate emailTemplate = new EmailTemplate();
				emailTemplate.Id =  (int)row["ID"];
				emailTemplate.Name =   (string)row["TemplateName"];
				// TemplateData is read only for LoadTemplateData, because the no-data query
				// returns no such column.
				if (EmailTemplateLoadingEnum.LoadTemplateData == loadOption)
				{
					emailTemplate.Data =  (string)row["TemplateData"];
				}
				return emailTemplate;
			}

			public IEmailTemplateCollection LoadEmailTemplates(EmailTemplateLoadingEnum loadOption)
			{
				IEmailTemplateCollection emailTemplateList = new EmailTemplateCollection();
				// The load option chooses both the query and how rows are mapped, so these two
				// must stay in step.
				DataSet EmailTemplatesDataSet = mDBKit.LoadIntoDataSet("EmailTemplates",
					(loadOption == EmailTemplateLoadingEnum.LoadTemplateData)
					? LOAD_EMAIL_TEMPLATES_DATA
					: LOAD_EMAIL_TEMPLATES_NODATA);
				foreach (DataRow row in EmailTemplatesDataSet.Tables["EmailTemplates"].Rows)
				{
					IEmailTemplate item = ExtractFromRow(row, loadOption);
					emailTemplateList.Add(item);
				}
				return emailTemplateList;
			}
			
			public IEmailTemplate LoadEmailTemplate(int appTemplateId)
			{
				IEmailTemplate emailTemplate = null;
				DataRow row;
				DataSet EmailTemplateDataSet = mDBKit.LoadIntoDataSet("EmailTemplates", LOAD_EMAIL_TEMPLATE_DATA, appTemplateId);
				// Returns null instead of throwing when no row has the given ID; only the first
				// matching row is used.
				if (EmailTemplateDataSet.Tables["EmailTemplates"].Rows.Count != 0)
				{
					row = EmailTemplateDataSet.Tables["EmailTemplates"].Rows[0];
					emailTemplate = ExtractFromRow(row, EmailTemplateLoadingEnum.LoadTemplateData);
				}
				return emailTemplate;
			}

			public void DeleteEmailTemplate(int appTemplateId)
			{
				// Deletes through RunUpdate; nothing here checks whether a row with that ID
				// existed.
				mDBKit.RunUpdate(DELETE_EMAIL_TEMPLATE, appTemplateId);
			}

			#endregion
		}
}
