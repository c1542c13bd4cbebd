using System;
using QRCoder;

namespace ElviZa.Helpers.Misc
{
	/// <summary>
	/// Makes QR code images (GoogleAuthenticator's provisioning image).
	/// </summary>
	public static class QrCodeHelper
	{
		/// <summary>
		/// The QR code of x_Text as PNG bytes, as large as fits into x_Width by x_Height pixels
		/// (at least one pixel per module).
		/// </summary>
		public static byte[] Generate(string x_Text, int x_Width, int x_Height)
		{
			using (QRCodeGenerator generator = new QRCodeGenerator())
			using (QRCodeData data = generator.CreateQrCode(x_Text, QRCodeGenerator.ECCLevel.Q))
			using (PngByteQRCode code = new PngByteQRCode(data))
			{
				int modules = data.ModuleMatrix.Count;
				int pixelsPerModule = Math.Max(1, Math.Min(x_Width, x_Height) / modules);
				return code.GetGraphic(pixelsPerModule);
			}
		}
	}
}
