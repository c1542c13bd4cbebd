/*
 * Kaufland item command that keeps the KauflandConnector given to its constructor. Its one member
 * with a body is the static GetKauflandCondition, which needs no instance and translates the
 * program's item condition into Kaufland's condition string.
 */
using ElviZa.Connectors.Core;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Kaufland
{
	/// <summary>
	/// Item command for this connector; upload, inactivate and delete currently do nothing.
	/// ItemsPerUploadItemCall defaults to 10.
	/// </summary>
	public class UploadModifiedItemsCommand : IConnectorUploadModifiedItemsCommand
	{
		private KauflandConnector _Connector;

		/// <summary>
		/// The setter is protected, so only a subclass can change the batch size.
		/// </summary>
		public int ItemsPerUploadItemCall { get; protected set; } = 10;

		/// <summary>
		/// Prefixes the reference code, so "A1" gives "au_A1"; String.Format renders a null code as
		/// empty, giving "au_".
		/// </summary>
		private static string GetSpecialPriceRuleName(string x_ItemRefCode)
		{
			return String.Format("au_{0}", x_ItemRefCode);
		}

		public UploadModifiedItemsCommand(KauflandConnector x_Connector)
		{
			this._Connector = x_Connector;
		}

		public void UploadItem(IEnumerable<IUploadItemData> x_UploadDatas, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
		{
		}

		/// <summary>
		/// VeryGood, Good and Acceptable all map to "acceptable"; Unknown gives a warning and null,
		/// as does any value not listed.
		/// </summary>
		public static string GetKauflandCondition(SellingPlatformItemCondition x_ElviZaConditionId, StatusPublisherHelper x_sph)
		{
			// Only Unknown is logged, and only that path touches x_sph, so a null helper fails
			// only for Unknown. Bulk and the refurbished conditions fall to default and return
			// null silently.
			if (x_ElviZaConditionId == SellingPlatformItemCondition.Unknown)
			{
				x_sph.AppendMessage("ItemCondition is Unknown", StatusMessageSeverities.Warning);
			}
			switch (x_ElviZaConditionId)
			{
				case SellingPlatformItemCondition.New:
					return "new";
				case SellingPlatformItemCondition.VeryGood:
				case SellingPlatformItemCondition.Good:
				case SellingPlatformItemCondition.Acceptable:
					return "acceptable";
				case SellingPlatformItemCondition.Unknown:
				default:
					return null;
			}
		}

		public void SetItemsInactive(IEnumerable<IUploadedItemMappingData> x_MappingsToInactivate, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
		{
		}

		public void DeleteItems(IEnumerable<IUploadedItemMappingData> x_MappingsToDelete, StatusPublisherHelper x_Sph, Utils.DataTypes.CancelableObject x_CancelableObject)
		{
		}
	}
}
