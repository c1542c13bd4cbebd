/*
 * Edits a stock item's listing details in a tabbed pane whose text boxes are bound through one
 * BindingSource. A caller passes the item to Init, which fills the details, sets up bindings and
 * currency formatting while the loading flag is set, then enables the edit controls and passes the
 * item to both category selectors. Save later parses the start and shop price boxes back into the
 * detail entity. Both category selectors share one handler, which can ask the user, unlink and
 * delete the item's variation specs, and notify the owning form. The translate link sends the
 * title that matches the detail type for translation, and the Load handler labels the twelve
 * custom fields from settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinSchedule;

using ElviZa.BLL.Wrapper;
using ElviZa.Controls.Editors;
using ElviZa.Controls.Items;
using ElviZa.Controls.Misc;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Forms.NonMDI.Item;
using ElviZa.Forms.NonMDI;
using CommonControls;
using eBay.Service;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.Controls.Panes
	{
	/// <summary>
	/// Pane that edits a stock item's listing details: titles, prices, categories, custom fields
	/// and title translation.
	/// </summary>
	public partial class StockItemEbayDetailsPane : System.Windows.Forms.UserControl
		{
			private bool _IsDirty = false;
			/// <summary>
			/// Set by InitControls and DoEditAttributes while they fill controls;
			/// cboEbaySite_SelectionChanged returns early while it is true.
			/// </summary>
			private bool _IsLoading = false;

			/// <summary>
			/// Static, so one attribute form is shared by every instance of this pane and recreated
			/// only after it has been disposed.
			/// </summary>
			private static FItemAttributesSimple _fItemAttributes = null;

			/// <summary>
			/// The item passed to Init; UpdateControls, the category handler and DoEditAttributes
			/// all read it.
			/// </summary>
			private StockItemEntity _StockItem;
			/// <summary>
			/// Save writes prices into this detail and GetSelectedStockItemDetail returns it; its
			/// runtime type decides which title the translate link works on.
			/// </summary>
			private StockItemDetailEntity _StockItemDetails;

			/// <summary>
			/// The category handler hides this tooltip when it clears the variation specs, and
			/// skips it when it is null.
			/// </summary>
			Infragistics.Win.ToolTip _ActiveTitleTooltip;

			#region Init / Constructor

			public StockItemEbayDetailsPane()
			{
				InitializeComponent();
			}

			/// <summary>
			/// Translates the title field that matches the detail type. Amazon details use the meta
			/// title and eBay details use the eBay title; any other type is ignored.
			/// </summary>
			private void LnkTranslate_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
			{
				if (this._StockItemDetails is AmazonItemEntity)
				{
					// Handhabung Fehler, wenn Amazon su hoch
					string Text = this.txtMetaTitle.Text;
					// Text longer than 199 characters after trimming is cut to its first 199
					// characters before being sent, so the translated title replaces the full
					// original.
					if (this.txtMetaTitle.Text.Trim().Length > 199)
						Text = txtMetaTitle.Text.Substring(0, 199).Trim();

					// A new translation manager is built from the company translation settings on
					// every click.
					ChannelTranslationManager translator = new ChannelTranslationManager(company.Settings.CompanyTranslationConfigDeepL);
					string translated = translator.Translate(ChannelTranslationManager.ConnectorType.Amazon, Text);
					this.txtMetaTitle.Text = translated;
				}
				else if (this._StockItemDetails is EbayItemEntity)
				{
					// The rule is the same as in the other branch: the length check trims first,
					// so a title of 195 characters plus 15 trailing spaces is sent whole, while
					// 250 real characters are cut to the first 199 and then trimmed.
					string Text = this.txtEbayTitle.Text;
					if (this.txtEbayTitle.Text.Trim().Length > 199)
						Text = txtEbayTitle.Text.Substring(0, 199).Trim();

					ChannelTranslationManager translator = new ChannelTranslationManager(company.Settings.CompanyTranslationConfigDeepL);
					// Only the connector type differs from the other branch; the returned text
					// overwrites everything in the title box.
					string translated = translator.Translate(ChannelTranslationManager.ConnectorType.Ebay, Text);
					this.txtEbayTitle.Text = translated;
				}

			}

			/// <summary>
			/// Colours the box when its text is longer than MaxLength and shows the maximum and
			/// current lengths in the tooltip.
			/// </summary>
			private void ShowLengthInTooltipTextbox_TextChanged(object sender, EventArgs e)
			{
				// Any sender that is not a TextBox is ignored entirely, including the tooltip
				// step.
				TextBox tb = sender as TextBox;
				if (tb != null)
				{
					// Typing stops at MaxLength, so this case comes from text set in code or
					// through binding. For example, MaxLength 80 with a 95-character bound value
					// turns the box the error colour.
					if (tb.TextLength > tb.MaxLength)
					{
						tb.BackColor = AlgemeinConstants.COLOR_ERROR;
					}
					else
					{
						tb.BackColor = SystemColors.Window;
					}

					// The tooltip is written only when the sender is both a TextBox and an
					// UltraTextEditor; otherwise only the colour changes.
					if (sender is UltraTextEditor)
					{
						UltraTextEditor uTe = (UltraTextEditor)sender;
						// With the example above, the tooltip shows a maximum of 80 and a current
						// length of 95.
						uTe.ToolTipText = AlgemeinFormatUtils.FormatNameValueLine(ElviZa.Base.Resources.AlgemeinTexte.Laenge_Wert_, new AlgemeinFormatUtils.FormatValue(ElviZa.Base.Resources.AlgemeinTexte.Maximal__0__, tb.MaxLength.ToString()), new AlgemeinFormatUtils.FormatValue(ElviZa.Base.Resources.AlgemeinTexte.Aktuell__0__, uTe.TextLength.ToString()));
					}
				}
			}

			/// <summary>
			/// Leaving the box resets the error colour even if the text is still too long; the next
			/// text change colours it again.
			/// </summary>
			private void ShowLengthInTooltipTextbox_Leave(object sender, EventArgs e)
			{
				if (sender is TextBox)
				{
					TextBox tb = (TextBox)sender;
					tb.BackColor = SystemColors.Window;
				}
			}

			/// <summary>
			/// Called from the Load handler before the captions are set; because the body is empty,
			/// each box keeps whatever MaxLength it already has.
			/// </summary>
			private void InitTextBoxMaxLengthFromDatabase()
			{
			}
			#endregion

			#region UpdateControls
			/// <summary>
			/// Wired to the BindingSource in InitializeComponent; it does nothing when the current
			/// item changes.
			/// </summary>
			private void bs_CurrentItemChanged(object sender, EventArgs e)
			{

			}

			private void bs_CurrentChanged(object sender, EventArgs e)
			{
			}
			#endregion

			#region "Formatting"
			/// <summary>
			/// Both bindings are assumed to come from a BindingSource over a DataTable; any other
			/// data source makes the casts throw.
			/// </summary>
			private void FormatCurrencyTextboxBindings()
			{
				// The table behind the title binding is read once, and the StartPrice column is
				// reformatted on it; the start price box's own BindingSource is then passed along
				// with the box and the column name.
				DataTable iBindedTable = (DataTable)((BindingSource)txtEbayTitle.DataBindings[0].DataSource).DataSource;
				ReformatDatabindingsHelper.Reformat_Decimal_ToCurrencyControl(iBindedTable, "StartPrice");
				ReformatDatabindingsHelper.Reformat_BindingSource_TextboxDB_Price_Decimal__Db_Direct_In_RowCurrentChanged((BindingSource)txtStartprice.DataBindings[0].DataSource, txtStartprice, "StartPrice");

				// ShopPrice repeats the same two steps; the fixed and reserved price boxes are not
				// reformatted here.
				ReformatDatabindingsHelper.Reformat_Decimal_ToCurrencyControl(iBindedTable, "ShopPrice");
				ReformatDatabindingsHelper.Reformat_BindingSource_TextboxDB_Price_Decimal__Db_Direct_In_RowCurrentChanged((BindingSource)txtShopPrice.DataBindings[0].DataSource, txtShopPrice, "ShopPrice");
			}
			#endregion

			/// <summary>
			/// Runs for both category selectors. When the category changes on an item with
			/// variation specs, it unlinks and deletes those specs.
			/// </summary>
			private void categorySelector_SelectingNewCategory(object sender, CategorySelector.SelectingNewCategoryEventArgs args)
			{
				// Needs _StockItemDetails to be set. Its StockItem supplies the ID for the lookup,
				// while the rest of the handler works on _StockItem.
				StockItemEntity item = _StockItemDetails.StockItem;
				StockItemEntityCollection isUsedInVariationChildColl = new StockItemEntityCollection();
				// One DAO serves both the lookup and the later unlink call.
				StockItemDAO dao = new StockItemDAO();
				// This query runs before the cancel check, so it runs even when the change is
				// cancelled.
				dao.GetMultiByExtraConditionFilter(isUsedInVariationChildColl, "StockItemCollectionUseAsVariationChild", new RelationCollection(), "ParentStockItemDBID", item.ID, true, null);

				// Don't modify anything...
				if (args.CategoryChangeMode == CategorySelector.SelectingNewCategoryEventArgs.CategoryChangeModes.Cancel)
					return;

				eBay.Service.SDK.Integration.ICategory oldCategory = args.OldCategory;
				eBay.Service.SDK.Integration.ICategory newCategory = args.NewCategory;

				// Get the old variations
				List<ItemVariationSpec> oldSpecs = _StockItem.GetWrapper().Wrapped_VariationSpecs;

				// Clear the variations if needed...
				if (args.CategoryChangeMode == CategorySelector.SelectingNewCategoryEventArgs.CategoryChangeModes.UserDecides && oldSpecs.Count > 0)
				{
					// Define message for category change
					string cMessage = ElviZa.Base.Resources.AuctionStudioTexte.MsgEbayCategoryChangeMessage;

					// Button2 is the default, so pressing Enter answers No and cancels the change.
					DialogResult res = MessageBox.Show(this, cMessage,
										   ElviZa.Base.Resources.AlgemeinTexte.Frage, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

					// Any answer other than Yes sets Cancel on the arguments and returns before
					// any spec is touched.
					if (res != DialogResult.Yes)
					{
						args.Cancel = true;
						return;
					}
				}

				// eBay category 2 (not relevant if the count of the variations is 0
				if ((args.Cancel == false) && (oldSpecs.Count > 0))
				{
					// Unlink the variations
					dao.UnlinkAllVariations(_StockItem, false);
					if (oldSpecs.Count > 0)
						oldSpecs.ClearAndDelete();

					// The spec string is emptied after the specs are deleted, so the entity no
					// longer lists them.
					_StockItem.VariationSpecs = string.Empty;
					if (_ActiveTitleTooltip != null)
						_ActiveTitleTooltip.Hide();

					// The owning form must be an FStockItem, or the cast on the next line throws.
					StockItemWrapper wrapper = StockItemWrapper.CreateWrapper(null, _StockItem, false, false, false);
					// Notify
					((FStockItem)this.FindForm()).linkSelector2.NotifyStockItemUpdated(wrapper);
					// The wrapper exists only for this notification and is disposed straight
					// afterwards.
					wrapper.Dispose();
				}
			}

			private void cboEbaySite_SelectionChanged(object sender, EventArgs e)
			{
				// Changes made while controls are being filled must not mark the pane as dirty.
				if (_IsLoading) return;

				// Only changes made outside InitControls and DoEditAttributes reach this line.
				this.IsDirty = true;
			}

			private void StockItemEbayDetailsPane_Load(object sender, EventArgs e)
			{
				// init max length from database
				this.InitTextBoxMaxLengthFromDatabase();

				// custom captions
				this.InitCustomCaptions();
			}

			#region Binding / Init / Save
			/// <summary>
			/// The stock item must be set before the controls are filled, because UpdateControls
			/// passes it to the category selectors.
			/// </summary>
			public void Init(StockItemEntity x_StockItem)
			{
				_StockItem = x_StockItem;
				FillStockItemDetails();

				// InitControls casts the data sources of the subtitle, title and price bindings,
				// so those bindings must already exist; InitializeComponent adds them.
				InitControls();

				// Runs last, so the enabled state matches whichever detail is now set.
				UpdateControls();
			}

			/// <summary>
			/// decimal.Parse uses the current culture and throws on empty or malformed text in
			/// either price box.
			/// </summary>
			public void Save()
			{
				// Parsing follows the current culture. For example, under German settings "12,50"
				// gives 12.5 and "12.50" gives 1250, because the dot counts as a group separator
				// there.
				_StockItemDetails.StartPrice = decimal.Parse(txtStartprice.Text);
				// Only these two prices are written here; the fixed and reserved prices are not.
				_StockItemDetails.ShopPrice = decimal.Parse(txtShopPrice.Text);
			}

			private void UpdateControls()
			{
				ElviZa.DAL.EntityClasses.StockItemDetailEntity si_detail = this.GetSelectedStockItemDetail();
				// Every edit control is turned off while no detail is selected.
				bool enable = si_detail != null;

				// The site combo and every price, date and headline control follow the same flag.
				cboEbaySite.Enabled = enable;

				txtStartprice.Enabled = enable;
				dtpLastModifiedCostPrice.Enabled = enable;
				txtFixedPrice.Enabled = enable;
				txtShopPrice.Enabled = enable;
				txtReservedPrice.Enabled = enable;
				txtHeadline.Enabled = enable;
				lblHeadline.Enabled = enable;

				// Setup category control
				if (_StockItem != null)
				{
					// Each selector receives the item and the category that the item marks for
					// that selector.
					this.categorySelector1.SetStockItem(_StockItem, _StockItem.CategoryUsedForSelector1);
					this.categorySelector2.SetStockItem(_StockItem, _StockItem.CategoryUsedForSelector2);
				}
			}

			private ElviZa.DAL.EntityClasses.StockItemDetailEntity GetSelectedStockItemDetail()
			{
				// Returns the field unchanged, so the result is null whenever no detail has been
				// set.
				return _StockItemDetails;
			}
			#endregion

			#region Initializing

			private void InitControls()
			{
				// The loading flag stops selection change handlers from marking the pane dirty
				// while bindings are being set up.
				_IsLoading = true;

				// Headline will binded in Designer
				lnkResetItemAttributes.Visible = false;

				// Assumes the subtitle box has a binding whose source is a BindingSource over a
				// DataTable; otherwise the cast throws.
				DataTable iBindedTable = (DataTable)((BindingSource)txtEbaySubtitle.DataBindings[0].DataSource).DataSource;

				// make sure to show useful currency values
				this.FormatCurrencyTextboxBindings();

				// Cleared after the currency formatting, so later site changes mark the pane dirty
				// again.
				_IsLoading = false;
			}

			/// <summary>
			/// Sets up the shared attribute form for the selected detail. With no detail selected,
			/// the attribute links are hidden instead.
			/// </summary>
			private void DoEditAttributes(bool x_ReturnPolicy)
			{
				// Must be cleared at the end on every path, or later change handlers stay
				// silenced.
				_IsLoading = true;	// avoid firering change events

				// Reads the same detail that UpdateControls checks.
				StockItemDetailEntity si_detail = this.GetSelectedStockItemDetail();
				if (si_detail == null)
				{
					this.lnkItemAttributes.Visible = false;
					this.lnkResetItemAttributes.Visible = false;
					// LockAttributeControls has an empty body, so this call and the one with true
					// change no control.
					this.LockAttributeControls(false);
				}
				else
				{
					this.LockAttributeControls(true);

					// The shared form is reused unless it has never been created or has already
					// been disposed.
					if (_fItemAttributes == null || _fItemAttributes.IsDisposed)
						_fItemAttributes = new FItemAttributesSimple();

					string strCategory;


					// Variations look up the eBay category by StockItemID; other items look it up
					// by ObjectID.
					if (_StockItem.IsVariation)
					{
						strCategory = Sti.Base.Datamodel.BindingHelper.DTS821_GetEbayCat_FromMSVITable(_StockItem.ID);
					}
					else
					{
						// We need to get the eBay category in another way, for very special cases...
						StockItemCollection ParentVariations = new StockItemCollection();
						StockItemDAO dao = new StockItemDAO();

						// get the id without instantiating the stockitem (much faster for just getting a number)
						string id = dao.GetVariationParentObjectIDByStockItemID(_StockItem.ID);
						// The parent ObjectID string read just before filters this query on ID,
						// with item details prefetched.
						dao.GetMultiByExtraConditionFilter(ParentVariations, "StockItemCollectionVariationsParents", new RelationCollection(StockItemEntity.Relations.StockItemEntityUsingParentStockItemDBID), "ID", id, true, PrefetchPathHelper.GetPrefetchPath_StockItemDetails(PrefetchPathHelper.IfStockItemNewCreateDetails.DoNothing));

						// The category is read with the item's own ID, not with the parent ID
						// found above.
						strCategory = Sti.Base.Datamodel.BindingHelper.DTS821_GetEbayCat(_StockItem.ID);
					}

					// The category found above is not passed on; the form is given only the
					// item, its detail and the return-policy switch.
					_fItemAttributes.Init(_StockItem, si_detail, null, x_ReturnPolicy);

					// Only the branch that has a detail marks the pane dirty.
					this.IsDirty = true;
				}

				_IsLoading = false;
			}
			#endregion

			#region For item Atrribute

			private void lnkResetItemAttributes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{


			}

			private void lnkItemAttributes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{

			}

			private void LockAttributeControls(bool x_Lock)
			{

			}

			private void label1_Click(object sender, EventArgs e)
			{

			}

			private void ultraTextEditorEx1_ValueChanged(object sender, EventArgs e)
			{

			}

			private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
			{

			}

			public bool IsDirty
			{
				// The getter always returns true, and the setter discards the value it is given.
				get { return true; }
				set
				{
				}
			}
			#endregion

			#region For custom fields:

			/// <summary>
			/// Labels custom fields 1 to 12 with the names stored in settings, which are read by
			/// reflection.
			/// </summary>
			private void InitCustomCaptions()
			{
				// The settings come from a single cached instance, so every pane shows the same
				// names.
				Sti.Base.Common.Sti_Settings__EbayStammdatenApi_GET settings = Stammdatensatz.Sti.Configuration.GlobalSettingsCache.Instance.Cache___EbayCustomFields_MGet_GermanName();

				// Listing Custom Fields 1-12
				Tuple<int, System.Windows.Forms.Label>[] fieldLabels =
					{
						Tuple.Create( 1, this.lblField1 ),
						Tuple.Create( 2, this.lblField2 ),
						Tuple.Create( 3, this.lblField3 ),
						Tuple.Create( 4, this.lblField4 ),
						Tuple.Create( 5, this.lblField5 ),
						Tuple.Create( 6, this.lblField6 ),
						Tuple.Create( 7, this.lblField7 ),
						Tuple.Create( 8, this.lblField8 ),
						Tuple.Create( 9, this.lblField9 ),
						Tuple.Create(10, this.lblField10),
						Tuple.Create(11, this.lblField11),
						Tuple.Create(12, this.lblField12),
					};

				// Example: the tuple (7, lblField7) builds the property name Custom7Name, and that
				// entry's ShowName becomes the label text.
				foreach (Tuple<int, System.Windows.Forms.Label> tup in fieldLabels)
				{
					String fName = "Custom" + tup.Item1 + "Name";

					// The settings type must have properties named Custom1Name up to Custom12Name;
					// if one is missing, GetProperty returns null and this line throws.
					Sti.Base.Common.Sti_Settings__CustomFieldsName fieldName = (Sti.Base.Common.Sti_Settings__CustomFieldsName)settings.GetType().GetProperty(fName).GetValue(settings);

					// A null ShowName leaves the label empty, because WinForms turns a null Text
					// into an empty string.
					tup.Item2.Text = fieldName.ShowName;
				}
			}

			#endregion

			/// <summary>
			/// Disposing the designer container also disposes the BindingSource, which was created
			/// inside it.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose(disposing);
			}

			#region Designer
			private System.ComponentModel.IContainer components = null;
			private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
			private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
			private System.Windows.Forms.Label lblManufacturerCode;
			private System.Windows.Forms.Label lblEANCode;
			private CommonControls.UltraTextEditorEx txtEbaySubtitle;
			private System.Windows.Forms.Label lblEbaySubtitle;
			private CommonControls.UltraTextEditorEx txtEbayTitle;
			private System.Windows.Forms.Label lblEbayTitle;
			private CommonControls.UltraTextEditorEx txtShopPrice;
			private System.Windows.Forms.Label label4;
			private CommonControls.UltraTextEditorEx txtFixedPrice;
			private System.Windows.Forms.Label label3;
			private CommonControls.UltraTextEditorEx txtStartprice;
			private System.Windows.Forms.Label label2;
			private System.Windows.Forms.Label lblHeadline;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageCustomFields;
			private System.Windows.Forms.SplitContainer splitContainer1;
			private System.Windows.Forms.Label lblDescr;
			private System.Windows.Forms.Label lblFeatures;
			private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
			private System.Windows.Forms.Panel panel1;
			private System.Windows.Forms.Label lblField1;
			private System.Windows.Forms.Panel panel4;
			private System.Windows.Forms.Label lblField4;
			private System.Windows.Forms.Panel panel3;
			private System.Windows.Forms.Label lblField3;
			private System.Windows.Forms.Panel panel2;
			private System.Windows.Forms.Label lblField2;
			private CommonControls.UltraTextEditorEx txtReservedPrice;
			private System.Windows.Forms.Label lblReversePrice;
			private System.Windows.Forms.LinkLabel lnkResetItemAttributes;
			private System.Windows.Forms.LinkLabel lnkItemAttributes;
			private System.Windows.Forms.Panel pnlHeader;
			private Infragistics.Win.UltraWinEditors.UltraComboEditor cboEbaySite;
			private System.Windows.Forms.Label label1;
			/// <summary>
			/// The data source for all ten bound text boxes; both of its change events go to
			/// handlers with empty bodies.
			/// </summary>
			private System.Windows.Forms.BindingSource bs;
			/// <summary>
			/// Both selectors use the same SelectingNewCategory handler, so one change on either
			/// runs the variation clearing path.
			/// </summary>
			private ElviZa.Controls.Items.CategorySelector categorySelector2;
			private ElviZa.Controls.Items.CategorySelector categorySelector1;
			private System.Windows.Forms.Panel pnlFooter;
			private Infragistics.Win.Misc.UltraLabel lblHintContentIsHtml;
			private System.Windows.Forms.Panel panel5;
			private Infragistics.Win.Misc.UltraLabel ultraLabel2;
			private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpLastModifiedCostPrice;
			private System.Windows.Forms.Label lblLastModfied_Prices;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
			private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
			private ElviZa.Controls.Selectors.EbayStoreCategoriesSelector ebayStoreCategoriesSelector1;
			private System.Windows.Forms.Label label6;
			private Infragistics.Win.Misc.UltraLabel ultraLabel1;
			private System.Windows.Forms.Panel panel9;
			private System.Windows.Forms.Label lblField8;
			private System.Windows.Forms.Panel panel8;
			private System.Windows.Forms.Label lblField7;
			private System.Windows.Forms.Panel panel7;
			private System.Windows.Forms.Label lblField6;
			private System.Windows.Forms.Panel panel6;
			private System.Windows.Forms.Label lblField5;
			private System.Windows.Forms.Label label5;
			private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
			private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMetaDescr;
			private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMetaKeywords;
			private Infragistics.Win.Misc.UltraLabel ultraLabel3;
			private Infragistics.Win.Misc.UltraLabel ultraLabel4;
			private Infragistics.Win.Misc.UltraLabel ultraLabel5;
			private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMetaTitle;
			private Infragistics.Win.Misc.UltraLabel ultraLabel6;
			private Infragistics.Win.UltraWinEditors.UltraTextEditor txtKeywords;
			private System.Windows.Forms.Panel panel13;
			private System.Windows.Forms.Label lblField12;
			private System.Windows.Forms.Panel panel12;
			private System.Windows.Forms.Label lblField11;
			private System.Windows.Forms.Panel panel11;
			private System.Windows.Forms.Label lblField10;
			private System.Windows.Forms.Panel panel10;
			private System.Windows.Forms.Label lblField9;
			private Infragistics.Win.Misc.UltraPanel pnlCustomFields;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtShortDescr;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtDescr;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtFeatures;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtHeadline;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField12;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField11;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField10;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField9;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField8;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField7;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField6;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField5;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField4;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField3;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField2;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtField1;
			private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHintHtmlField;
			private ElviZa.Controls.Editors.HtmlFieldTextBox txtItemDescrComplete;
			/// <summary>
			/// Clicking this link runs the title translation for the current detail type.
			/// </summary>
			private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTranslate;

			/// <summary>
			/// The data source of the BindingSource is set before any binding is added, and every
			/// binding has formatting enabled. The fill-docked tab control is added first, so the
			/// header and footer take their edges before it fills the rest of the space.
			/// </summary>
			private void InitializeComponent()
			{
				this.components = new System.ComponentModel.Container();
				this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
				this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
				this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.lblManufacturerCode = new System.Windows.Forms.Label();
				this.lblEANCode = new System.Windows.Forms.Label();
				this.txtEbaySubtitle = new CommonControls.UltraTextEditorEx();
				this.lblEbaySubtitle = new System.Windows.Forms.Label();
				this.txtEbayTitle = new CommonControls.UltraTextEditorEx();
				this.lblEbayTitle = new System.Windows.Forms.Label();
				this.txtShopPrice = new CommonControls.UltraTextEditorEx();
				this.label4 = new System.Windows.Forms.Label();
				this.txtFixedPrice = new CommonControls.UltraTextEditorEx();
				this.label3 = new System.Windows.Forms.Label();
				this.txtStartprice = new CommonControls.UltraTextEditorEx();
				this.label2 = new System.Windows.Forms.Label();
				this.lblHeadline = new System.Windows.Forms.Label();
				this.tabPageCustomFields = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.splitContainer1 = new System.Windows.Forms.SplitContainer();
				this.lblDescr = new System.Windows.Forms.Label();
				this.lblFeatures = new System.Windows.Forms.Label();
				this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
				this.panel1 = new System.Windows.Forms.Panel();
				this.lblField1 = new System.Windows.Forms.Label();
				this.panel4 = new System.Windows.Forms.Panel();
				this.lblField4 = new System.Windows.Forms.Label();
				this.panel3 = new System.Windows.Forms.Panel();
				this.lblField3 = new System.Windows.Forms.Label();
				this.panel2 = new System.Windows.Forms.Panel();
				this.lblField2 = new System.Windows.Forms.Label();
				this.txtReservedPrice = new CommonControls.UltraTextEditorEx();
				this.lblReversePrice = new System.Windows.Forms.Label();
				this.lnkResetItemAttributes = new System.Windows.Forms.LinkLabel();
				this.lnkItemAttributes = new System.Windows.Forms.LinkLabel();
				this.pnlHeader = new System.Windows.Forms.Panel();
				this.cboEbaySite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				this.label1 = new System.Windows.Forms.Label();
				this.bs = new System.Windows.Forms.BindingSource(this.components);
				this.categorySelector2 = new ElviZa.Controls.Items.CategorySelector();
				this.categorySelector1 = new ElviZa.Controls.Items.CategorySelector();
				this.pnlFooter = new System.Windows.Forms.Panel();
				this.lblHintContentIsHtml = new Infragistics.Win.Misc.UltraLabel();
				this.panel5 = new System.Windows.Forms.Panel();
				this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
				this.dtpLastModifiedCostPrice = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
				this.lblLastModfied_Prices = new System.Windows.Forms.Label();
				this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				this.ebayStoreCategoriesSelector1 = new ElviZa.Controls.Selectors.EbayStoreCategoriesSelector();
				this.label6 = new System.Windows.Forms.Label();
				this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
				this.panel9 = new System.Windows.Forms.Panel();
				this.lblField8 = new System.Windows.Forms.Label();
				this.panel8 = new System.Windows.Forms.Panel();
				this.lblField7 = new System.Windows.Forms.Label();
				this.panel7 = new System.Windows.Forms.Panel();
				this.lblField6 = new System.Windows.Forms.Label();
				this.panel6 = new System.Windows.Forms.Panel();
				this.lblField5 = new System.Windows.Forms.Label();
				this.label5 = new System.Windows.Forms.Label();
				this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
				this.txtMetaDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				this.txtMetaKeywords = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
				this.txtMetaTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
				this.txtKeywords = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
				this.panel13 = new System.Windows.Forms.Panel();
				this.lblField12 = new System.Windows.Forms.Label();
				this.panel12 = new System.Windows.Forms.Panel();
				this.lblField11 = new System.Windows.Forms.Label();
				this.panel11 = new System.Windows.Forms.Panel();
				this.lblField10 = new System.Windows.Forms.Label();
				this.panel10 = new System.Windows.Forms.Panel();
				this.lblField9 = new System.Windows.Forms.Label();
				this.pnlCustomFields = new Infragistics.Win.Misc.UltraPanel();
				this.txtShortDescr = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtDescr = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtFeatures = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtHeadline = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField12 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField11 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField10 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField9 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField8 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField7 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField6 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField5 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField4 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField3 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField2 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.txtField1 = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.lnkHintHtmlField = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
				this.txtItemDescrComplete = new ElviZa.Controls.Editors.HtmlFieldTextBox();
				this.lnkTranslate = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
				//
				// event wiring
				//
				this.lnkTranslate.LinkClicked += this.LnkTranslate_LinkClicked;
				this.bs.CurrentItemChanged += new System.EventHandler(this.bs_CurrentItemChanged);
				this.bs.CurrentChanged += new System.EventHandler(this.bs_CurrentChanged);
				this.categorySelector1.SelectingNewCategory += this.categorySelector_SelectingNewCategory;
				this.categorySelector2.SelectingNewCategory += this.categorySelector_SelectingNewCategory;
				this.cboEbaySite.SelectionChanged += new System.EventHandler(this.cboEbaySite_SelectionChanged);
				this.lnkResetItemAttributes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkResetItemAttributes_LinkClicked);
				this.lnkItemAttributes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkItemAttributes_LinkClicked);
				this.label1.Click += new System.EventHandler(this.label1_Click);
				//
				// bs
				//
				this.bs.DataSource = this.dtStockItemDetails;
				this.txtEbayTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "Title", true));
				this.txtEbaySubtitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "Subtitle", true));
				this.txtStartprice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "StartPrice", true));
				this.txtFixedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "BuyItNowPrice", true));
				this.txtShopPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "ShopPrice", true));
				this.txtReservedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "MinBidPrice", true));
				this.txtMetaTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "MetaTitle", true));
				this.txtMetaDescr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "MetaDescr", true));
				this.txtMetaKeywords.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "MetaKeywords", true));
				this.txtKeywords.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs, "Keywords", true));
				//
				// ultraTabPageControl6
				//
				this.ultraTabPageControl6.Controls.Add(this.txtEbayTitle);
				this.ultraTabPageControl6.Controls.Add(this.txtEbaySubtitle);
				this.ultraTabPageControl6.Controls.Add(this.txtStartprice);
				this.ultraTabPageControl6.Controls.Add(this.txtFixedPrice);
				this.ultraTabPageControl6.Controls.Add(this.txtShopPrice);
				this.ultraTabPageControl6.Controls.Add(this.txtReservedPrice);
				this.ultraTabPageControl6.Controls.Add(this.dtpLastModifiedCostPrice);
				this.ultraTabPageControl6.Controls.Add(this.categorySelector1);
				this.ultraTabPageControl6.Controls.Add(this.categorySelector2);
				this.ultraTabPageControl6.Controls.Add(this.lnkTranslate);
				//
				// ultraTabPageControl8
				//
				this.ultraTabPageControl8.Controls.Add(this.txtMetaTitle);
				this.ultraTabPageControl8.Controls.Add(this.txtMetaDescr);
				this.ultraTabPageControl8.Controls.Add(this.txtMetaKeywords);
				this.ultraTabPageControl8.Controls.Add(this.txtKeywords);
				//
				// ultraTabControl1
				//
				this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
				this.ultraTabControl1.Controls.Add(this.ultraTabPageControl8);
				this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				//
				// pnlHeader
				//
				this.pnlHeader.Controls.Add(this.cboEbaySite);
				this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
				//
				// pnlFooter
				//
				this.pnlFooter.Controls.Add(this.lnkItemAttributes);
				this.pnlFooter.Controls.Add(this.lnkResetItemAttributes);
				this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
				//
				// StockItemEbayDetailsPane
				//
				this.Controls.Add(this.ultraTabControl1);
				this.Controls.Add(this.pnlHeader);
				this.Controls.Add(this.pnlFooter);
				this.Name = "StockItemEbayDetailsPane";
				this.Load += new System.EventHandler(this.StockItemEbayDetailsPane_Load);
			}
			#endregion
		}
	}
