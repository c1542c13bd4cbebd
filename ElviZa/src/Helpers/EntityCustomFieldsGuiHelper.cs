/*
 * Builds Infragistics toolbar and popup-menu entries, combo items and grid value lists for flags,
 * custom option fields, e-mail templates, print and PDF templates and shipping favourites, and
 * maps a clicked tool key back to the flag, option or template it stands for. Most Add… methods
 * come in pairs: the toolbar-manager form registers each tool in the manager and then links it
 * under a named popup by key, while the PopupMenuTool form adds tools to the menu directly. Keys
 * are fixed text plus an enum-name part, a flag number or a template type id. The Get… methods
 * rebuild the same keys with ToolRestrictionHelper.cToolKeyPrefix in front and compare them with
 * the clicked key, so key formats on both sides must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ElviZa.AppStyle;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
using ElviZa.Helpers;
using ElviZa.Helpers.Connectors;
using ElviZa.Config;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Hilfsklasse für die Benutzerführung (Toolbars etc) bei freien Bezeichnungen für Felder der Datenbank.
	/// Einsatz von Flags für Artikel und Aufträgen, Enumfelder (SelfDefinedFieldsManager) und Bewertungsoptionen der Sessions
	/// </summary>
	public class EntityCustomFieldsGuiHelper
	{
		#region Menuauswahl für Flags

		/// <summary>
		/// Maps flag numbers 1 to 5 to their 16-pixel icon; any other number, including 0 and
		/// negatives, returns null, so the tool or item gets no image.
		/// </summary>
		private static Image GetImageForFlagNumber(int x_FlagNumber)
		{
			switch (x_FlagNumber)
			{
				case 1:
					return ResolveImage(ImageKeys.flag1_16, (int)IconType.Ico);
				case 2:
					return ResolveImage(ImageKeys.flag2_16, (int)IconType.Ico);
				case 3:
					return ResolveImage(ImageKeys.flag3_16, (int)IconType.Ico);
				case 4:
					return ResolveImage(ImageKeys.flag4_16, (int)IconType.Ico);
				case 5:
					return ResolveImage(ImageKeys.flag5_16, (int)IconType.Ico);
				default:
					return null;
			}
		}

		/// <summary>
		/// Background colours for flags 1 to 5; any other number returns Color.Empty, which carries
		/// no colour.
		/// </summary>
		private static Color GetColorForFlagNumber(int x_FlagNumber)
		{
			switch (x_FlagNumber)
			{
				case 1:
					// FromArgb with Red's channels gives an opaque colour with the same ARGB value
					// as Color.Red but not a known colour, so it compares unequal to Color.Red
					// under == because Color equality also checks the known-colour state.
					return Color.FromArgb(Color.Red.R, Color.Red.G, Color.Red.B);
				case 2:
					return Color.LightGreen;
				case 3:
					return Color.LightBlue;
				case 4:
					return Color.FromArgb(Color.Yellow.R, Color.Yellow.G, Color.Yellow.B);
				case 5:
					return Color.FromArgb(Color.Red.R, Color.Red.G, Color.Red.B);
				default:
					return Color.Empty;
			}
		}

		/// <summary>
		/// Creates one "set" button per entry and links each under the tool named x_ParentMenuName,
		/// which must be a PopupMenuTool or the cast throws InvalidCastException.
		/// </summary>
		public static void AddSetCustomOptionsMenus(UltraToolbarsManager x_Tb, string x_ParentMenuName, Type x_EntityFieldIndexType, string x_CustomCaptionPrefix)
		{
			string[] enumlist = EnumHelpers.EnumToStringArray(x_EntityFieldIndexType);

			string[] users = new[] { UserFieldIndex.PayPalUserID.ToString(), UserFieldIndex.eBayUserID.ToString() };

			// With the options prefix the enum names are used without PayPalUserID and eBayUserID;
			// with any other prefix those two names are appended, so they appear twice if the enum
			// already contains them.
			IEnumerable<string> iterationList =
				x_CustomCaptionPrefix == MenuCaptions.OptionsPrefix ? enumlist.Except(users) : enumlist.Concat(users);

			foreach (string enumstr in iterationList)
			{
				// Key is btn + Left(2) of the name + "Set" for the options prefix, otherwise btn +
				// Left(2) + "O" + Right(1); the caption uses the full enum name, so two names
				// sharing their Left(2) part would produce the same key.
				ButtonTool tool = new ButtonTool($"btn{(x_CustomCaptionPrefix == MenuCaptions.OptionsPrefix ? enumstr.Left(2) + "Set" : enumstr.Left(2) + "O" + enumstr.Right(1))}")
				{
					SharedProps =
					{
						Caption = AppData.CurrentUser.CaptionManager
											  .GetDisplayCaptionFromOptionValue($"{x_CustomCaptionPrefix}{enumstr}"),
						DisplayStyle = ToolDisplayStyle.ImageAndText
					}
				};

				// The tool goes into the manager's root Tools collection first; AddTool then
				// places a reference to that key in the parent popup, which needs the key to exist
				// already.
				x_Tb.Tools.Add(tool);
				((PopupMenuTool)x_Tb.Tools[x_ParentMenuName]).Tools.AddTool(tool.Key);
			}
		}

		/// <summary>
		/// Same iteration and key rules as the toolbar-manager overload, but the buttons are added
		/// straight into x_Menu in one AddRange call, without any parent lookup.
		/// </summary>
		public static void AddSetCustomOptionsMenus(PopupMenuTool x_Menu, Type x_EntityFieldIndexType, string x_CustomCaptionPrefix)
		{
			string[] enumlist = EnumHelpers.EnumToStringArray(x_EntityFieldIndexType);
			string[] users = new[] { UserFieldIndex.PayPalUserID.ToString(), UserFieldIndex.eBayUserID.ToString() };

			IEnumerable<string> iterationList =
					x_CustomCaptionPrefix == MenuCaptions.OptionsPrefix ? enumlist.Except(users) : enumlist.Concat(users);
			x_Menu.Tools.AddRange((from enumstr in iterationList
								   select new ButtonTool($"btn{(x_CustomCaptionPrefix == MenuCaptions.OptionsPrefix ? enumstr.Left(2) + "Set" : enumstr.Left(2) + "O" + enumstr.Right(1))}")
								   {
									   SharedProps =
									   {
										   Caption = AppData.CurrentUser.CaptionManager
														  .GetDisplayCaptionFromOptionValue($"{x_CustomCaptionPrefix}{enumstr}"),
										   DisplayStyle = ToolDisplayStyle.ImageAndText
									   }
								   }).ToArray());
		}

		/// <summary>
		/// Counterpart of the set menus for clearing an option: key suffix "Unset" for the options
		/// prefix, otherwise "UO" plus Right(1); captions are identical to the set entries, so the
		/// surrounding menu has to tell the two apart.
		/// </summary>
		public static void AddUnsetCustomOptionsMenus(UltraToolbarsManager x_Tb, string x_ParentMenuName, Type x_EntityFieldIndexType, string x_CustomCaptionPrefix)
		{
			string[] enumlist = EnumHelpers.EnumToStringArray(x_EntityFieldIndexType);
			string[] users = new[] { UserFieldIndex.PayPalUserID.ToString(), UserFieldIndex.eBayUserID.ToString() };

			IEnumerable<string> iterationList =
				x_CustomCaptionPrefix == MenuCaptions.OptionsPrefix ? enumlist.Except(users) : enumlist.Concat(users);

			foreach (string enumstr in iterationList)
			{
				ButtonTool tool = new ButtonTool($"btn{(x_CustomCaptionPrefix == MenuCaptions.OptionsPrefix ? enumstr.Left(2) + "Unset" : enumstr.Left(2) + "UO" + enumstr.Right(1))}")
				{
					SharedProps =
					{
						Caption = AppData.CurrentUser.CaptionManager.GetDisplayCaptionFromOptionValue($"{x_CustomCaptionPrefix}{enumstr}"),
						DisplayStyle = ToolDisplayStyle.ImageAndText
					}
				};

				x_Tb.Tools.Add(tool);
				((PopupMenuTool)x_Tb.Tools[x_ParentMenuName]).Tools.AddTool(tool.Key);
			}
		}

		/// <summary>
		/// PopupMenuTool form of the unset menus, built with one AddRange like its set counterpart.
		/// </summary>
		public static void AddUnsetCustomOptionsMenus(PopupMenuTool x_Menu, Type x_EntityFieldIndexType, string x_CustomCaptionPrefix)
		{
			string[] enumlist = EnumHelpers.EnumToStringArray(x_EntityFieldIndexType);
			string[] users = new[] { UserFieldIndex.PayPalUserID.ToString(), UserFieldIndex.eBayUserID.ToString() };

			IEnumerable<string> iterationList =
				x_CustomCaptionPrefix == MenuCaptions.OptionsPrefix ? enumlist.Except(users) : enumlist.Concat(users);
			x_Menu.Tools.AddRange((from enumstr in iterationList
								   select new ButtonTool($"btn{(x_CustomCaptionPrefix == MenuCaptions.OptionsPrefix ? enumstr.Left(2) + "Unset" : enumstr.Left(2) + "UO" + enumstr.Right(1))}")
								   {
									   SharedProps =
									   {
										   Caption = AppData.CurrentUser.CaptionManager.GetDisplayCaptionFromOptionValue($"{x_CustomCaptionPrefix}{enumstr}"),
										   DisplayStyle = ToolDisplayStyle.ImageAndText
									   }
								   }).ToArray());
		}

		/// <summary>
		/// For each enum name adds two restriction entries, one for the Set key and one for the
		/// Unset key, both carrying the same permission and right.
		/// </summary>
		public static void SetOptionsAppUserRestrictions(AppUserPermissionRestrictionsCollection x_Restrictions, AppUsersPermissions x_Permissions, AppUsersAccessRight x_Right, Type x_EntityFieldIndexType)
		{
			foreach (string enumstr in EnumHelpers.EnumToStringArray(x_EntityFieldIndexType))
			{
				// The restricted key is derived through GetToolKeyFromName on a helper created
				// with null for each entry.
				x_Restrictions.Add(new AppUserPermissionRestriction(new ToolRestrictionHelper(null).GetToolKeyFromName($"btn{enumstr.Left(2)}Set"),
					x_Permissions,
					x_Right));
				x_Restrictions.Add(new AppUserPermissionRestriction(new ToolRestrictionHelper(null).GetToolKeyFromName($"btn{enumstr.Left(2)}Unset"),
					x_Permissions,
					x_Right));
			}
		}

		/// <summary>
		/// Looks up the Set and Unset tools under cToolKeyPrefix + btn + Left(2) and toggles both
		/// together; it uses the options-prefix key form only.
		/// </summary>
		public static void SetOptionsToolsEnabled(UltraToolbarsManager x_Tbm, Type x_EntityFieldIndexType, bool x_Enabled)
		{
			foreach (string enumstr in EnumHelpers.EnumToStringArray(x_EntityFieldIndexType))
			{
				x_Tbm.Tools[ToolRestrictionHelper.cToolKeyPrefix + "btn" + enumstr.Left(2) + "Set"].SharedProps.Enabled = x_Enabled;
				x_Tbm.Tools[ToolRestrictionHelper.cToolKeyPrefix + "btn" + enumstr.Left(2) + "Unset"].SharedProps.Enabled = x_Enabled;
			}
		}

		#endregion Menuauswahl für Flags

		#region "E-Mail versenden""

		/// <summary>
		/// Adds one send-mail button per template type whose output is e-mail and whose
		/// CustAddressId is non-zero; key btnSendEmailTemplateType plus the type id, caption the
		/// type name.
		/// </summary>
		public static void AddSendEmailMenus(UltraToolbarsManager x_Tb, string x_ParentMenuName, string x_CustomCaptionPrefix)
		{
			List<TemplateType> types = DbContext.Tm.TemplateTypeManager.Instances
				.Where(t => t.TemplateOutput == TemplateOutput.Email && t.CustAddressId != 0)
				.ToList();

			foreach (TemplateType type in types)
			{
				ButtonTool tool = new ButtonTool($"btnSendEmailTemplateType{type.TemplateTypeId}")
				{
					SharedProps =
					{
						Caption = type.Name,
						DisplayStyle = ToolDisplayStyle.ImageAndText
					}
				};

				x_Tb.Tools.Add(tool);
				((PopupMenuTool)x_Tb.Tools[x_ParentMenuName]).Tools.AddTool(tool.Key);
			}
		}

		/// <summary>
		/// Here x_ButtonKeyPrefix is put in front of the key, so with the default "btn" the key
		/// reads btnbtnSendEmailTemplateType{id}; a click handler has to rebuild the key with the
		/// same prefix.
		/// </summary>
		public static void AddSendEmailMenus(PopupMenuTool x_Menu, string x_CustomCaptionPrefix, string x_ButtonKeyPrefix = "btn")
		{
			List<TemplateType> types = DbContext.Tm.TemplateTypeManager.Instances
				.Where(t => t.TemplateOutput == TemplateOutput.Email && t.CustAddressId != 0)
				.ToList();
			foreach (TemplateType type in types)
			{
				ButtonTool tool = new ButtonTool($"{x_ButtonKeyPrefix}btnSendEmailTemplateType{type.TemplateTypeId}")
				{
					SharedProps =
					{
						Caption = type.Name,
						DisplayStyle = ToolDisplayStyle.ImageAndText
					}
				};

				x_Menu.Tools.Add(tool);
			}
		}

		/// <summary>
		/// Registers permission restrictions for the shared document buttons; each flag adds its
		/// group on its own: one mail key, two print keys under the delivery-document print
		/// permission, two PDF keys under the save permission.
		/// </summary>
		public static void SetPrintSendAndSaveDocumentAppUserRestrictions(AppUserPermissionRestrictionsCollection x_Restrictions, bool x_AddMail = true, bool x_AddPrint = true, bool x_AddSaveAsPDF = true)
		{
			if (x_AddMail)
			{
				x_Restrictions.Add(
				new AppUserPermissionRestriction(ToolRestrictionHelper.cToolKeyPrefix + "btnEMail",
												 AppUsersPermissions.CanSendEmail));
			}

			if (x_AddPrint)
			{
				x_Restrictions.Add(new AppUserPermissionRestriction(ToolRestrictionHelper.cToolKeyPrefix + "btnPrint",
																	AppUsersPermissions.CanPrintDeliveryDocument));
				x_Restrictions.Add(new AppUserPermissionRestriction(ToolRestrictionHelper.cToolKeyPrefix + "btnPrintClient",
																	AppUsersPermissions.CanPrintDeliveryDocument));
			}

			if (x_AddSaveAsPDF)
			{
				x_Restrictions.Add(new AppUserPermissionRestriction(ToolRestrictionHelper.cToolKeyPrefix + "btnSaveAsPdf",
																	AppUsersPermissions.CanSaveDocument));
				x_Restrictions.Add(new AppUserPermissionRestriction(ToolRestrictionHelper.cToolKeyPrefix + "btnSaveAsPdfCombined",
																	AppUsersPermissions.CanSaveDocument));
			}
		}

		public static void AddSaveAsPDFMenus(UltraToolbarsManager x_Tb, string x_ParentMenuName, string x_CustomCaptionPrefix, bool x_SaveAsCombined)
		{
			// The caption prefix is not used; every list and label template gets a menu entry, under
			// its own key when the menu saves combined.
			List<TemplateType> types = DbContext.Tm.TemplateTypeManager.Instances
				.Where(t => t.OutputType == OutputType.OrderList || t.OutputType == OutputType.OrderLabel)
				.ToList();
			// One entry per template type with OutputType OrderList or OrderLabel; combined and
			// single save use different key texts, which GetCustomTemplateProcessInfo reads back
			// as SaveCombined true or false.
			foreach (TemplateType type in types)
			{
				ButtonTool tool = new ButtonTool((x_SaveAsCombined ? "btnSavePDFCombinedFromTemplateType" : "btnSavePDFFromTemplateType") + type.TemplateTypeId)
				{
					SharedProps =
					{
						Caption = type.Name,
						DisplayStyle = ToolDisplayStyle.ImageAndText
					}
				};

				x_Tb.Tools.Add(tool);
				((PopupMenuTool)x_Tb.Tools[x_ParentMenuName]).Tools.AddTool(tool.Key);
			}
		}

		/// <summary>
		/// PopupMenuTool form of the PDF menus; its keys are the same as those of the toolbar
		/// overload.
		/// </summary>
		public static void AddSaveAsPDFMenus(PopupMenuTool x_Menu, string x_CustomCaptionPrefix, bool x_SaveAsCombined)
		{
			List<TemplateType> types = DbContext.Tm.TemplateTypeManager.Instances
				.Where(t => t.OutputType == OutputType.OrderList || t.OutputType == OutputType.OrderLabel)
				.ToList();
			foreach (TemplateType type in types)
			{
				ButtonTool tool = new ButtonTool((x_SaveAsCombined ? "btnSavePDFCombinedFromTemplateType" : "btnSavePDFFromTemplateType") + type.TemplateTypeId)
				{
					SharedProps =
					{
						Caption = type.Name,
						DisplayStyle = ToolDisplayStyle.ImageAndText
					}
				};

				x_Menu.Tools.Add(tool);
			}
		}

		/// <summary>
		/// One print entry per list or label template, keyed btnPrintFromTemplateType plus the type
		/// id, which GetCustomTemplateProcessInfo maps to a print request.
		/// </summary>
		public static void AddPrintDocumentsMenus(UltraToolbarsManager x_Tb, string x_ParentMenuName, string x_CustomCaptionPrefix, bool x_PrintClient)
		{
			List<TemplateType> types = DbContext.Tm.TemplateTypeManager.Instances
				.Where(t => t.OutputType == OutputType.OrderList || t.OutputType == OutputType.OrderLabel)
				.ToList();
			foreach (TemplateType type in types)
			{
				ButtonTool tool = new ButtonTool($"btnPrintFromTemplateType{type.TemplateTypeId}")
				{
					SharedProps =
					{
						Caption = type.Name,
						DisplayStyle = ToolDisplayStyle.ImageAndText
					}
				};

				x_Tb.Tools.Add(tool);
				((PopupMenuTool)x_Tb.Tools[x_ParentMenuName]).Tools.AddTool(tool.Key);
			}
		}

		/// <summary>
		/// PopupMenuTool form of the print menus with the same keys.
		/// </summary>
		public static void AddPrintDocumentsMenus(PopupMenuTool x_Menu, string x_CustomCaptionPrefix, bool x_PrintClient)
		{
			List<TemplateType> types = DbContext.Tm.TemplateTypeManager.Instances
				.Where(t => t.OutputType == OutputType.OrderList || t.OutputType == OutputType.OrderLabel)
				.ToList();
			foreach (TemplateType type in types)
			{
				ButtonTool tool = new ButtonTool($"btnPrintFromTemplateType{type.TemplateTypeId}")
				{
					SharedProps =
					{
						Caption = type.Name,
						DisplayStyle = ToolDisplayStyle.ImageAndText
					}
				};

				x_Menu.Tools.Add(tool);
			}
		}

		#endregion "E-Mail versenden"

		#region Versand-Favoriten

		/// <summary>
		/// Adds one button per shipping connector marked as order-popup favourite; key btnShip plus
		/// the connector ID, caption x_Caption, MenuCaptions.Delimiter and the display name.
		/// </summary>
		public static void AddShippingConnectorFavMenu(PopupMenuTool x_Menu, string key = "mnuShippingFav", string x_Caption = "Versand (Favoriten)")
		{
			IEnumerable<ShippingConnectorSetting> providers = ShippingConnectorSettings.Instance.ShippingConnectors
				.Where(x => x.ShowInOrderPopupMenuAsFav);

			foreach (ShippingConnectorSetting sc in providers)
			{
				ButtonTool tool = new ButtonTool($"btnShip{sc.ID}");
				tool.SharedProps.Caption = $"{x_Caption}{MenuCaptions.Delimiter}{sc.DisplayName}";
				tool.SharedProps.AppearancesSmall.Appearance.Image = GetImageForFlagNumber(sc.ConnectorNr * 10);
				// The connector setting rides in the tool's Tag so a click handler can get the
				// connector back from the tool without parsing the key.
				tool.SharedProps.Tag = sc;
				x_Menu.Tools.Add(tool);
			}
		}

		#endregion Versand-Favoriten

		#region Flags

		/// <summary>
		/// Creates flag buttons btnSetFlag1 to btnSetFlag{x_Count}; a count of 0 or less creates
		/// none. Captions come from prefix + XthFlagPrefix + number, icons exist only for flags 1
		/// to 5.
		/// </summary>
		public static void AddFlagMenus(UltraToolbarsManager x_Tb, string x_ParentMenuName, int x_Count, string x_CustomCaptionPrefix)
		{
			for (int i = 1; i <= x_Count; i++)
			{
				string caption = $"{x_CustomCaptionPrefix}{MenuCaptions.XthFlagPrefix}{i}";

				ButtonTool tool = new ButtonTool($"btnSetFlag{i}")
				{
					SharedProps =
					{
						Caption = AppData.CurrentUser.CaptionManager.GetDisplayCaptionFromOptionValue($"{caption}"),
						DisplayStyle = ToolDisplayStyle.ImageAndText,
						AppearancesSmall =
						{
							Appearance =
							{
								Image = GetImageForFlagNumber(i)
							}
						}
					}
				};

				x_Tb.Tools.Add(tool);
				((PopupMenuTool)x_Tb.Tools[x_ParentMenuName]).Tools.AddTool(tool.Key);
			}
		}

		/// <summary>
		/// PopupMenuTool form of the flag menus, producing the same keys and captions.
		/// </summary>
		public static void AddFlagMenus(PopupMenuTool x_Menu, int x_Count, string x_CustomCaptionPrefix)
		{
			for (int i = 1; i <= x_Count; i++)
			{
				string caption = $"{x_CustomCaptionPrefix}{MenuCaptions.XthFlagPrefix}{i}";

				ButtonTool tool = new ButtonTool($"btnSetFlag{i}")
				{
					SharedProps =
					{
						Caption = AppData.CurrentUser.CaptionManager.GetDisplayCaptionFromOptionValue($"{caption}"),
						DisplayStyle = ToolDisplayStyle.ImageAndText,
						AppearancesSmall =
						{
							Appearance =
							{
								Image = GetImageForFlagNumber(i)
							}
						}
					}
				};

				x_Menu.Tools.Add(tool);
			}
		}

		/// <summary>
		/// The first item has value 0 and text "= 0" with an arrow icon on white, standing for no
		/// flag; items 1 to x_Count follow, so with x_Count 3 the combo holds values 0, 1, 2 and 3.
		/// </summary>
		public static void FillFlagComboBox(UltraComboEditor x_Cbo, int x_Count, string x_CustomCaptionPrefix)
		{
			CustomItem item = new CustomItem("= 0", 0);

			item.Appearance.Image = AppImages.BlueArrowImage16;
			item.Appearance.BackColor = Color.White;
			x_Cbo.Items.Add(item);

			string baseCaption = $"{x_CustomCaptionPrefix}{MenuCaptions.XthFlagPrefix}";

			for (int i = 1; i <= x_Count; i++)
			{
				string caption = $"{baseCaption}{i}";
				item = new CustomItem(AppData.CurrentUser.CaptionManager.GetDisplayCaptionFromOptionValue(
					caption), i);

				item.Appearance.Image = GetImageForFlagNumber(i);
				item.Appearance.BackColor = GetColorForFlagNumber(i);
				x_Cbo.Items.Add(item);
			}
		}

		/// <summary>
		/// Enables or disables the prefixed keys btnSetFlag1 to btnSetFlag{x_FlagCount}, the same
		/// keys SetFlagsAppUserRestrictions restricts.
		/// </summary>
		public static void SetFlagToolsEnabled(UltraToolbarsManager x_Tbm, bool x_Enabled, int x_FlagCount)
		{
			for (int x = 1; x <= x_FlagCount; x++)
			{
				x_Tbm.Tools[ToolRestrictionHelper.cToolKeyPrefix + "btnSetFlag" + x].SharedProps.Enabled = x_Enabled;
			}
		}

		/// <summary>
		/// One restriction per flag key, numbered from 1 like the flag menus.
		/// </summary>
		public static void SetFlagsAppUserRestrictions(AppUserPermissionRestrictionsCollection x_Restrictions, AppUsersPermissions x_Permission, AppUsersAccessRight x_Right, int x_FlagCount)
		{
			for (int i = 1; i <= x_FlagCount; i++)
			{
				x_Restrictions.Add(new AppUserPermissionRestriction($"{ToolRestrictionHelper.cToolKeyPrefix}btnSetFlag{i}",
					x_Permission,
					x_Right));
			}
		}

		/// <summary>
		/// Maps a clicked option tool key back to its option: Value is true for a Set key and false
		/// for an Unset key; with no matching line the result stays null.
		/// </summary>
		public static CustomOptionToolProcessInfo GetCustomOptionToolProcessInfo(string x_ToolKey)
		{
			CustomOptionToolProcessInfo retval = default;

			// All option captions are fetched as one text; the part before the first flag caption,
			// cut with Right by the length of the order-entity option prefix plus '^', is split
			// into one line per option.
			string options = DbContext.Tm.CaptionManager.GetCaptionsFromKeyList(new List<string>
			{
				CaptionManager.cOptionsPrefix
			});
			string[] captList = options
				.Left(options.IndexOf(MenuCaptions.XthFlagPrefix, StringComparison.Ordinal)).Right($"{CaptionManager.cOptionsPrefix}{EntityType.ApOrdersEntity}^".Length)
				.Split('\n');

			// The line index becomes OptionNumber, so numbering is zero-based and follows the line
			// order of the caption text; the first match ends the loop.
			for (int i = 0; i < captList.Length; ++i)
			{
				string toolName = $"{ToolRestrictionHelper.cToolKeyPrefix}btn{captList[i].Left(2)}Set";

				if (toolName == x_ToolKey)
				{
					retval = new CustomOptionToolProcessInfo { OptionNumber = i, Value = true };
					break;
				}

				toolName = $"{ToolRestrictionHelper.cToolKeyPrefix}btn{captList[i].Left(2)}Unset";
				if (toolName == x_ToolKey)
				{
					retval = new CustomOptionToolProcessInfo { OptionNumber = i, Value = false };
					break;
				}
			}

			return retval;
		}

		/// <summary>
		/// Does nothing when band 0 has no such column; otherwise replaces its value list with 0
		/// shown as "kein" and 1 to x_Count with their flag captions, so stored numbers display as
		/// captions.
		/// </summary>
		public static void SetValueListForFlag(UltraGridLayout x_Layout, string x_ColumnName, int x_Count, string x_CustomCaptionPrefix)
		{
			if (x_Layout.Bands[0].Columns.Exists(x_ColumnName))
			{
				UltraGridColumn userColumn1 = x_Layout.Bands[0].Columns[x_ColumnName];
				ValueList list = new ValueList();

				list.ValueListItems.Add(0, "kein");

				for (int i = 1; i <= x_Count; i++)
				{
					string caption = $"{x_CustomCaptionPrefix}{MenuCaptions.XthFlagPrefix}{i}";

					list.ValueListItems.Add(i, AppData.CurrentUser.CaptionManager.GetDisplayCaptionFromOptionValue(caption));
				}

				userColumn1.ValueList = list;
			}
		}

		/// <summary>
		/// Returns -1 unless the key's tail contains the prefixed btnSetFlag text; then only the
		/// last character is parsed, so prefix + "btnSetFlag4" yields 4. A non-digit last character
		/// makes TryParse set retval to 0, not -1.
		/// </summary>
		public static int GetFlagNumberToApply(string x_ToolKey)
		{
			int retval = -1;

			string cap = $"{ToolRestrictionHelper.cToolKeyPrefix}btnSetFlag";
			// The tail length covers the prefixed btnSetFlag text plus one character for the flag
			// digit.
			string captstr = x_ToolKey.Right(cap.Length + 1);
			if (captstr.Contains(cap))
			{
				int.TryParse(x_ToolKey[x_ToolKey.Length - 1].ToString(), out retval);
			}

			return retval;
		}

		#endregion Flags

		#region Vorlagenauswahl

		/// <summary>
		/// Walks template types with Label or List output and rebuilds three key forms per type
		/// from cToolKeyPrefix and x_ButtonKeyPrefix; the first match wins, and with none the
		/// result stays null.
		/// </summary>
		public static CustomTemplateProcessInfo GetCustomTemplateProcessInfo(string x_ToolKey, string x_ButtonKeyPrefix = "btn")
		{
			CustomTemplateProcessInfo retval = default;

			List<TemplateType> types = DbContext.Tm.TemplateTypeManager.Instances
				.Where(t => t.TemplateOutput == TemplateOutput.Label
					   || t.TemplateOutput == TemplateOutput.List)
				.ToList();
			foreach (TemplateType type in types)
			{
				string toolName = ToolRestrictionHelper.cToolKeyPrefix + x_ButtonKeyPrefix + "btnPrintFromTemplateType" + type.TemplateTypeId;

				if (toolName == x_ToolKey)
				{
					// A print key yields TemplateOutput.Undefined, leaving the output to be taken
					// from the template type later; PrintByClient and SaveCombined stay false.
					retval = new CustomTemplateProcessInfo { TemplateType = type, TemplateOutput = TemplateOutput.Undefined };
					break;
				}

				toolName = ToolRestrictionHelper.cToolKeyPrefix + x_ButtonKeyPrefix + "btnSavePDFFromTemplateType" + type.TemplateTypeId;
				if (toolName == x_ToolKey)
				{
					// A PDF key yields FileOnly, with SaveCombined separating single from combined
					// saving.
					retval = new CustomTemplateProcessInfo
					{
						TemplateType = type,
						TemplateOutput = TemplateOutput.FileOnly,
						PrintByClient = false,
						SaveCombined = false
					};
					break;
				}

				toolName = ToolRestrictionHelper.cToolKeyPrefix + x_ButtonKeyPrefix + "btnSavePDFCombinedFromTemplateType" + type.TemplateTypeId;
				if (toolName == x_ToolKey)
				{
					retval = new CustomTemplateProcessInfo
					{
						TemplateType = type,
						TemplateOutput = TemplateOutput.FileOnly,
						PrintByClient = false,
						SaveCombined = true
					};
					break;
				}
			}

			return retval;
		}

		#endregion Vorlagenauswahl

		/// <summary>
		/// The int index is cast back to IconType; the callers in this class pass
		/// (int)IconType.Ico.
		/// </summary>
		private static Image ResolveImage(ImageKeys x_IconKey, int x_Index)
		{
			Image retval = x_IconKey.GetIcon((IconType)x_Index);
			return retval;
		}
	}

	#region Hilfsklassen

	/// <summary>
	/// Kapselt Infos bei Auswahl einer Vorlage aus dem Vorlagen/Flag Menü (Druckauftrag, Lieferliste, Flags).
	/// </summary>
	public class CustomTemplateProcessInfo
	{
		private TemplateType _TemplateType;
		private TemplateOutput _TemplateOutput;
		private bool _PrintByClient;
		private bool _SaveCombined;

		public TemplateType TemplateType
		{
			get => _TemplateType;
			set => _TemplateType = value;
		}

		public TemplateOutput TemplateOutput
		{
			get => _TemplateOutput;
			set => _TemplateOutput = value;
		}

		public bool PrintByClient
		{
			get => _PrintByClient;
			set => _PrintByClient = value;
		}

		public bool SaveCombined
		{
			get => _SaveCombined;
			set => _SaveCombined = value;
		}
	}

	/// <summary>
	/// Kapselt Infos bei Auswahl einer Option (Menü Bewertungssätze, Bewertung).
	/// </summary>
	public class CustomOptionToolProcessInfo
	{
		private int _OptionNumber;
		private bool _Value;

		/// <summary>
		/// Zero-based line index assigned by GetCustomOptionToolProcessInfo.
		/// </summary>
		public int OptionNumber
		{
			get => _OptionNumber;
			set => _OptionNumber = value;
		}

		public bool Value
		{
			get => _Value;
			set => _Value = value;
		}
	}

	/// <summary>
	/// Describes one template file by its path; the file type is taken from the end of its name.
	/// </summary>
	public class PrintTemplateInfo
	{
		/// <summary>
		/// List is 0 and Label is 1, so the default value of a new instance is List.
		/// </summary>
		public enum FileTypeEnum : int
		{
			List = 0,
			Label = 1
		}

		private string _DisplayText;
		private string _FilePath;
		private string _FileName;
		private string _FileExtension;
		private bool _IsSystemTemplate;
		private FileTypeEnum _FileType;

		public string DisplayText
		{
			get => _DisplayText;
			set => _DisplayText = value;
		}

		public string FilePath
		{
			get => _FilePath;
			set => _FilePath = value;
		}

		public string FileName
		{
			get => _FileName;
			set => _FileName = value;
		}

		public string FileExtension
		{
			get => _FileExtension;
			set => _FileExtension = value;
		}

		public bool IsSystemTemplate
		{
			get => _IsSystemTemplate;
			set => _IsSystemTemplate = value;
		}

		public FileTypeEnum FileType
		{
			get => _FileType;
			set => _FileType = value;
		}

		public PrintTemplateInfo()
		{
		}

		public PrintTemplateInfo(string x_FilePath, bool x_HideTemplateTypeInName = false)
		{
			// The path is split on backslashes only, so forward slashes stay inside the last
			// segment; a null path throws NullReferenceException.
			string[] arr = x_FilePath.Split(new char[] { '\\' });
			string filename = arr.Last();

			FilePath = x_FilePath;
			// True only when the path contains ":\Program Files (x86)\" exactly; the check is
			// case-sensitive.
			IsSystemTemplate = x_FilePath.Contains(@":\Program Files (x86)\");

			if (x_HideTemplateTypeInName == true)
			{
				// Name and extension are split at the delimiter TemplateNameHelper picks for this
				// file name, and DisplayText then shows the bare name.
				FileName = filename.LeftOf(TemplateNameHelper.GetDelimiterForFileNameType(filename));
				FileExtension = filename.RightOf(TemplateNameHelper.GetDelimiterForFileNameType(filename));
				DisplayText = FileName;
			}
			else
			{
				FileName = filename;
				FileExtension = arr.Last().RightOf(".");
				DisplayText = arr.Last().RightOf(@"\templates\");
			}

			// FileType is List only when FileName ends in upper-case "LIST"; every other name,
			// lower-case "list" included, counts as Label.
			FileType = FileName.EndsWith("LIST") ? FileTypeEnum.List : FileTypeEnum.Label;
		}

		/// <summary>
		/// Copies all six properties from x_CopyFrom onto this instance; a null argument throws
		/// NullReferenceException.
		/// </summary>
		public void CopyFrom(PrintTemplateInfo x_CopyFrom)
		{
			DisplayText = x_CopyFrom.DisplayText;
			IsSystemTemplate = x_CopyFrom.IsSystemTemplate;
			FileType = x_CopyFrom.FileType;
			FilePath = x_CopyFrom.FilePath;
			FileName = x_CopyFrom.FileName;
			FileExtension = x_CopyFrom.FileExtension;
		}
	}

	#endregion Hilfsklassen
}
