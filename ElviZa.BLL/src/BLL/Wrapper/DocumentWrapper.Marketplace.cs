using System;
using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.EntityClasses;
using Utils.DataManipulation;
using Utils.DataTypes;
using ElviZa.DAL;
using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using Utils.Sys;
using System.Runtime.InteropServices.ComTypes;
using ElviZa.Config.Data;

namespace ElviZa.BLL.Wrapper {
	// The members of DocumentWrapper that read the documents of another generation (DocumentCorporationData with its
	// number range numbers, MPOrderId, ShopConnector, ParentDocument.MarketPlace, IsMerchantFulfilledOrder): ElviZa.DAL keeps
	// them in memory (DocumentEntity.Marketplace.cs); the enums stand in DocumentWrapper.Marketplace.Support.cs.
	public partial class DocumentWrapper {
		/// <summary>
		/// Throws when DocumentCorporationData is null, because there is no null guard on that
		/// path.
		/// </summary>
		public string GetNumberRangeNr(NumberRangeType x_NumberRangeType) {
			return _EntityResolved.DocumentCorporationData.NumberRangeNrs.GetNumberRangeTypeNr(x_NumberRangeType);
		}

		/// <summary>
		/// may be order shipments even in amazon eDE
		/// </summary>
		public bool IsAmazonOrder
		{
			get
			{
				return !string.IsNullOrWhiteSpace(_EntityResolved.MPOrderId)
				       && _EntityResolved.ShopConnector != null
				       && _EntityResolved.ShopConnector.ConnectorType == (int)ShopConnectorType.AmazonMWS;
			}
		}


		/// <summary>
		/// Any one condition locks the invoice, so only non-merchant-fulfilled Orders from
		/// non-Amazon sources stay editable. The parent-document check compares against 0 when
		/// there is no parent, so a missing parent never locks.
		/// </summary>
		public bool IsInvoiceLocked {
			get {
				return
					IsMerchantFulfilledOrder ||
					DocumentTypeResolved != DocumentType.Order ||
					IsAmazonOrder ||
					(int)PartnerMarketPlace.Amazon == (_EntityResolved.ParentDocument?.FirstOrDefault()?.MarketPlace ?? 0);
			}

		}
	}
}
