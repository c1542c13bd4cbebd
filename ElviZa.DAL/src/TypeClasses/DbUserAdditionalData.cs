/*
 * Holds extra seller data: selling qualification, top-rated-seller details, feature eligibility
 * and the site ids on the new payment process. It derives from SerializeableObject, so when
 * XmlSerializer reads it, any elements that match no property land in the inherited Any
 * collection.
 */
using System.Collections.Generic;
using eBay.Service.Core.Soap;
using BaseClasses = ElviZa.DAL.Utility;

namespace ElviZa.DAL.TypeClasses {
	public class DbUserAdditionalData : BaseClasses.SerializeableObject {
		public List<int> SiteIdsUsingNewEbayPaymentProcess { get; set; }

		#region private members
		private bool? _QualifiesForSelling;
		private TopRatedSellerDetailsType _TopRatedSellerDetails;
		private FeatureEligibilityType _FeatureEligibility;

		#endregion
		#region properties

		public FeatureEligibilityType FeatureEligibility {
			get { return _FeatureEligibility; }
			set { _FeatureEligibility = value; }
		}

		public TopRatedSellerDetailsType TopRatedSellerDetails {
			get { return _TopRatedSellerDetails; }
			set { _TopRatedSellerDetails = value; }
		}

		/// <summary>
		/// Being nullable, this keeps a value that was never set apart from an explicit false.
		/// </summary>
		public bool? QualifiesForSelling {
			get { return _QualifiesForSelling; }
			set { _QualifiesForSelling = value; }
		}

		#endregion

		public DbUserAdditionalData() {
		}
	}
}
