using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;

// The helpers only the UPS connector calls.
namespace ElviZa.Helpers.Connectors
{
    /// <summary>
    /// A tracking number for an order; Save writes it to the order.
    /// </summary>
    internal class Tracking
    {
        public Tracking(DocumentEntity x_Order, string x_TrackingNumber)
        {
            Order = x_Order;
            TrackingNumber = x_TrackingNumber;
        }

        public DocumentEntity Order { get; }

        public string TrackingNumber { get; }

        public void Save()
        {
            Order.AppShippingTrackingNumber = TrackingNumber;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.SaveEntity(Order, true);
        }
    }

    /// <summary>
    /// Hands the shipped state of an order on to its platform: the order is marked shipped with its
    /// carrier and tracking numbers and left for the synchronizer to submit.
    /// </summary>
    internal static class eBayMediator
    {
        public static void CompleteSale(DocumentEntity x_Order, List<Tracking> x_Trackings, string x_Seller, string x_ShipmentCarrier)
        {
            x_Order.AppShipped = true;
            if (x_Order.AppShippingDate == default(DateTime))
                x_Order.AppShippingDate = DateTime.Now;
            x_Order.ShippingCarrierUsed = x_ShipmentCarrier;
            x_Order.AppShippingTrackingNumber = string.Join(", ", x_Trackings.ConvertAll(l_Tracking => l_Tracking.TrackingNumber));
            x_Order.ShippedStateSubmitted = false;

            using (DataAccessAdapter adapter = new DataAccessAdapter())
                adapter.SaveEntity(x_Order, true);
        }
    }

    internal static class UPSValueExtensions
    {
        /// <summary>
        /// A number as the service expects it in its text fields (invariant culture).
        /// </summary>
        public static string ToNullString(this decimal x_Value)
        {
            return x_Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    internal static class AppTools
    {
        private static readonly Dictionary<string, string> s_SettingsCache = new Dictionary<string, string>();

        /// <summary>
        /// The seller name the shipped state is submitted for: the Windows user running the program.
        /// </summary>
        public static string GetActiveTradingSeller()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// The cached value of a key, read once through x_Read.
        /// </summary>
        public static string GetStringFromSystemSettingsCache(string x_Key, Func<string> x_Read)
        {
            lock (s_SettingsCache)
            {
                string value;
                if (!s_SettingsCache.TryGetValue(x_Key, out value))
                    s_SettingsCache[x_Key] = value = x_Read();
                return value;
            }
        }

        public static class CacheGlobal
        {
            public static string Register(string x_Owner, string x_Name)
            {
                return x_Owner + "." + x_Name;
            }
        }
    }

    internal static class ImageView
    {
        /// <summary>
        /// One window that shows the last label picture.
        /// </summary>
        public class PictureViewer
        {
            private static PictureViewer s_Instance;
            private Form _Form;
            private PictureBox _Picture;

            public static PictureViewer GetInstance()
            {
                return s_Instance ?? (s_Instance = new PictureViewer());
            }

            public void TryShowPicture(string x_File)
            {
                if (_Form == null || _Form.IsDisposed)
                {
                    _Form = new Form() { Text = Path.GetFileName(x_File), Width = 800, Height = 600 };
                    _Picture = new PictureBox() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
                    _Form.Controls.Add(_Picture);
                }

                using (Image image = Image.FromFile(x_File))
                    _Picture.Image = new Bitmap(image);
                _Form.Text = Path.GetFileName(x_File);
                _Form.Show();
            }
        }
    }
}

namespace ElviZa.Helpers.Tools
{
    internal static class eBayToolsHelper
    {
        /// <summary>
        /// The carrier name as the order stores it.
        /// </summary>
        public static string GetShipmentCarrierTypeFromString(string x_Carrier)
        {
            return (x_Carrier ?? "").Trim().ToUpperInvariant();
        }
    }

    internal static class PrintTools
    {
        /// <summary>
        /// Prints a picture file on the named printer (the default one when empty), scaled into the
        /// page margins; returns false when printing failed.
        /// </summary>
        public static bool TryPrintPicture(string x_File, string x_PrinterName)
        {
            try
            {
                using (Image image = Image.FromFile(x_File))
                using (PrintDocument doc = new PrintDocument())
                {
                    if (!string.IsNullOrEmpty(x_PrinterName))
                        doc.PrinterSettings.PrinterName = x_PrinterName;
                    doc.PrintPage += (sender, e) =>
                    {
                        Rectangle bounds = e.MarginBounds;
                        float scale = Math.Min((float)bounds.Width / image.Width, (float)bounds.Height / image.Height);
                        e.Graphics.DrawImage(image, bounds.X, bounds.Y, image.Width * scale, image.Height * scale);
                    };
                    doc.Print();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}

namespace ElviZa.Helpers.Connectors.Postal
{
    /// <summary>
    /// The data of a sent package kept for a return (.ret file).
    /// </summary>
    public class PackageData
    {
        public string SocurityCode { get; set; }
        public string Barcode { get; set; }
        public string OrderNumber { get; set; }
        public PackageAddress Customer { get; set; } = new PackageAddress();
        public PackageAddress Sender { get; set; } = new PackageAddress();

        public string XMLSerialize()
        {
            return Utils.DataManipulation.SerializeHelper.ToString(this);
        }
    }

    public class PackageAddress
    {
        public string CompanyName { get; set; }
        public string StreeName { get; set; }
        public string Postcode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
    }
}
