using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Utils.Sys;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;

// Helpers BratavanSupplierConnetor uses: temp folder and text helpers, status extensions and the order summary form.
namespace ElviZa.Helpers.SupplierConnectors
{
	public partial class BratavanSupplierConnetor
	{
		public BratavanSupplierConnetor(EbayuserEntity x_Supplier, StatusPublisherHelper x_Sph) : base(x_Supplier, x_Sph)
		{
		}

		/// <summary>The order files of the folder go to the settings' FTP server, each deleted once sent.</summary>
		private void TransferOrders(string x_ExportDir)
		{
			foreach (string y_File in Directory.GetFiles(x_ExportDir))
			{
				using (WebClient y_Client = new WebClient { Credentials = new NetworkCredential(_Settings.User, _Settings.Password ?? Utils.Strings.PwDecrypt(_Settings.PasswordEnc)) })
					y_Client.UploadFile("ftp://" + _Settings.FtpServer.TrimEnd('/') + "/" + Path.GetFileName(y_File), WebRequestMethods.Ftp.UploadFile, y_File);
				File.Delete(y_File);
			}
		}
	}

	public static class StaticFunctions
	{
		/// <summary>A new empty folder under the system's temp path.</summary>
		public static string GetTempDirectory()
		{
			return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
		}

		/// <summary>The text's UTF-8 bytes, one character each: its length is the number of bytes it takes in the file.</summary>
		public static string StringAsUtf8(string x_Text)
		{
			return Encoding.GetEncoding(28591).GetString(Encoding.UTF8.GetBytes(x_Text));
		}
	}

	public static class SupplierConnectorExtensions
	{
		public static void CopySequenceTo<T>(this IEnumerable<T> x_Source, ICollection<T> x_Target)
		{
			foreach (T y_Item in x_Source)
				x_Target.Add(y_Item);
		}

		/// <summary>An action starts: its text, its count as the total of the progress.</summary>
		public static void SendStartActionStatus(this StatusPublisherHelper x_Sph, string x_Message, int x_Count)
		{
			x_Sph.ProgressTotalCount = x_Count;
			if (x_Sph.StatusPublisher != null)
				x_Sph.UpdateStatus(x_Message, 0);
		}

		/// <summary>The action is done: the progress at its end.</summary>
		public static void SendStopActionStatus(this StatusPublisherHelper x_Sph)
		{
			if (x_Sph.StatusPublisher != null)
				x_Sph.UpdateStatus(string.Empty, 100);
		}
	}

	/// <summary>The order lines that could not go into the order file (no SKU, title or buyer, or an item number of no supported type).</summary>
	public class OrderPlacementSummaryForm : Form
	{
		private readonly ListBox _Lines = new ListBox { Dock = DockStyle.Fill };

		public OrderPlacementSummaryForm()
		{
			Controls.Add(_Lines);
		}

		public void init(BratavanSupplierConnectorSettings x_Settings, List<TransactionsEntity> x_UnsupportedTransactions)
		{
			_Lines.Items.AddRange(x_UnsupportedTransactions.Select(t => (object)(t.Document?.OrderNr + " " + t.Sku + " " + t.ItemTitle)).ToArray());
		}
	}
}
