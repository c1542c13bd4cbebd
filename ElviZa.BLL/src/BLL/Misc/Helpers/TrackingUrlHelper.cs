using eBay.Service.Core.Soap;
using System.Collections.Generic;
using System.Web;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using static Utils.Misc;

namespace ElviZa.BLL.Misc.Helpers
{
	public class TrackingUrlHelper
	{
		/// <summary>
		/// A tracking number together with the link built for it.
		/// </summary>
		public class TrackingUrlData
		{
			public string Url { get; set; }
			public string TrackingNumber { get; set; }
			public override string ToString()
			{
				return null;
			}
			public string HtmlLink
			{
				get
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Builds a list of links for one document, because a document can carry more than one
		/// tracking number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static List<TrackingUrlHelper.TrackingUrlData> GetTrackingUrls(DocumentEntity x_Document)
		{
			return null;
		}

		/// <param name="x_Document"></param>
		/// <returns>If not structured data for a carrier has been found, the tracking-link (fallback) with the name tracking-number-substitute
		/// (or if not the name order-no-substitute) is returned
		/// <para>
		/// If name tracking-link-fallback is not found it will try order-no-link-fallback. 
		/// If order-no-link-fallback is also not found, NULL  is returned.
		/// </para>
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static TrackingLinkSettings GetTrackingLinkSettingsResolved(DocumentEntity x_Document)
		{
			return default(TrackingLinkSettings);
		}

		/// <summary>
		/// Resolves the link settings from the carrier name and the destination country, without
		/// needing a document.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static TrackingLinkSettings GetTrackingLinkSettingsResolved(string x_ShippingCarrier, CountryCodeType x_ShippingCountry)
		{
			return default(TrackingLinkSettings);
		}


		/// <summary>
		/// x_TrackingLinkWithPlaceholders is a link template. Its placeholders are filled from the
		/// tracking number and from the document.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GenerateTrackingUrl(string x_TrackingLinkWithPlaceholders, string x_TrackingNumber, DocumentEntity x_Document)
		{
			return null;
		}


	}
}
