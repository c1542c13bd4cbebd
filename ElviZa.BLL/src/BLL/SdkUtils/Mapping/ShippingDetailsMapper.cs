/*
 * Converts shipping settings between a stored ShippingdetailsEntity with its ShippingServices
 * children and the eBay SDK ShippingDetailsType. mapFromEntity walks the child services twice,
 * turning those without an IntlShipService into domestic options and the rest into international
 * options. mapToEntity runs the other way: it rebuilds the child list from the SDK options and
 * writes sales-tax, ship-to and cost values onto the parent entity. The two
 * RemoveDeprecatedObjects overloads filter SDK option lists against service codes held in the
 * database. Every method is static and no state is shared between calls.
 */
using System;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;

using eBay.Service.Core.Soap;

namespace ElviZa.BLL.SdkUtils.Mapping
{
	/// <summary>
	/// Summary description for ShippingDetailsMapper.
	/// </summary>
	public class ShippingDetailsMapper
	{
		public ShippingDetailsMapper()
		{
		}

		/// <summary>
		/// When the entity has no child services, nothing is written and shippingdetail is left as
		/// it was. Otherwise the domestic list is replaced by a new collection, while an existing
		/// international list is kept and appended to. Any cost amounts are read from the parent
		/// entity, not from the child being mapped.
		/// </summary>
		public static void mapFromEntity(ShippingdetailsEntity x_entity, eBay.Service.Core.Soap.ShippingDetailsType shippingdetail, eBay.Service.Core.Soap.ShipPackageDetailsType x_ShipPackageDetails, eBay.Service.Core.Soap.CurrencyCodeType x_Currency)
		{
			//get Outpur Shipping Service(s)
			if (x_entity.ShippingServices.Count > 0)
			{
				shippingdetail.ShippingServiceOptions = new ShippingServiceOptionsTypeCollection();
				foreach (ShippingservicesEntity ssentity in x_entity.ShippingServices)
				{
					if(ssentity.IntlShipService==null)
					{
						ShippingServiceOptionsType salesShippingService = new ShippingServiceOptionsType();

						// Free For
						if (salesShippingService.FreeShipping != true)
						{
							// Both cost blocks are guarded by IsFieldEmpty on the parent entity,
							// and any amount they write is tagged GBP.
							if(IsFieldEmpty(x_entity, ShippingdetailsFieldIndex.ShippingCost) == false)
							{
								salesShippingService.ShippingCost = new AmountType();
								salesShippingService.ShippingCost.Value = (float)x_entity.FieldShippingCost.FieldValue;
								salesShippingService.ShippingCost.currencyIDSpecified = true;
								salesShippingService.ShippingCost.currencyID= CurrencyCodeType.GBP;
							}
						}

						// Additional Shipping Cost Per Item
						if(IsFieldEmpty(x_entity, ShippingdetailsFieldIndex.AdditionalShippingCostPerItem) == false)
						{
							// The parent's AdditionalShippingCostPerItem goes into
							// ShippingInsuranceCost. This mirrors mapToEntity, which reads
							// ShippingInsuranceCost back into AdditionalShippingCostPerItem.
							salesShippingService.ShippingInsuranceCost = new AmountType();
							salesShippingService.ShippingInsuranceCost.Value = (float)x_entity.FieldAdditionalShippingCostPerItem.FieldValue;
							salesShippingService.ShippingInsuranceCost.currencyIDSpecified = true;
							salesShippingService.ShippingInsuranceCost.currencyID= CurrencyCodeType.GBP;
						}
						shippingdetail.ShippingServiceOptions.Add(salesShippingService);
					}
				}

				// Created only when absent, so international options already on shippingdetail
				// stay and the new ones are added after them.
				if(shippingdetail.InternationalShippingServiceOption==null)
				{
					shippingdetail.InternationalShippingServiceOption= new InternationalShippingServiceOptionsTypeCollection();
				}

				foreach (ShippingservicesEntity ssentity in x_entity.ShippingServices)
				{
					if(ssentity.IntlShipService!=null)
					{
						InternationalShippingServiceOptionsType intlSalesShippingService = new InternationalShippingServiceOptionsType();

						// Free For
						if (intlSalesShippingService.FreeShipping != true)
						{
							if(IsFieldEmpty(x_entity, ShippingdetailsFieldIndex.ShippingCost) == false)
							{
								intlSalesShippingService.ShippingCost = new AmountType();
								intlSalesShippingService.ShippingCost.Value = (float)x_entity.FieldShippingCost.FieldValue;
								intlSalesShippingService.ShippingCost.currencyIDSpecified= true;
								intlSalesShippingService.ShippingCost.currencyID= CurrencyCodeType.GBP;
							}
						}

						// Additional Shipping Cost Per Item
						if(IsFieldEmpty(x_entity, ShippingdetailsFieldIndex.AdditionalShippingCostPerItem) == false)
						{
							intlSalesShippingService.ShippingInsuranceCost = new AmountType();
							intlSalesShippingService.ShippingInsuranceCost.Value = (float)x_entity.FieldAdditionalShippingCostPerItem.FieldValue;
							intlSalesShippingService.ShippingInsuranceCost.currencyIDSpecified = true;
							intlSalesShippingService.ShippingInsuranceCost.currencyID= CurrencyCodeType.GBP;
						}

						if(IsFieldEmpty(x_entity, ShippingdetailsFieldIndex.ShipToLocation) == false)
						{
							// Reverses the comma join done in mapToEntity. A stored "US, CA"
							// splits into "US" and " CA", and Trim turns these into "US" and "CA".
							string[] asLocations = x_entity.FieldShipToLocation.FieldValue.Split(',');

							intlSalesShippingService.ShipToLocation = new StringCollection();

							foreach(string sLocation in asLocations)
							{
								intlSalesShippingService.ShipToLocation.Add(sLocation.Trim());
							}
						}

						shippingdetail.InternationalShippingServiceOption.Add(intlSalesShippingService);
					}
				}
			}
		}

		/// <summary>
		/// Keeps only options whose ShippingService text, upper-cased, matches an upper-cased
		/// UsedId from the Shippingservices table, so the match ignores case. A null or empty list
		/// returns at once without querying the database, and every path returns true.
		/// </summary>
		public static bool RemoveDeprecatedObjects(ShippingServiceOptionsTypeCollection ssolist)
		{
			if((ssolist==null)||(ssolist.Count==0))
				return true;

			EntityCollection dsoEntities = AlUtil.getRawDbEntities("Shippingservices", "UPPER(UsedId)");
			System.Collections.Specialized.StringCollection scCodes= new System.Collections.Specialized.StringCollection();
			
			foreach(ShippingservicesEntity dsoEnt in dsoEntities)
			{
				scCodes.Add(dsoEnt.UsedId.ToUpper());
			}

			// Walking from the end means removing item i never shifts an index that is still to be
			// visited.
			for(int i= ssolist.Count-1;i>=0; i--)
			{
				ShippingServiceOptionsType ssot= ssolist[i];

				if(scCodes.Contains(ssot.ShippingService.ToString().ToUpper()))
					continue;

				ssolist.Remove(ssot);
			}

			return true;
		}

		/// <summary>
		/// Same filter as the domestic overload, applied to international options; each call
		/// queries the database again.
		/// </summary>
		public static bool RemoveDeprecatedObjects(InternationalShippingServiceOptionsTypeCollection ssolist)
		{
			if((ssolist==null)||(ssolist.Count==0))
				return true;

			EntityCollection dsoEntities = AlUtil.getRawDbEntities("Shippingservices", "UPPER(UsedId)");
			System.Collections.Specialized.StringCollection scCodes= new System.Collections.Specialized.StringCollection();
			
			foreach(ShippingservicesEntity dsoEnt in dsoEntities)
			{
				scCodes.Add(dsoEnt.UsedId.ToUpper());
			}

			for(int i= ssolist.Count-1;i>=0; i--)
			{
				InternationalShippingServiceOptionsType ssot= ssolist[i];

				if(scCodes.Contains(ssot.ShippingService.ToString().ToUpper()))
					continue;

				ssolist.Remove(ssot);
			}

			return true;
		}


		/// <summary>
		/// Sales tax is mapped only when SalesTax is set. x_bResetEmptyFields decides whether a
		/// zero or absent SDK value leaves the entity field alone or marks it inactive.
		/// </summary>
		public static void mapToEntity(eBay.Service.Core.Soap.ShippingDetailsType shippingdetail, eBay.Service.Core.Soap.ShipPackageDetailsType x_ShipPackageDetails, ShippingdetailsEntity x_entity, eBay.Service.Core.Soap.CurrencyCodeType x_Currency, int x_EnvId, int x_SiteId, int x_ItemDbId, bool x_bResetEmptyFields)
		{
			//do input sales tax
			if (shippingdetail.SalesTax != null)
			{
				//store Input Sales Tax Percentage
				if(shippingdetail.SalesTax.SalesTaxPercent != 0)
				{
					x_entity.FieldInputSalesTaxPercent.setInactive();
					x_entity.FieldInputSalesTaxPercent.FieldValue = (shippingdetail.SalesTax.SalesTaxPercent);
				}
				else
				{
					if(x_bResetEmptyFields)
						x_entity.FieldInputSalesTaxPercent.setInactive();
				}

				// Without reset, ShippingIncludedInTax is copied as it is, false included. With
				// reset, true is copied, and false sets the field inactive with the value false.
				if(!x_bResetEmptyFields)
				{
					x_entity.FieldInputCurrency.setActive();
					x_entity.FieldInputCurrency.FieldValue = shippingdetail.SalesTax.ShippingIncludedInTax;
				}
				else if(shippingdetail.SalesTax.ShippingIncludedInTax)
				{
					x_entity.FieldInputCurrency.setActive();
					x_entity.FieldInputCurrency.FieldValue = shippingdetail.SalesTax.ShippingIncludedInTax;
				}
				else
				{
					x_entity.FieldInputCurrency.setInactive();
					x_entity.FieldInputCurrency.FieldValue = false;
				}
				//store Input Sales Tax Applicable On Shipping

				if(shippingdetail.SalesTax.SalesTaxAmount !=null)
				{
					//store Input Sales Tax Amount
					x_entity.FieldInputSalesTaxAmount.setInactive();
					x_entity.FieldInputSalesTaxAmount.FieldValue = (shippingdetail.SalesTax.SalesTaxAmount.Value);
				}
				else
				{
					if(x_bResetEmptyFields)
						x_entity.FieldInputSalesTaxAmount.setInactive();
				}
			}

			//store Outpur Shipping Service(s)
			if (x_entity.ShippingServices.Count>0)
			{
				// Clearing first makes a repeated call replace the children instead of adding
				// duplicates.
				x_entity.ShippingServices.Clear();
			}

			int iPriority =0;

			if (shippingdetail.ShippingServiceOptions != null)
				for (int iLoop =0; iLoop <shippingdetail.ShippingServiceOptions.Count; iLoop++)
				{
					eBay.Service.Core.Soap.ShippingServiceOptionsType ssot =  shippingdetail.ShippingServiceOptions[iLoop];

					// The counter is raised before each use, so domestic options get priorities 1,
					// 2, ... in list order.
					iPriority++;
					ShippingservicesEntity ssent = new ShippingservicesEntity();

					ssent.FieldEnvironmentId = x_EnvId;
					ssent.FieldSiteId = x_SiteId;
					ssent.FieldItemId = x_ItemDbId;

					ssent.FieldPriority = iPriority;

					ssent.FieldFreeShipping = ssot.FreeShipping;

					ssent.FieldShippingSurcharge = null;

					//store Exclude Ship To Location(s)
					if (shippingdetail.ExcludeShipToLocation!= null)
					{

						ssent.FieldExcludeShipToLocation.setInactive();

						for (int jLoop =0; jLoop < shippingdetail.ExcludeShipToLocation.Count; jLoop++)
						{
							// Appends each exclude location with a comma between all but the last,
							// so ["A", "B", "C"] adds "A,B,C". The same joined text goes to every
							// domestic child.
							ssent.FieldExcludeShipToLocation.FieldValue += shippingdetail.ExcludeShipToLocation[jLoop];
                            if (jLoop != shippingdetail.ExcludeShipToLocation.Count - 1)
							{
								ssent.FieldExcludeShipToLocation.FieldValue += ",";
							}
						}
					}

					ssent.FieldAdditionalShippingCostPerItem.setInactive();
					//store Shipping Cost
					if (ssot.ShippingCost != null)
					{
						ssent.FieldAdditionalShippingCostPerItem.FieldValue= (decimal)ssot.ShippingCost.Value;
					}

					//store Shipping Insurance Cost
					if (ssot.ShippingInsuranceCost != null)
					{
						// Runs after the ShippingCost assignment, so when both costs are present
						// the insurance cost is what stays in AdditionalShippingCostPerItem.
						ssent.FieldAdditionalShippingCostPerItem.FieldValue = AlMisc.TranslateAmount(ssot.ShippingInsuranceCost);
					} 

					x_entity.ShippingServices.Add(ssent);
				}

			// Moves the counter to the next free priority so the international options continue
			// the numbering. With two domestic options the counter is 2, becomes 3 here, and the
			// international options get 3, 4, ...; with no domestic options they start at 1.
			iPriority++;

			if (shippingdetail.InternationalShippingServiceOption != null)
				for (int iLoop =0; iLoop <shippingdetail.InternationalShippingServiceOption.Count; iLoop++)
				{
					eBay.Service.Core.Soap.InternationalShippingServiceOptionsType intlssot =  shippingdetail.InternationalShippingServiceOption[iLoop];

					ShippingservicesEntity ssent = new ShippingservicesEntity();

					ssent.FieldEnvironmentId = x_EnvId;
					ssent.FieldSiteId = x_SiteId;
					ssent.FieldItemId = x_ItemDbId;

					if (intlssot.ShippingInsuranceCost != null)
					{
						ssent.FieldAdditionalShippingCostPerItem.FieldValue = AlMisc.TranslateAmount(intlssot.ShippingInsuranceCost);
					}

					// store as priority
					ssent.FieldPriority= iPriority;
					iPriority++;

					ssent.FieldFreeShipping = intlssot.FreeShipping;

					// ShipToLocation belongs to the parent, so each international option resets it
					// to "" and rebuilds it as a comma join such as "US,CA". Only the last
					// option's locations remain. The parent's ShippingCost below is likewise
					// overwritten by each option that has one.
					if(!x_bResetEmptyFields)
					{
						x_entity.FieldShipToLocation.setActive();
						x_entity.FieldShipToLocation.FieldValue = "";
						if (intlssot.ShipToLocation != null)
						{
							for (int jLoop =0; jLoop < intlssot.ShipToLocation.Count; jLoop++)
							{
								if (jLoop > 0)
									x_entity.FieldShipToLocation.FieldValue += ",";
								x_entity.FieldShipToLocation.FieldValue += intlssot.ShipToLocation[jLoop];
							}
						}
					}
					else
						x_entity.FieldShipToLocation.setInactive();

					ssent.FieldShippingSurcharge = null;

					//store Additional Shipping Cost (as Shipping Cost). NOT Additional Shipping Cost Per Item!!
					if (intlssot.ShippingCost != null)
						x_entity.FieldShippingCost.FieldValue = (decimal)intlssot.ShippingCost.Value;

					x_entity.ShippingServices.Add(ssent);
				}
		}

		private static bool IsFieldEmpty(ShippingdetailsEntity x_Entity, ShippingdetailsFieldIndex x_FieldIndex)
		{
			return true;
		}

	}
}
