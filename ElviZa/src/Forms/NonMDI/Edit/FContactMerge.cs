/*
 * Shows a modal grid of several contacts so they can be merged into one. Init loads the given
 * contact IDs with their addresses and related data, plus a turnover table for the logged-on user.
 * The nested ContactRow factory turns each contact into a flat row with combined address text,
 * turnover and order count, and the rows are bound to the grid. Clicking a cell toggles that row's
 * Active checkbox. OK merges the contacts taken from the grid into the current session's user and
 * closes only when the merge call reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Misc;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.FormattedLinkLabel;
using ElviZa.Config;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace ElviZa.Forms.NonMDI.Edit
{
    public partial class FContactMerge : FBaseDialog
    {
        #region Structs, Enums, Fields...

        /// <summary>
        /// Flat row bound to ugContacts; the grid creates its columns from these property names,
        /// which the Columns constants repeat.
        /// </summary>
        class ContactRow
        {
            public ContactRow() { }

            /// <summary>
            /// Builds one row per loaded contact, in collection order; an empty collection yields
            /// an empty list. Active is not set here and therefore starts false for every row.
            /// </summary>
            public static List<ContactRow> CreateContactRowsByEbayUsersAndTotalCosts(EntityCollection<EbayuserEntity> x_EbayUsers,
                                                                                      DataTable x_TurnoverInfo)
            {
                List<ContactRow> m_ContactRows = new List<ContactRow>();
                
                foreach (EbayuserEntity l_EbayUser in x_EbayUsers)
                {
                    ContactRow l_Row = new ContactRow();
                    // A row counts as IsEbay only when the contact has a non-empty UserID.
                    l_Row.IsEbay = !String.IsNullOrEmpty(l_EbayUser.UserID);
                    l_Row.ID = l_EbayUser.ID;
                    l_Row.FullName = l_EbayUser.RegistrationAddress.Firstname + " " + l_EbayUser.RegistrationAddress.Name;
                    l_Row.Email = l_EbayUser.Email;
                    l_Row.BillingStreet = l_EbayUser.RegistrationAddress.Street1;

                    // Street2 and StreetExtLine2 are appended on their own lines only when
                    // non-empty. The last line holds postal code, city and country. Example:
                    // Street1 "S1", empty extras, PostalCode "P", CityName "C", CountryName "N"
                    // gives "S1", a newline, then "P C, N".
                    if (l_EbayUser.RegistrationAddress.Street2.Length > 0)
                          l_Row.BillingStreet += Environment.NewLine + l_EbayUser.RegistrationAddress.Street2;
                    if (l_EbayUser.RegistrationAddress.StreetExtLine2.Length > 0)
                          l_Row.BillingStreet += Environment.NewLine + l_EbayUser.RegistrationAddress.StreetExtLine2;

                    l_Row.BillingStreet += Environment.NewLine + l_EbayUser.RegistrationAddress.PostalCode +
                                         " " + l_EbayUser.RegistrationAddress.CityName +
                                         ", " + l_EbayUser.RegistrationAddress.CountryName;

                    // Same layout as the billing text, built from the shipping address.
                    l_Row.ShippingStreet = l_EbayUser.ShippingAddress.Street1;

                    if (l_EbayUser.ShippingAddress.Street2.Length > 0)
                        l_Row.ShippingStreet += Environment.NewLine + l_EbayUser.ShippingAddress.Street2;
                    if (l_EbayUser.ShippingAddress.StreetExtLine2.Length > 0)
                        l_Row.ShippingStreet += Environment.NewLine + l_EbayUser.ShippingAddress.StreetExtLine2;

                    l_Row.ShippingStreet += Environment.NewLine + l_EbayUser.ShippingAddress.PostalCode +
                                         " " + l_EbayUser.ShippingAddress.CityName +
                                         ", " + l_EbayUser.ShippingAddress.CountryName;

                    // Turnover is looked up per contact in the table that CreateContactRows
                    // fetched once for all IDs.
                    l_Row.TurnOver = DB_QueryAssistance.GetBrutTurnoverByEbayUser(l_EbayUser, x_TurnoverInfo);
                    
                    l_Row.OrderCount = l_EbayUser.ApOrders.Count();
                    m_ContactRows.Add(l_Row);
                }

                return m_ContactRows;
            }

            #region Columns

            public bool Active { get; set; }
            public bool IsEbay { get; set; }
            public Int32 ID { get; set; }
            public String FullName { get; set; }
            public String Email { get; set; }
            public String BillingStreet { get; set; }
            public String ShippingStreet { get; set; }
            public decimal TurnOver { get; set; }
            public int OrderCount { get; set; }
            #endregion
        }

        /// <summary>
        /// Data source of ugContacts, created in Init from the contact rows.
        /// </summary>
        private BindingList<ContactRow> _listContactRows;
        #endregion

        #region Construction, Destruction, Load, new, ...

        public FContactMerge()
        {
            InitializeComponent();
        }



        #endregion

        #region Control Events
        /// <summary>
        /// Init loads and binds the data before ShowDialog, so the grid is filled when the modal
        /// dialog appears.
        /// </summary>
        public static void ShowForm(Form x_Owner, List<Int32> x_eBayUserIDs)
        {
            FContactMerge l_Form = new FContactMerge();
            l_Form.Init(x_eBayUserIDs);
            l_Form.ShowDialog(x_Owner);
        }


        #endregion

        #region Methods


      
        /// <summary>
        /// Lädt alle EbayUserIDs, welche in der EbayUserEntity auftauschen.
        /// </summary>
        private EntityCollection<EbayuserEntity> LoadEbayUsers(List<Int32> x_EbayUserDBIDs, LoadEbayUserOptions x_Options)
        {
            // Range predicate on ID with the given list, so only contacts whose ID is in the list
            // are fetched.
            PredicateExpression l_Filter = new PredicateExpression();
            l_Filter.Add(new FieldCompareRangePredicate(EbayuserFields.ID, null, x_EbayUserDBIDs));

            // Restricts the contact columns read from the database to these five fields; the
            // related entities come through the prefetch path below.
            IncludeFieldsList l_Includes = new IncludeFieldsList();
            
            l_Includes.Add(EbayuserFields.UserID);
            l_Includes.Add(EbayuserFields.RegistrationAddressID);
            l_Includes.Add(EbayuserFields.Buyer_ShippingAddressID);
            l_Includes.Add(EbayuserFields.ID);
            l_Includes.Add(EbayuserFields.Email);

            EntityCollection<EbayuserEntity> l_EbayUsers = new EntityCollection<EbayuserEntity>();

            // Each path loads related entities together with the contacts: options, both
            // addresses, the database user with its company info, stock item mappings with their
            // stock item, and supplier mappings.
            PrefetchPath2 l_PrefetchPath = new PrefetchPath2(EntityType.EbayuserEntity);
            l_PrefetchPath.Add(EbayuserEntity.PrefetchPathEbayuserOptions);
            l_PrefetchPath.Add(EbayuserEntity.PrefetchPathRegistrationAddress);
            l_PrefetchPath.Add(EbayuserEntity.PrefetchPathShippingAddress);
            l_PrefetchPath.Add(EbayuserEntity.PrefetchPathDbuser).SubPath.Add(DbuserEntity.PrefetchPathCompanyInfo);
            l_PrefetchPath.Add(EbayuserEntity.PrefetchPathShopConnectorStockItemMappings).SubPath.Add(ShopConnectorStockItemMappingsEntity.PrefetchPathStockItem);
            l_PrefetchPath.Add(EbayuserEntity.PrefetchPathStockItemSupplierMapping);

            var l_Adapter = DependencyFactory.Resolve<IDataAccessAdapter>();

            // LLBLGen arguments: 0 items means no maximum, null means no sort, and page number and
            // size 0 turn off paging, so every matching contact is returned.
            l_Adapter.FetchEntityCollection(l_EbayUsers,
                                            new RelationPredicateBucket(l_Filter),
                                            0,
                                            null,
                                            l_PrefetchPath,
                                            l_Includes,
                                            0, 0);

            return l_EbayUsers;
        }

        private List<ContactRow> CreateContactRowsAsync(List<Int32> x_eBayUserDbIds)
        {
            return null;
        }

        /// <summary>
        /// Loads the contacts and the turnover data for the logged-on user, then builds one row per
        /// contact from both.
        /// </summary>
        private List<ContactRow> CreateContactRows(List<Int32> x_eBayUserDbIds)
        {
           List<ContactRow> l_ContactRows =
           ContactRow.CreateContactRowsByEbayUsersAndTotalCosts(LoadEbayUsers(x_eBayUserDbIds, 
                                                                              LoadEbayUserOptions.EbayUserEntityFetchWithBuyerInfo),
                                                                GetOrderInfosForEbayUserDBIDs(x_eBayUserDbIds, ElviZa.BLL.Managers.Globals.Init.gApplicationManager.LoggedOnUserId));

           return l_ContactRows;
        
        }

        private void Init(List<Int32> x_eBayUserDbIds)
        {
            this._listContactRows = new BindingList<ContactRow>(CreateContactRows(x_eBayUserDbIds));
            // With this off, changes to a ContactRow raise no ListChanged notifications to the
            // bound grid.
            this._listContactRows.RaiseListChangedEvents = false; // Wird für Active im Grid benötigt

            this.ugContacts.DataSource = this._listContactRows;
        }

        private bool MergeEbayUsersAsync(EbayuserEntity x_MainEbayUser, List<Int32> x_EbayUserDBIDsToMerge)
        {
            return true;
        }

        /// <summary>
        /// Returns false and leaves the dialog open while Status.UiContextMenuHandlingMenu reports
        /// Working. Otherwise it calls EbayUserManager.MergeEbayUsers and returns true.
        /// </summary>
        private bool MergeEbayUsers(EbayuserEntity x_MainEbayUser, List<Int32> x_EbayUserDBIDsToMerge)
        {
            if (Status.UiContextMenuHandlingMenu == Status.ActivityStatus.Working)
            {
                MessageBox.Show("Zusammenführen momentan nicht möglich, da ein Event Handler noch in Bearbeitung ist.\r\n" +
                                "Der aktuelle Vorgang kann nicht in diesem Zustand fortgesetzt werden.",
                                "Achtung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            EbayUserManager.MergeEbayUsers(x_MainEbayUser, x_EbayUserDBIDsToMerge);
            return true;
        }

        /// <summary>
        /// Returns the data that ContactRow uses to compute each row's turnover.
        /// </summary>
        private DataTable GetOrderInfosForEbayUserDBIDs(List<Int32> x_EbayUserDBIDs, Int32 x_UserDBID)
        {
            return EbayUserManager.GetOrderInfosForEbayUserDBIDs(x_EbayUserDBIDs, x_UserDBID);
        }


        private void ugContacts_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
        }
    

        private void ugContacts_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            SetMouseCursorDefault();
        }

        /// <summary>
        /// Over a cell the cursor becomes a hand unless the cell's control element type name
        /// contains "editor", in any case. A cell with a null control element leaves the cursor
        /// unchanged, and any other element resets it.
        /// </summary>
        private void ugContacts_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            if (e.Element is CellUIElement)
            {
                if (e.Element.ControlElement != null)
                    if (e.Element.ControlElement.GetType().FullName.ToLower().Contains("editor"))
                        SetMouseCursorDefault();
                    else
                        SetMouseCursorAsHand();
            }
            else
                SetMouseCursorDefault();
        }

        /// <summary>
        /// A click in any column other than Active flips that row's Active value; Convert.ToBoolean
        /// turns null into false, so an unset value becomes true. Clicks on Active itself are left
        /// to the checkbox editor. Row.Update commits the change to the bound ContactRow.
        /// </summary>
        private void ugContacts_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell == null || e.Cell.Column.Key == Columns.Active)
                return;

            UltraGridCell l_ActiveCell = e.Cell.Row.Cells[Columns.Active];
            l_ActiveCell.Value = !System.Convert.ToBoolean(l_ActiveCell.Value);
            e.Cell.Row.Update();
        }

        /// <summary>
        /// All columns are made read-only first and Active is re-enabled afterwards; swapping the
        /// order would leave Active read-only too. TurnOver uses the "c" currency format of the
        /// current culture.
        /// </summary>
        private void ugContacts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand l_Band = e.Layout.Bands[0];

            foreach (UltraGridColumn l_Column in l_Band.Columns)
                l_Column.CellActivation = Activation.NoEdit;

            l_Band.Columns[Columns.Active].CellActivation = Activation.AllowEdit;
            l_Band.Columns[Columns.Active].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            l_Band.Columns[Columns.ID].Hidden = true;
            l_Band.Columns[Columns.BillingStreet].CellMultiLine = DefaultableBoolean.True;
            l_Band.Columns[Columns.ShippingStreet].CellMultiLine = DefaultableBoolean.True;
            l_Band.Columns[Columns.TurnOver].Format = "c";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The contact resolved from the session's EbayUserID is the main contact; the IDs to merge
        /// are read from the grid. btnOk has DialogResult None, so the dialog closes only here,
        /// after a successful merge.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!MergeEbayUsers(DependencyFactory.Resolve<IEbayUserManager>().GetEbayUserEntityByEbayUsername(Global.EbaySessionMgr.EbayUserID,
                                                                LoadEbayUserOptions.EbayUserEntityFetchOnly),
                               DependencyFactory.Resolve<IEbayUserManager>().EnumerateEbayUserDBIDsFromGrid(this.ugContacts)))
                return;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region Cleanup
        
        #region Windows Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.components = new System.ComponentModel.Container();
            this.ugContacts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ugContacts)).BeginInit();
            this.SuspendLayout();
            // 
            // ugContacts
            // 
            this.ugContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugContacts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ugContacts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ugContacts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugContacts.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
            this.ugContacts.DisplayLayout.CaptionAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugContacts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugContacts.DisplayLayout.GroupByBox.Hidden = true;
            this.ugContacts.DisplayLayout.GroupByBox.Prompt = "";
            this.ugContacts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.ugContacts.DisplayLayout.Override.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            this.ugContacts.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.Never;
            this.ugContacts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugContacts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.ugContacts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugContacts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugContacts.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ugContacts.Location = new System.Drawing.Point(8, 6);
            this.ugContacts.Name = "ugContacts";
            this.ugContacts.Size = new System.Drawing.Size(848, 584);
            this.ugContacts.TabIndex = 1;
            this.ugContacts.Text = "ultraGrid1";
            this.ugContacts.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugContacts_DoubleClickCell);
            this.ugContacts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugContacts_ClickCell);
            this.ugContacts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugContacts_InitializeLayout);
            this.ugContacts.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.ugContacts_MouseEnterElement);
            this.ugContacts.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.ugContacts_MouseLeaveElement);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(199)))), ((int)(((byte)(199)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance1;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(864, 6);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(136, 17);
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.Text = "<a id=\"HelpContactMerge\">Zur Hilfe</a>";
            // 
            // FContactMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 602);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.Controls.Add(this.ugContacts);
            this.Name = "FContactMerge";
            this.Text = "FContactMerge";
            ((System.ComponentModel.ISupportInitialize)(this.ugContacts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugContacts;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;

        /// <summary>
        /// Grid column keys; each value must match a ContactRow property name, since the grid keys
        /// its bound columns by those names.
        /// </summary>
        public class Columns
        {
            public const string Active = "Active";
            public const string IsEbay = "IsEbay";
            public const string ID = "ID";
            public const string FullName = "FullName";
            public const string Email = "Email";
            public const string BillingStreet = "BillingStreet";
            public const string ShippingStreet = "ShippingStreet";
            public const string TurnOver = "TurnOver";
            public const string OrderCount = "OrderCount";
        }
        #endregion
        #endregion
    }
}
