using System;
using System.IO;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Connectors.BRIRODORShipmentApi
{
    /// <summary>
    /// The per-shipment result SendShipmentsInternal reports, the sender address it picks and the
    /// label link it builds.
    /// </summary>
    public partial class ShippingConnectorBRIRODOR
    {
        /// <summary>
        /// The configured sender when the settings ask for it, else the shipment user's company.
        /// </summary>
        private ShippingConnectorSenderAddress GetShipmentSenderAddressInternal(bool x_UseSpecificSenderAddress, ShippingConnectorSenderAddress x_SenderAddress, Shipment x_Shipment)
        {
            if (x_UseSpecificSenderAddress && x_SenderAddress != null)
                return x_SenderAddress;

            CompanyInfoEntity companyInfo;
            if (LoadAllCompanyInfosByUserDBIDs().TryGetValue(x_Shipment.DbUserID, out companyInfo))
                return new ShippingConnectorSenderAddress(companyInfo);

            throw new Exception("BRIRODOR: no sender address for user " + x_Shipment.DbUserID);
        }

        /// <summary>
        /// Puts one result onto its shipment: the label link on success, the error text otherwise.
        /// </summary>
        private void SendShipmentResponse(ShippingApp2ServerResponseWeb2 x_Response)
        {
            x_Response.Shipment.Success = x_Response.ResultCode == ShippingApp2ServerResponse.RESULT_CODE_OK;

            if (x_Response.Shipment.Success)
                x_Response.Shipment.AssignShippingLabel(x_Response.Url);
            else
                x_Response.Shipment.AssignError(x_Response.Provider + ": " + x_Response.ResultDescription);
        }
    }

    public class ShippingApp2ServerResponse
    {
        public const int RESULT_CODE_OK = 0;

        public const string ProviderBRIRODOR = "BRIRODOR";

        public int ResultCode { get; set; }

        public string ResultDescription { get; set; }

        public string ResultAdditionalInformation { get; set; }

        public string Provider { get; set; }
    }

    /// <summary>
    /// A result for one shipment, with the link to its label.
    /// </summary>
    public class ShippingApp2ServerResponseWeb2 : ShippingApp2ServerResponse
    {
        public Shipment Shipment { get; set; }

        public string Url { get; set; }
    }

    /// <summary>
    /// An error whose message, caption and details are meant to be shown to the user.
    /// </summary>
    public class SPPublishableException : Exception
    {
        public SPPublishableException(string x_Message, string x_Caption, string x_Details)
            : base(x_Message)
        {
            Caption = x_Caption;
            Details = x_Details;
        }

        public string Caption { get; }

        public string Details { get; }
    }

    internal static class GlobalItems
    {
        /// <summary>
        /// This program runs no free label server.
        /// </summary>
        public static bool FreeLabelServer => false;
    }

    internal static class RuntimeSettings
    {
        /// <summary>
        /// The folder the labels are stored in, as a file URI ending in "/".
        /// </summary>
        public static string PdfLabelUri => new Uri(PdfFileDownloader.LabelFolder).AbsoluteUri + "/";
    }

    internal static class PdfFileDownloader
    {
        public static string LabelFolder => Path.Combine(Path.GetTempPath(), "ElviZa", "Labels");

        /// <summary>
        /// The check code of a label file name, the MD5 of the name.
        /// </summary>
        public static string GenerateCode(string x_FileName)
        {
            return Utils.DataManipulation.Hash.ComputeMD5Hash(x_FileName);
        }

        /// <summary>
        /// Writes a label into the label folder under its file name.
        /// </summary>
        public static void Store(string x_FileName, Stream x_Pdf)
        {
            Directory.CreateDirectory(LabelFolder);
            using (FileStream file = File.Create(Path.Combine(LabelFolder, x_FileName)))
                x_Pdf.CopyTo(file);
        }
    }
}
