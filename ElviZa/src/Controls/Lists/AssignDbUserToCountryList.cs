/*
 * Shows database users in an Infragistics grid bound to a BindingList of UserCountryData rows,
 * each with an Active flag and a country code string. Init copies configuration records into the
 * rows, and GetUsersWithCountrys copies them back out, so the grid edits only these in-memory
 * copies. The list is created in the grid's InitializeLayout handler, which must run before Init
 * or GetUsersWithCountrys use it. Each InitializeRow call restyles the row by its Active flag and
 * codes, and leaving an Active cell on an inactive row clears that row's codes. A separate check
 * splits each code string, tests every code against the country resolver and, after a Yes, writes
 * the cleaned strings back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ElviZa.Controls.Lists
{
    public class AssignDbUserToCountryList : UserControl
    {

        #region Class Definitions

        /// <summary>
        /// Grid column keys. Each value equals a UserCountryData property name, because the bound
        /// grid names its columns after those properties and every column lookup here goes through
        /// these constants.
        /// </summary>
        public class Columns
        {
            public const string DbUser = "DbUser";
            public const string CountryCodes = "CountryCodes";
            public const string DbUserID = "DbUserID";
            public const string Active = "Active";
        }
        /// <summary>
        /// One grid row. Used as a dictionary key during the country code check, where rows are
        /// compared by reference because Equals is not overridden.
        /// </summary>
        public class UserCountryData
        {

            string _DbUser;
            bool _Active;
            int _DbUserID;
            string _CountryCodes;

            public string DbUser { get { return _DbUser; } set { _DbUser = value; } }
            public bool Active { get { return _Active; } set { _Active = value; } }
            public int DbUserID { get { return _DbUserID; } set { _DbUserID = value; } }
            public string CountryCodes { get { return _CountryCodes; } set { _CountryCodes = value; } }
        }

        #endregion

        /// <summary>
        /// Grid data source, assigned only in ugAssignUser_InitializeLayout. Until then it is null,
        /// and each later run of that handler replaces it with an empty list.
        /// </summary>
        BindingList<UserCountryData> _AssignDbUserList;
        /// <summary>
        /// Backing value for ShowCountryColumn; true shows the CountryCodes column.
        /// </summary>
        bool _ShowCountryColumn;

        public AssignDbUserToCountryList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs for each row the grid initializes, so every bound row gets its appearance and code
        /// cell activation from its current data.
        /// </summary>
        private void ugAssignUser_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            UpdateCountryCodeNulltextAppearance(e.Row);
        }

        private void ugAssignUser_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
            if (ugAssignUser.ActiveCell != null)
            {
                if (ugAssignUser.ActiveCell.Column.Key == Columns.Active)
                {
                    UserCountryData x_AssigndCountryCodes = (UserCountryData)ugAssignUser.ActiveRow.ListObject;

                    // Inactive User should not be assigned to any CountryCode
                    if (x_AssigndCountryCodes.Active == false)
                    {
                        // Both the bound object and the cell are cleared so the data and the
                        // displayed value agree at once.
                        x_AssigndCountryCodes.CountryCodes = "";
                        ugAssignUser.ActiveRow.Cells[Columns.CountryCodes].Value = "";
                    }
                    else
                    {
                        // Leaving an Active cell whose value is true is allowed; the codes are kept.
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Appends one row per record and needs the list that ugAssignUser_InitializeLayout
        /// creates. A null argument adds nothing, and a second call adds the records again after
        /// the first ones.
        /// </summary>
        public void Init(List<ElviZa.Config.Data.UserAssigndCountryCodes> x_NumberRangeUserCountryList)
        {

            if (x_NumberRangeUserCountryList == null)
            { return; }

            foreach (ElviZa.Config.Data.UserAssigndCountryCodes x_UserCountry in x_NumberRangeUserCountryList)
            {
                UserCountryData x_Data = new UserCountryData();
                x_Data.CountryCodes = x_UserCountry.CountryCodesText;
                x_Data.DbUserID = x_UserCountry.DbUserID;
                x_Data.DbUser = x_UserCountry.DbUser;
                x_Data.Active = x_UserCountry.Active;
                _AssignDbUserList.Add(x_Data);

            }

        }

        /// <summary>
        /// Checks every user's codes against the country resolver and strips the codes that do not
        /// resolve. Returns false only when the user answers No. The rows are only changed after
        /// the user answers, so a No keeps the original entries.
        /// </summary>
        private bool CheckIfCountryCodeIsInavlidAndAskToUpdateCorrupt()
        {
            // Collects one message block per user with failing codes. It stays empty when every
            // code resolves, and then no question is asked.
            string x_UnresolveableCountryCodes = "";
            // Cleaned code strings keyed by row object, written to the rows only after the
            // question.
            Dictionary<UserCountryData, string> x_CleanedCountryCodes = new Dictionary<UserCountryData, string>();

            // With a null or empty list nothing is checked, and the method returns true.
            if (_AssignDbUserList != null && _AssignDbUserList.Count > 0)
            {

                foreach (UserCountryData x_UserCountryData in _AssignDbUserList)
                {
                    // Rows with null or empty codes are skipped.
                    if (!string.IsNullOrEmpty(x_UserCountryData.CountryCodes))
                    {
                        List<string> x_SplittedCountryCodes = ElviZa.Base.ObjectHelpers.UtilsHelper.SplittCountryCollectionCodes(x_UserCountryData.CountryCodes);

                        List<string> x_UnresolveableCountries = new List<string>();

                        foreach (string x_Code in x_SplittedCountryCodes)
                        {
                            // Codes are trimmed for the resolver but stored untrimmed, so
                            // RemoveUnresolveableCountries trims them again before comparing.
                            if (!ElviZa.Base.ObjectHelpers.UtilsHelper.TryResolveCountryCodeFromString(x_Code.Trim()))
                            {
                                x_UnresolveableCountries.Add(x_Code);
                            }
                        }

                        // Example: user U with "P, Q" where only Q fails adds "U:\n\nP, Q\n\n" to
                        // the message and maps the row to a remainder holding only P.
                        if (x_UnresolveableCountries.Count > 0)
                        {
                            // Keeps the user's original code string for the message; the cleaned
                            // codes are applied only after the user agrees.
                            x_UnresolveableCountryCodes = x_UnresolveableCountryCodes + x_UserCountryData.DbUser + ":\n\n" + x_UserCountryData.CountryCodes + "\n\n";

                            // The bad codes are passed on as one ", "-joined string, which
                            // RemoveUnresolveableCountries splits again to match whole entries.
                            x_CleanedCountryCodes[x_UserCountryData] = RemoveUnresolveableCountries(x_UserCountryData.CountryCodes, string.Join(", ", x_UnresolveableCountries));

                        }
                    }
                }


                if (!string.IsNullOrEmpty(x_UnresolveableCountryCodes))
                {
                    // The translated heading goes before the collected blocks, and the question
                    // text goes after them.
                    x_UnresolveableCountryCodes = global::ElviZa.Base.Localization.Translate("UserCountryCodesAreInvalid") + "\n\n" + x_UnresolveableCountryCodes;

                    // The default button is No (Button2), so pressing Enter keeps the entries.
                    if (ElviZa.UI.MessageBoxHandler.Show(this, x_UnresolveableCountryCodes + "\n\n" + ElviZa.Base.Localization.Translate("UpdateCountryCodes"), ElviZa.Base.Localization.Translate("CorruptEntries"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            // Reached on Yes or when no code failed; an empty dictionary changes nothing.
            foreach (KeyValuePair<UserCountryData, string> x_Cleaned in x_CleanedCountryCodes)
            {
                x_Cleaned.Key.CountryCodes = x_Cleaned.Value;
            }

            return true;
        }

        /// <summary>
        /// Drops every code whose trimmed text equals one entry of the joined bad-code string.
        /// Example: with "XX, Y" as the bad string, a valid code "X" is kept.
        /// </summary>
        private string RemoveUnresolveableCountries(string x_CountryCodes, string x_UnresolveableCountries)
        {
            List<string> x_SplittedCountryCodes = ElviZa.Base.ObjectHelpers.UtilsHelper.SplittCountryCollectionCodes(x_CountryCodes);

            // Splits the joined bad-code string back on commas and trims each entry.
            List<string> x_BadCodes = x_UnresolveableCountries.Split(',').Select(c => c.Trim()).ToList();
            // Keeps a code only when its trimmed text matches no bad entry exactly.
            x_SplittedCountryCodes = x_SplittedCountryCodes.Where(l => !x_BadCodes.Contains(l.Trim())).ToList();

            // The remaining codes are rejoined through JoinCountryCollection; if every code was
            // bad, the list passed in is empty.
            string lt_Result = ElviZa.Base.ObjectHelpers.UtilsHelper.JoinCountryCollection(x_SplittedCountryCodes, true);

            return lt_Result;
        }


        /// <summary>
        /// Builds new configuration records from the rows in list order, including the hidden
        /// DbUserID. It reads _AssignDbUserList, so the layout handler must have run first.
        /// </summary>
        public List<ElviZa.Config.Data.UserAssigndCountryCodes> GetUsersWithCountrys()
        {

            List<ElviZa.Config.Data.UserAssigndCountryCodes> x_PairCollectionList = new List<ElviZa.Config.Data.UserAssigndCountryCodes>();

            foreach (UserCountryData x_Data in _AssignDbUserList)
            {

                var x_NumberRangeUserCountry = new ElviZa.Config.Data.UserAssigndCountryCodes()
                {
                    CountryCodesText = x_Data.CountryCodes,
                    DbUserID = x_Data.DbUserID,
                    DbUser = x_Data.DbUser,
                    Active = x_Data.Active
                };

                x_PairCollectionList.Add(x_NumberRangeUserCountry);
            }

            return x_PairCollectionList;

        }

        private void ugAssignUser_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Wraps a fresh empty list. Rows later added through _AssignDbUserList appear in the
            // grid because BindingList reports each change.
            _AssignDbUserList = new BindingList<UserCountryData>(new List<UserCountryData> { });
            ugAssignUser.DataSource = _AssignDbUserList;
            ugAssignUser.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.CountryCodes].CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            // Codes are read-only by default; UpdateCountryCodeNulltextAppearance makes the cell
            // editable only for active rows without codes.
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.CountryCodes].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.DbUser].MinWidth = 120;
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.CountryCodes].MinWidth = 150;
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.Active].MinWidth = 70;

            // DbUserID is hidden but is still carried through to GetUsersWithCountrys.
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.DbUserID].Hidden = true;
            // Active is the column the user edits; leaving one of its cells is handled in
            // ugAssignUser_BeforeCellDeactivate.
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.Active].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;


            #region GlobalLocalization
            // The column keys also serve as translation keys for the header captions.
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.DbUser].Header.Caption = ElviZa.Base.Localization.Translate(Columns.DbUser);
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.CountryCodes].Header.Caption = ElviZa.Base.Localization.Translate(Columns.CountryCodes);
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.Active].Header.Caption = ElviZa.Base.Localization.Translate(Columns.Active);

            #endregion

        }

        public void UpdateGuiShowCountryColumn()
        {
            // Reads Bands[0], so this needs the grid layout to exist.
            ugAssignUser.DisplayLayout.Bands[0].Columns[Columns.CountryCodes].Hidden = !_ShowCountryColumn;

        }

        #region Public Properties
        public bool ShowCountryColumn
        {
            get { return _ShowCountryColumn; }
            // Setting the property applies the column visibility to the grid at once.
            set { _ShowCountryColumn = value; UpdateGuiShowCountryColumn(); }
        }

        #endregion

        /// <summary>
        /// Three cases. An active row without codes gets alpha 160, an editable code cell and the
        /// column hint. An active row with codes gets its alpha reset and a read-only cell. An
        /// inactive row, or one with no UserCountryData behind it, gets alpha 120 and a read-only
        /// cell.
        /// </summary>
        public void UpdateCountryCodeNulltextAppearance(Infragistics.Win.UltraWinGrid.UltraGridRow x_Row)
        {
            if (x_Row != null)
            {

                UserCountryData x_NumberRangeUserCountry = x_Row.ListObject as UserCountryData;

                if (x_NumberRangeUserCountry != null && x_NumberRangeUserCountry.Active)
                {
                    if (x_NumberRangeUserCountry.CountryCodes == null || x_NumberRangeUserCountry.CountryCodes.Equals(""))
                    {

                        x_Row.Appearance.AlphaLevel = 160;

                        x_Row.Cells[Columns.CountryCodes].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        // NullText is set on the whole column; every row sets the same hint
                        // while any active user has no codes (GetCountryCodesNullText).
                        x_Row.Cells[Columns.CountryCodes].Column.NullText = ElviZa.Base.Localization.Translate("ActiveUserWithoutCountryCodes");

                    }
                    else
                    {
                        x_Row.Appearance.ResetAlphaLevel();
                        x_Row.Cells[Columns.CountryCodes].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        x_Row.Cells[Columns.CountryCodes].Column.NullText = GetCountryCodesNullText();

                    }

                }
                else
                {
                    x_Row.Appearance.AlphaLevel = 120;
                    x_Row.Cells[Columns.CountryCodes].Column.NullText = GetCountryCodesNullText();
                    x_Row.Cells[Columns.CountryCodes].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                }



            }
        }

        private string GetCountryCodesNullText()
        {
            // False when the list is not created yet. Example: rows (active, "") and (inactive,
            // "") give the hint, while rows (active, "P") and (inactive, "") give null.
            bool x_AnyWithoutCodes = _AssignDbUserList != null && _AssignDbUserList.Any(d => d.Active && string.IsNullOrEmpty(d.CountryCodes));
            return x_AnyWithoutCodes ? ElviZa.Base.Localization.Translate("ActiveUserWithoutCountryCodes") : null;
        }

        #region Designer Generated Code

        /// <summary>
        /// Container for components that need disposal; the tooltip manager is created with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAssignUser;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the tooltip manager registered with the container; base.Dispose
                // disposes the grid as a child control.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ugAssignUser = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugAssignUser)).BeginInit();
            this.SuspendLayout();
            // 
            // ugAssignUser
            // 
            this.ugAssignUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAssignUser.Location = new System.Drawing.Point(0, 0);
            this.ugAssignUser.Name = "ugAssignUser";
            this.ugAssignUser.Size = new System.Drawing.Size(400, 250);
            this.ugAssignUser.TabIndex = 0;
            this.ugAssignUser.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugAssignUser_InitializeLayout);
            this.ugAssignUser.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugAssignUser_InitializeRow);
            this.ugAssignUser.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.ugAssignUser_BeforeCellDeactivate);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // AssignDbUserToCountryList
            // 
            this.Controls.Add(this.ugAssignUser);
            this.Name = "AssignDbUserToCountryList";
            this.Size = new System.Drawing.Size(400, 250);
            ((System.ComponentModel.ISupportInitialize)(this.ugAssignUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
