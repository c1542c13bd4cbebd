using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using ElviZa.AppStyle;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers;

namespace ElviZa.Controls.SaleHandling
{
	/// <summary>
	/// The older generation's error handler, as MemberMessageDetails names it: logs the error and shows it.
	/// </summary>
	public static class ErrorHandler
	{
		public static void HandleException(string x_Description, Exception x_Ex)
		{
			Utils.Error.LogError(x_Ex, x_Description);
			Utils.Error.ShowError(x_Description, x_Ex);
		}
	}

	/// <summary>
	/// The reply options of the member-message handling. No settings page of the program stores them: they start
	/// as the reply box's own defaults (both ticked) and hold what the program sets.
	/// </summary>
	public static class AppSettings
	{
		public static class MemberMessageHandling
		{
			public static bool SendAnswerCopyToStoreOwner { get; set; } = true;
			public static bool AddCommentAfterArticleOfficialText { get; set; } = true;
		}
	}

	/// <summary>The logged-on user's state on a control identifier, as the older generation's screens switch on it.</summary>
	public enum AppUserPermissionState
	{
		NoAccess_Hide,
		NoAccess_Disable,
		View_Hide,
		View_Disable,
		View_EnableExceptModify,
		Full,
	}

	/// <summary>
	/// The state of a control identifier for the logged-on user, from this generation's rights
	/// (AppUserPermissionIdentifiersHelper): write on the identifier's area is Full, read only is
	/// View_EnableExceptModify, nothing is NoAccess_Hide. "IDMM" (member messages) is the area MemberMessages.
	/// </summary>
	public class AppUserPermissionHandler
	{
		public AppUserPermissionState GetPermissionState(string x_ControlIdentifier)
		{
			AppUsersAccessRight right = AppUserPermissionIdentifiersHelper.GetAccessRightByPermissionAndControlIdentifier(AppUsersPermissions.MemberMessages, x_ControlIdentifier, false);
			if ((right & AppUsersAccessRight.WriteGranted) != 0)
				return AppUserPermissionState.Full;
			return (right & AppUsersAccessRight.ReadGranted) != 0 ? AppUserPermissionState.View_EnableExceptModify : AppUserPermissionState.NoAccess_Hide;
		}
	}

	/// <summary>
	/// Answers a member message: the answer is stored as a pending reply to it (MemberMessageManager), which
	/// EbayTasks' member-message task sends to eBay (EbaySynchronizer.SendMemberMessages).
	/// </summary>
	public class MemberMessageHandler
	{
		/// <summary>x_AnswerDBID: the stored answer to replace, or -1 for the message's pending answer (one SaveAnswer stored), else a new one.</summary>
		public void SendAnswerToAllBuyers(int x_ParentMsgDBID, string x_Text, int x_AnswerDBID, ItemsEntity x_Item, bool x_SendCopy, bool x_DisplayToPublic)
		{
			var mgr = new MemberMessageManager(Global.EbaySessionMgr);
			MemberMessageEntity parent = mgr.Load(x_ParentMsgDBID);
			if (parent == null)
				throw new ApplicationException("Die Nachricht " + x_ParentMsgDBID + " ist nicht gespeichert.");
			MemberMessageEntity answer = (x_AnswerDBID > 0 ? mgr.Load(x_AnswerDBID) : mgr.LoadPendingMessages().OfType<MemberMessageEntity>().FirstOrDefault(m => m.ParentMsgDBID == parent.ID)) ?? new MemberMessageEntity();
			answer.ParentMsgDBID = parent.ID;
			answer.ParentMsgID = parent.MsgID;
			answer.DbUserID = parent.DbUserID;
			answer.EnvID = parent.EnvID;
			answer.ItemID = x_Item != null ? x_Item.ItemID : parent.ItemID;
			answer.ItemDBID = x_Item != null ? x_Item.ID : parent.ItemDBID;
			answer.RecipientID = parent.SenderUserID;
			answer.Subject = parent.Subject;
			answer.Body = x_Text;
			answer.CopyToSender = x_SendCopy;
			answer.DisplayToPublic = x_DisplayToPublic;
			answer.DateCreated = DateTime.Now;
			if (!mgr.Save(answer))
				throw new ApplicationException("Die Antwort wurde nicht gespeichert.");
		}
	}

	public static class MemberMessageDetailsExtensions
	{
		/// <summary>The self-servicing fetch of a listing by its DBID, through the adapter.</summary>
		public static bool FetchUsingPK(this ItemsEntity x_Item, int x_ItemDBID)
		{
			x_Item.ID = x_ItemDBID;
			using (var adapter = new DataAccessAdapter())
				return adapter.FetchEntity(x_Item);
		}

		public static AppUserPermissionState State(this AppUserPermissionControlHelper x_Helper, string x_ControlIdentifier)
		{
			return new AppUserPermissionHandler().GetPermissionState(x_ControlIdentifier);
		}
	}
}

namespace ElviZa
{
	public static class ResourceHelper
	{
		/// <summary>The image as an inline img tag of formatted text; empty when the style holds no data for it.</summary>
		public static void GetImageAsHtmlCode(ImageKeys x_ImageKey, int x_Width, int x_Height, out string x_HtmlCode)
		{
			byte[] data = AppStyleLoader.GetImageData(x_ImageKey);
			x_HtmlCode = data == null ? "" : "<img src=\"data:image/png;base64," + Convert.ToBase64String(data) + "\" width=\"" + x_Width + "\" height=\"" + x_Height + "\"/>";
		}
	}
}

namespace ElviZa.Forms
{
	/// <summary>The older generation's form messages.</summary>
	public static class BaseForm
	{
		public static void ShowInformation(string x_Text)
		{
			Utils.Dialogs.ErrorMessage.ShowInformation(x_Text);
		}

		public static void ShowException(Exception x_Ex)
		{
			Utils.Error.ShowError(x_Ex.Message, null);
		}
	}
}

namespace ElviZa.Forms.Tasks
{
	public static class SysExecTasks
	{
		/// <summary>Opens a link or file with the system's handler.</summary>
		public static void SysProc(string x_Command)
		{
			Process.Start(x_Command);
		}
	}
}

namespace ElviZa.Forms.Location
{
	/// <summary>The older generation's stock form for one stock item: this generation's FStockItemDetails.</summary>
	public class StockForm : Component
	{
		private int _StockItemDBID;

		public void SelectItem(long x_StockItemDBID)
		{
			_StockItemDBID = (int)x_StockItemDBID;
		}

		public bool ShowDialog()
		{
			return ElviZa.Forms.NonMDI.StockItem.FStockItemDetails.ShowFormDialog(null, _StockItemDBID);
		}
	}
}

namespace ElviZa.Forms.Items
{
	public static class SearchItemsForm
	{
		/// <summary>Shows the main window's listing list with the listing selected.</summary>
		public static void SelectItemsDBID(int x_ItemDBID, bool x_RefreshContent)
		{
			FMdiMain.GetInstance(false).ShowForm_AuctionList(ElviZa.Config.GroupTypeCode.NotSpecified, 0, new System.Collections.Generic.List<int> { x_ItemDBID }, x_RefreshContent);
		}
	}
}
