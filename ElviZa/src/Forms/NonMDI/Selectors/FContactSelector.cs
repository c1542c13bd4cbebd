/*
 * A contact selection window derived from FBase: a search text editor, a results grid, a show-all
 * link label and OK, no-assignment and cancel buttons are declared as fields, and contact data is
 * shaped into ContactDataRow objects held in a BindingList. The event handlers, the grid update
 * and filter methods and the loader have empty bodies, so the only values the form yields are
 * constants: SelectedEbayUserDBID reads 0 and LoadContactList returns null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.DatabaseSpecific;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL;


namespace ElviZa.Forms.NonMDI.Selectors
{
	/// <summary>
	/// Summary description for FContactSelector.
	/// </summary>

	public class FContactSelector : ElviZa.Forms.FBase
	{
        /// <summary>
        /// Typed with ElviZa.Config.EbayUsersUserType, which is a different type from the private
        /// nested UserType enum declared below.
        /// </summary>
        private ElviZa.Config.EbayUsersUserType _UserType;
        /// <summary>
        /// A BindingList raises ListChanged when items are added or removed, so a grid bound to it
        /// can follow those changes without being rebound.
        /// </summary>
        private System.ComponentModel.BindingList<FContactSelector.ContactDataRow> _ContactDataRows;

		/// <summary>
		/// The key "Name" equals the name of the ContactDataRow.Name property, and a grid bound to
		/// those rows keys its columns by property name, so renaming one without the other breaks
		/// the lookup.
		/// </summary>
		private class Columns
		{
			public const string Name = "Name";
        }

        private enum UserType { Contact, Supplier };

        /// <summary>
        /// One flat row per contact; every member is an auto-property with no checks, so the string
        /// fields may be null and ID defaults to 0.
        /// </summary>
        public class ContactDataRow
        {
            public int ID { get; set; }
            public string CustomerNr { get; set; }
            public string Company { get; set; }
            public string EMail { get; set; }
            public string Name { get; set; }
            public string City { get; set; }
            public string ZipCode { get; set; }
            public string Street { get; set; }
        }

	    private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearchQuery;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSearchResults;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnNoAssignment;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        /// <summary>
        /// Starts as null, not as an empty string.
        /// </summary>
        private string _sMasterQuery = null;
        private bool _isUnloadedDataAvailable = false;
        /// <summary>
        /// Set to 200 here and not reassigned by any method in this class.
        /// </summary>
        private int _MaxContactsToLoadForPreview = 200;
        /// <summary>
        /// Defaults to 0 and is not read by the SelectedEbayUserDBID property.
        /// </summary>
        private int _SelectedEbayUserDBID;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel fllShowAll;

        #region Constructor

        public FContactSelector()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }
        #endregion
        #region misc exents
        private void fllShowAll_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
        }
        #endregion

        #region update grid, query change events etc
        private void UpdateGrid(BindingList<ContactDataRow> x_ContactList)
        {
        }

        private void txtSearchQuery_KeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// The getter returns 0 in every case, and the setter is private with no body, so only this
        /// class can call it.
        /// </summary>
        public int SelectedEbayUserDBID
        {
            get
            {
                return 0;
            }
            private set
            {
            }
        }

        #endregion

        #region Initialize UltraGrid and FillDataWhenDone
        private void ugSearchResults_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }
        #endregion
        #region Filter Grid
        /// <summary>
        /// Because x_RemoveAllFilters defaults to false, callers can pass just the query text.
        /// </summary>
        private void FilterGrid(string x_sQuery, bool x_RemoveAllFilters = false)
        {
        }
        #endregion
        #region GetData
        /// <summary>
        /// Returns null for any input, so a caller must check for null rather than for an empty
        /// list.
        /// </summary>
        private BindingList<ContactDataRow> LoadContactList(string x_sQuery, int x_MaxReturned, bool x_bLoadAll = false)
        {
            return null;
        }
        #endregion
        #region misc events

        private void ugSearchResults_AfterRowActivate(object sender, EventArgs e)
        {
        }

        private void btnNoAssignment_Click(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Dispose, Windows Form Designer generated code
        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call (disposing true) and
        /// only when it exists; base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
