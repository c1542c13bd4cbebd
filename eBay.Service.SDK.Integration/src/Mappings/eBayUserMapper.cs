/*
 * Copies one member profile between an SDK eBayUser and a typed ebayuserRow through the two
 * IObjectMapper methods. mapFromDataRow tests each column for DBNull before reading it. It then
 * copies the value or resets the matching user value to its unset form, building the nested user,
 * seller and scheduling objects only when a non-null column needs them. mapToDataRow visits the
 * same fields in the same order and writes a column only when the user's value differs, turning
 * unset values into DBNull. The class keeps no fields, so the methods share only conventions: -1
 * for missing ids, Specified flags or null for missing SDK values, enum member names as text, and
 * integer flags.
 */
using System;
using System.Data;
using static eBay.Service.SDK.Integration.DataSets.DataSeteBayUser;
using eBay.Service.Core.Soap;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Maps one member profile between an eBayUser and a typed ebayuserRow, in both directions.
    /// Each optional column stands for one optional value on the user. On the user side, "unset" is
    /// -1 for the local database ids, a Specified flag set to false for SDK value types, null for
    /// strings, and SellerLevelCodeType.None for the seller level.
    /// </summary>
    class eBayUserMapper: IObjectMapper
    {
        /// <summary>
        /// Holds no state, since the class declares no fields, so one instance can map any number
        /// of rows in either direction without one call affecting the next.
        /// </summary>
        public eBayUserMapper()
        {
        }

        #region IObjectMapper Members

        /// <summary>
        /// Copies the row into an existing eBayUser. Every optional column is either copied or
        /// reset to its "unset" form, so a user reused across rows keeps nothing from the previous
        /// row. The nested eBayUserInfo, SellerInfo and SchedulingInfo objects are created only
        /// when a non-null column needs them. A row whose optional columns are all null therefore
        /// leaves a null eBayUserInfo null.
        /// </summary>
        public void mapFromDataRow(DataRow datarow, object target)
        {
            // Both arguments must be non-null and of the exact expected types. Any mismatch throws
            // SdkIntegrationException before the target is touched.
            if (datarow == null || target == null)
                throw new SdkIntegrationException("datarow or target is null");
            // The is test also accepts any type derived from eBayUser. It is false for null,
            // though null has already been rejected above.
            if (!(target is eBayUser))
                throw new SdkIntegrationException("target is not of type eBayUser");
            // A plain DataRow from a different table fails this test even if its column names
            // match, because only the generated ebayuserRow class has the typed Is...Null getters
            // and properties used below.
            if (!(datarow is ebayuserRow))
                throw new SdkIntegrationException("datarow is not of type DataSeteBayUser.ebayuserRow");

            // This cast and the next cannot throw, since both type tests above have passed.
            eBayUser localUser = (eBayUser)target;
            ebayuserRow row = (ebayuserRow)datarow;
            // ID is not optional here. It is read without a null check, so a DBNull ID makes the
            // typed getter throw.
            localUser.DBID = row.ID;
            //---- Optional fields
            // either set to value if no null or reset to default value
            if (!row.IsEnvironmentIDNull())
                localUser.EnvironmentDBID = row.EnvironmentID;
            else
                if (localUser.EnvironmentDBID != -1)
                    localUser.EnvironmentDBID = -1;

            // Typed DataSet getters throw StrongTypingException when the column holds DBNull. Each
            // Is...Null test must therefore come before the read. -1 marks "no value" for these
            // local ids, and the mapToDataRow method turns -1 back into DBNull.
            if (!row.IsSiteIDNull())
                localUser.SiteID = row.SiteID;
            else
                if (localUser.SiteID != -1)
                    localUser.SiteID = -1;

            // The column DbUserID feeds the property UserDBID. A stored -1 is read back as -1,
            // which counts as unset, so mapToDataRow then finds UserDBID == -1 with a non-null
            // column and sets that column to DBNull.
            if (!row.IsDbUserIDNull())
                localUser.UserDBID = row.DbUserID;
            else
                if (localUser.UserDBID != -1)
                    localUser.UserDBID = -1;

            // DbUserRole keeps the same -1 rule, so a role of -1 on the user is written back by
            // mapToDataRow as DBNull, not as the number -1.
            if (!row.IsDbUserRoleNull())
                localUser.DbUserRole = row.DbUserRole;
            else
                if (localUser.DbUserRole != -1)
                    localUser.DbUserRole = -1;

            // Flag columns hold integers. Convert.ToBoolean treats any non-zero value as true, so
            // a stored 2 reads as true, the same as 1.
            if (!row.IsAboutMeNull())
            {
                // The user info object is created on first need. This lets a user with no profile
                // columns keep a null eBayUserInfo, which mapToDataRow reads as "every profile
                // column null".
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // Worked values: a stored 0 gives false, 1 gives true, and -1 also gives true,
                // because only zero converts to false.
                localUser.eBayUserInfo.AboutMePage = Convert.ToBoolean(row.AboutMe);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.AboutMePageSpecified = false;

            // The null branch below clears the string to null, not to an empty string, because
            // mapToDataRow treats only null as unset for string fields.
            if (!row.IsEAISTokenNull())
            {
                // When an earlier block has already created eBayUserInfo, this test fails and the
                // same instance is kept, so values set just above, such as AboutMePage, survive.
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // The column name and the SDK property name differ in letter order (EAISToken
                // against EIASToken). Both names are used exactly as the generated classes spell
                // them.
                localUser.eBayUserInfo.EIASToken = row.EAISToken;
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.EIASToken = null;

            // An empty string in the column is not DBNull, so it passes this test and reaches
            // Email as an empty string, which mapToDataRow later finds equal and leaves unchanged.
            if (!row.IsEmailNull())
            {
                // Trace for a fresh user whose row has only Email non-null: AboutMe and EAISToken
                // are null and eBayUserInfo is still null, so their else branches do nothing, and
                // the object is first created here.
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // The address text is copied exactly as stored, with no trimming or format check.
                localUser.eBayUserInfo.Email = row.Email;
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.Email = null;

            // The null branch clears only FeedbackScoreSpecified. The previous score stays in
            // FeedbackScore, but mapToDataRow reads the flag first and so never writes that old
            // number.
            if (!row.IsFeedbackScoreNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // No range check is made here: zero and negative scores are copied like any other
                // value.
                localUser.eBayUserInfo.FeedbackScore = row.FeedbackScore;
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.FeedbackScoreSpecified = false;

            // Like every boolean with a Specified flag, a null column clears the flag and leaves
            // the old true or false in place. mapToDataRow ignores that value while the flag is
            // false.
            if (!row.IsFeedbackPrivateNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // Trace: a column of 0 gives FeedbackPrivate false. On the way back, mapToDataRow
                // compares false with Convert.ToBoolean(0), finds them equal and leaves the column
                // alone.
                localUser.eBayUserInfo.FeedbackPrivate = Convert.ToBoolean(row.FeedbackPrivate);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.FeedbackPrivateSpecified = false;

            // Enum columns hold text, so this null test guards a string column, unlike the integer
            // flag columns above.
            if (!row.IsFeedbackRatingStarNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // Enum columns store the member name written by ToString in mapToDataRow.
                // Enum.Parse is case-sensitive here and throws ArgumentException for a name the
                // enum does not define, so a hand-edited or foreign value stops the whole mapping
                // at this field.
                localUser.eBayUserInfo.FeedbackRatingStar = (FeedbackRatingStarCodeType)Enum.Parse(typeof(FeedbackRatingStarCodeType), row.FeedbackRatingStar);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.FeedbackRatingStarSpecified = false;

            // IDVerified, NewUser and UserIDChanged below follow the same integer-to-boolean
            // pattern as AboutMe and FeedbackPrivate.
            if (!row.IsIDVerifiedNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // Trace: a column of 5 gives true. Written back, Convert.ToBoolean(5) is also
                // true, so the column keeps 5 and is not rewritten as 1.
                localUser.eBayUserInfo.IDVerified = Convert.ToBoolean(row.IDVerified);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.IDVerifiedSpecified = false;

            if (!row.IsNewUserNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                localUser.eBayUserInfo.NewUser = Convert.ToBoolean(row.NewUser);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.NewUserSpecified = false;

            // RegistrationDate is copied as a DateTime with no time zone conversion, so whatever
            // Kind the column value carries passes straight through to the user.
            if (!row.IsRegistrationDateNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                localUser.eBayUserInfo.RegistrationDate = row.RegistrationDate;
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.RegistrationDateSpecified = false;

            // Status, FeedbackRatingStar and VATStatus share one rule: the stored text must match
            // a member name of its enum with the same letter case.
            if (!row.IsStatusNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // Enum.Parse also accepts a numeric string, so a stored number such as 3 is
                // converted to that value without an exception, even when no member has it.
                localUser.eBayUserInfo.Status= (UserStatusCodeType)Enum.Parse(typeof(UserStatusCodeType), row.Status);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.StatusSpecified = false;

            // UserID is a string, so the null branch sets it to null. An empty UserID column still
            // counts as a value and is copied as an empty string.
            if (!row.IsUserIDNull())
            {
                // Any block may be the first to need eBayUserInfo, so each one repeats this
                // creation test. Without it here, a row whose first non-null profile column is
                // UserID would throw NullReferenceException.
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                localUser.eBayUserInfo.UserID = row.UserID;
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.UserID = null;

            // UserIDChanged is read as a flag, and UserIDLastChanged below is a separate date
            // column with its own null test. Nothing here ties the two together.
            if (!row.IsUserIDChangedNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                localUser.eBayUserInfo.UserIDChanged = Convert.ToBoolean(row.UserIDChanged);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.UserIDChangedSpecified = false;

            // The null branch clears only the Specified flag, so the previous date remains in
            // UserIDLastChanged but is not written back while the flag is false.
            if (!row.IsUserIDLastChangedNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                localUser.eBayUserInfo.UserIDLastChanged = row.UserIDLastChanged;
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.UserIDLastChangedSpecified = false;

            // If parsing VATStatus throws ArgumentException, the fields mapped before this point
            // have already been changed on the user, so a failed call can leave the user partly
            // updated.
            if (!row.IsVATStatusNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                localUser.eBayUserInfo.VATStatus = (VATStatusCodeType)Enum.Parse(typeof(VATStatusCodeType), row.VATStatus);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.VATStatusSpecified = false;

            // The address ids are local database keys with the same -1 "unset" rule as the ids at
            // the top.
            if (!row.IsRegistrationAddressIDNull())
                localUser.RegistrationAddressDBID = row.RegistrationAddressID;
            else
                if (localUser.RegistrationAddressDBID != -1)
                    localUser.RegistrationAddressDBID = -1;

            // The column Buyer_ShippingAddressID feeds BuyerShippingAddressDBID, and -1 on the
            // user and DBNull in the row mean the same thing in both methods.
            if (!row.IsBuyer_ShippingAddressIDNull())
                localUser.BuyerShippingAddressDBID = row.Buyer_ShippingAddressID;
            else
                if (localUser.BuyerShippingAddressDBID != -1)
                    localUser.BuyerShippingAddressDBID = -1;

            // The seller fields need both eBayUserInfo and SellerInfo, and each is created on
            // demand.
            if (!row.IsSeller_AllowPaymentEditNull())
            {
                // eBayUserInfo must exist before SellerInfo can be attached to it, so this outer
                // test comes first. Reversing the two tests would dereference a null eBayUserInfo.
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                // For a fresh user whose seller columns are all null, SellerInfo stays null,
                // because only the non-null seller branches create it.
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                // AllowPaymentEdit and the other plain seller booleans have no Specified flag
                // handled here. A null column resets them to false, so on the way back to the row,
                // null and false cannot be told apart.
                localUser.eBayUserInfo.SellerInfo.AllowPaymentEdit = Convert.ToBoolean(row.Seller_AllowPaymentEdit);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.AllowPaymentEdit = false;

            // BillingCurrency, MerchandizingPref and SellerGuaranteeLevel are the seller enums
            // with a Specified flag, so their null branches clear that flag instead of resetting a
            // value.
            if (!row.IsSeller_BillingCurrencyNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.BillingCurrency = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), row.Seller_BillingCurrency);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.BillingCurrencySpecified = false;

            // Trace for a reused user whose SellerInfo already exists: a null CheckoutEnabled
            // column sets CheckoutEnabled to false. Because SellerInfo is present, mapToDataRow
            // later writes 0 where the column held DBNull.
            if (!row.IsSeller_CheckoutEnabledNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.CheckoutEnabled = Convert.ToBoolean(row.Seller_CheckoutEnabled);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.CheckoutEnabled = false;

            // CIPBankAccountStored is handled like CheckoutEnabled: any non-zero value reads as
            // true, and a null column resets it to false.
            if (!row.IsSeller_CIPBankAccountStoredNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.CIPBankAccountStored = Convert.ToBoolean(row.Seller_CIPBankAccountStored);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.CIPBankAccountStored = false;

            // This is the seller's GoodStanding, read from Seller_GoodStanding. The user-level
            // eBayGoodStanding at the end of the method is a separate column.
            if (!row.IsSeller_GoodStandingNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                // Trace: Seller_GoodStanding 1 gives true here. A null Seller_GoodStanding on an
                // existing SellerInfo gives false, the same result as a stored 0.
                localUser.eBayUserInfo.SellerInfo.GoodStanding = Convert.ToBoolean(row.Seller_GoodStanding);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.GoodStanding = false;

            if (!row.IsSeller_LiveAuctionAuthorizedNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.LiveAuctionAuthorized = Convert.ToBoolean(row.Seller_LiveAuctionAuthorized);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.LiveAuctionAuthorized = false;

            if (!row.IsSeller_MerchandizingPrefNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                // The text must name a MerchandizingPrefCodeType member or be a numeric string,
                // otherwise Enum.Parse throws ArgumentException and the remaining fields are not
                // mapped.
                localUser.eBayUserInfo.SellerInfo.MerchandizingPref = (MerchandizingPrefCodeType)Enum.Parse(typeof(MerchandizingPrefCodeType), row.Seller_MerchandizingPref);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.MerchandizingPrefSpecified = false;

            if (!row.IsSeller_QualifiesForB2BVATNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.QualifiesForB2BVAT = Convert.ToBoolean(row.Seller_QualifiesForB2BVAT);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.QualifiesForB2BVAT = false;

            // SellerLevel has no Specified flag handled here, so SellerLevelCodeType.None plays
            // that role. Trace: a column holding the text None parses to None, and mapToDataRow
            // then treats it as unset and sets the column to DBNull.
            if (!row.IsSeller_SellerLevelNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.SellerLevel = (SellerLevelCodeType)Enum.Parse(typeof(SellerLevelCodeType), row.Seller_SellerLevel);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.SellerLevel = SellerLevelCodeType.None;

            if (!row.IsSeller_StoreOwnerNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.StoreOwner = Convert.ToBoolean(row.Seller_StoreOwner);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.StoreOwner = false;

            // StoreURL is a string, so a null column sets it to null. The text is copied with no
            // check that it forms a valid URL.
            if (!row.IsSeller_StoreURLNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.StoreURL = row.Seller_StoreURL;
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.StoreURL = null;

            if (!row.IsSeller_SellerGuaranteeLevelNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                localUser.eBayUserInfo.SellerInfo.SellerGuaranteeLevel = (SellerGuaranteeLevelCodeType)Enum.Parse(typeof(SellerGuaranteeLevelCodeType), row.Seller_SellerGuaranteeLevel);
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null)
                    localUser.eBayUserInfo.SellerInfo.SellerGuaranteeLevelSpecified = false;

            // The scheduling limits sit one level deeper, so all three parent objects may need
            // creating. The Max and Min values are copied as stored, and nothing checks that Min
            // is at most Max.
            if (!row.IsSI_MaxScheduledMinutesNull())
            {
                // The three nested levels are created in order, each only if missing, so a row
                // whose only non-null optional column is a scheduling one yields eBayUserInfo,
                // SellerInfo and SchedulingInfo in one pass.
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                // SchedulingInfo is created under the SellerInfo that the line above guarantees.
                // The three tests must stay in this order so that no null parent is dereferenced.
                if (localUser.eBayUserInfo.SellerInfo.SchedulingInfo == null)
                    localUser.eBayUserInfo.SellerInfo.SchedulingInfo = new SchedulingInfoType();
                // The minutes value is copied as read, with no range check, so zero and negative
                // values pass through.
                localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledMinutes = row.SI_MaxScheduledMinutes;
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo != null)
                    localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledMinutesSpecified = false;

            // Min and Max minutes are read independently, so either one can be set while the other
            // stays unset.
            if (!row.IsSI_MinScheduledMinutesNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                if (localUser.eBayUserInfo.SellerInfo.SchedulingInfo == null)
                    localUser.eBayUserInfo.SellerInfo.SchedulingInfo = new SchedulingInfoType();
                localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MinScheduledMinutes = row.SI_MinScheduledMinutes;
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo != null)
                    localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MinScheduledMinutesSpecified = false;

            // MaxScheduledItems uses the same three-level creation and Specified-flag reset as the
            // two minute fields above.
            if (!row.IsSI_MaxScheduledItemsNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                if (localUser.eBayUserInfo.SellerInfo == null)
                    localUser.eBayUserInfo.SellerInfo = new SellerType();
                if (localUser.eBayUserInfo.SellerInfo.SchedulingInfo == null)
                    localUser.eBayUserInfo.SellerInfo.SchedulingInfo = new SchedulingInfoType();
                localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledItems = row.SI_MaxScheduledItems;
            }
            else
                if (localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo != null)
                    localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledItemsSpecified = false;

            // eBayGoodStanding needs only eBayUserInfo, so a row whose only non-null optional
            // column is this one creates eBayUserInfo but leaves SellerInfo null.
            if (!row.IseBayGoodStandingNull())
            {
                if (localUser.eBayUserInfo == null)
                    localUser.eBayUserInfo = new UserType();
                localUser.eBayUserInfo.eBayGoodStanding = Convert.ToBoolean(row.eBayGoodStanding);
            }
            else
                if (localUser.eBayUserInfo != null)
                    localUser.eBayUserInfo.eBayGoodStandingSpecified = false;
        }

        /// <summary>
        /// Copies an eBayUser into the row. A column is assigned only when its value actually
        /// differs. In ADO.NET, assigning a column, even to the same value, moves an Unchanged row
        /// to Modified and queues a needless UPDATE. Each optional field has a pair of tests that
        /// can never both pass: the first nulls the column when the user side is unset, and the
        /// second writes it when the user side is set and the column is null or different.
        /// </summary>
        public void mapToDataRow(object source, DataRow datarow)
        {
            // Both arguments must be non-null and of the exact expected types, or
            // SdkIntegrationException is thrown before the row changes.
            if (datarow == null || source == null)
                throw new SdkIntegrationException("datarow or source is null");
            // As on the read side, the is test also accepts types derived from eBayUser.
            if (!(source is eBayUser))
                throw new SdkIntegrationException("source is not of type eBayUser");
            // The row must be a generated ebayuserRow, because every column below is reached
            // through its typed properties and Set...Null methods.
            if (!(datarow is ebayuserRow))
                throw new SdkIntegrationException("datarow is not of type DataSeteBayUser.ebayuserRow");

            // This cast and the next cannot fail once both tests above have passed.
            eBayUser localUser = (eBayUser)source;
            ebayuserRow localDataRow = (ebayuserRow)datarow;

            // ID is always written when it differs, including the -1 sentinel. It is never turned
            // into DBNull.
            if (localUser.DBID != localDataRow.ID)
                localDataRow.ID = localUser.DBID;

            // mapping for  optional field
            if ((localUser.EnvironmentDBID == -1) && (!localDataRow.IsEnvironmentIDNull()))
                localDataRow.SetEnvironmentIDNull();
            else
                if (localUser.EnvironmentDBID != -1)
                    if (localDataRow.IsEnvironmentIDNull() || localUser.EnvironmentDBID != localDataRow.EnvironmentID)
                        localDataRow.EnvironmentID = localUser.EnvironmentDBID;

            // -1 becomes DBNull. Any other value is written when the column is null or different.
            // The null test comes first so that the SiteID getter never runs on DBNull.
            if ((localUser.SiteID == -1) && (!localDataRow.IsSiteIDNull()))
                localDataRow.SetSiteIDNull();
            else
                if (localUser.SiteID != -1)
                    if (localDataRow.IsSiteIDNull() || localUser.SiteID != localDataRow.SiteID)
                        localDataRow.SiteID = localUser.SiteID;

            // Trace: UserDBID 42 with a null column writes 42. UserDBID 42 with a column already
            // holding 42 writes nothing, so this field leaves the row state as it was.
            if ((localUser.UserDBID == -1) && (!localDataRow.IsDbUserIDNull()))
                localDataRow.SetDbUserIDNull();
            else
                if (localUser.UserDBID != -1)
                    if (localDataRow.IsDbUserIDNull() || localUser.UserDBID != localDataRow.DbUserID)
                        localDataRow.DbUserID = localUser.UserDBID;

            // With DbUserRole -1 and the column already DBNull, neither branch assigns, so a value
            // that is unset on both sides leaves the row untouched.
            if ((localUser.DbUserRole == -1) && (!localDataRow.IsDbUserRoleNull()))
                localDataRow.SetDbUserRoleNull();
            else
                if (localUser.DbUserRole != -1)
                    if (localDataRow.IsDbUserRoleNull() || localUser.DbUserRole != localDataRow.DbUserRole)
                        localDataRow.DbUserRole = localUser.DbUserRole;

            //---- Optional fields
            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.AboutMePageSpecified) &&
                (!localDataRow.IsAboutMeNull()))
                localDataRow.SetAboutMeNull();
            // Flags are stored as integers: Convert.ToInt32(true) gives 1 and false gives 0. The
            // comparison goes through Convert.ToBoolean, so a stored 2 for true counts as equal
            // and is left as it is.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.AboutMePageSpecified) &&
                (localDataRow.IsAboutMeNull() || localUser.eBayUserInfo.AboutMePage != Convert.ToBoolean(localDataRow.AboutMe)))
                localDataRow.AboutMe = Convert.ToInt32(localUser.eBayUserInfo.AboutMePage);

            // The two tests split on the same user-side condition, so for any state of EIASToken
            // at most one of them assigns the column.
            if (
                (localUser.eBayUserInfo == null || localUser.eBayUserInfo.EIASToken == null) &&
                (!localDataRow.IsEAISTokenNull()))
                localDataRow.SetEAISTokenNull();
            // String.Equals is ordinal and case-sensitive, so a change only in letter case is
            // still written.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.EIASToken != null) &&
                (localDataRow.IsEAISTokenNull() || !localUser.eBayUserInfo.EIASToken.Equals(localDataRow.EAISToken)))
                localDataRow.EAISToken = localUser.eBayUserInfo.EIASToken;

            // A null Email nulls the column. An empty Email is a value and is written as an empty
            // string.
            if (
                (localUser.eBayUserInfo == null || localUser.eBayUserInfo.Email == null) &&
                (!localDataRow.IsEmailNull()))
                localDataRow.SetEmailNull();
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.Email != null) &&
                (localDataRow.IsEmailNull() || !localUser.eBayUserInfo.Email.Equals(localDataRow.Email)))
                localDataRow.Email = localUser.eBayUserInfo.Email;

            // FeedbackScore is judged by its Specified flag alone, so a score of 0 with the flag
            // set is written as 0, not as DBNull.
            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.FeedbackScoreSpecified) &&
                (!localDataRow.IsFeedbackScoreNull()))
                localDataRow.SetFeedbackScoreNull();
            // Numbers are compared directly, so the column is rewritten only when the score has
            // actually changed.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.FeedbackScoreSpecified) &&
                (localDataRow.IsFeedbackScoreNull() || localUser.eBayUserInfo.FeedbackScore != localDataRow.FeedbackScore))
                localDataRow.FeedbackScore = localUser.eBayUserInfo.FeedbackScore;

            // The first test also fires when eBayUserInfo is null, so a user with no profile
            // object nulls every profile column that still holds a value.
            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.FeedbackPrivateSpecified) &&
                (!localDataRow.IsFeedbackPrivateNull()))
                localDataRow.SetFeedbackPrivateNull();
            // Trace: FeedbackPrivate true with a column of 0 gives Convert.ToBoolean(0) false. The
            // values differ, so the column becomes Convert.ToInt32(true), which is 1.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.FeedbackPrivateSpecified) &&
                (localDataRow.IsFeedbackPrivateNull() || localUser.eBayUserInfo.FeedbackPrivate != Convert.ToBoolean(localDataRow.FeedbackPrivate)))
                localDataRow.FeedbackPrivate = Convert.ToInt32(localUser.eBayUserInfo.FeedbackPrivate);

            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.FeedbackRatingStarSpecified) &&
                (!localDataRow.IsFeedbackRatingStarNull()))
                localDataRow.SetFeedbackRatingStarNull();
            // The stored name is parsed back before comparing. This means a column holding an
            // undefined name throws ArgumentException here instead of being overwritten.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.FeedbackRatingStarSpecified) &&
                (localDataRow.IsFeedbackRatingStarNull() || localUser.eBayUserInfo.FeedbackRatingStar != (FeedbackRatingStarCodeType)Enum.Parse(typeof(FeedbackRatingStarCodeType), localDataRow.FeedbackRatingStar)))
                localDataRow.FeedbackRatingStar = localUser.eBayUserInfo.FeedbackRatingStar.ToString();

            // IDVerified is nulled whenever eBayUserInfo is missing or its flag is clear, whatever
            // integer the column currently holds.
            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.IDVerifiedSpecified) &&
                (!localDataRow.IsIDVerifiedNull()))
                localDataRow.SetIDVerifiedNull();
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.IDVerifiedSpecified) &&
                (localDataRow.IsIDVerifiedNull() || localUser.eBayUserInfo.IDVerified != Convert.ToBoolean(localDataRow.IDVerified)))
                localDataRow.IDVerified = Convert.ToInt32(localUser.eBayUserInfo.IDVerified);

            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.NewUserSpecified) &&
                (!localDataRow.IsNewUserNull()))
                localDataRow.SetNewUserNull();
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.NewUserSpecified) &&
                (localDataRow.IsNewUserNull() || localUser.eBayUserInfo.NewUser != Convert.ToBoolean(localDataRow.NewUser)))
                localDataRow.NewUser = Convert.ToInt32(localUser.eBayUserInfo.NewUser);

            // A cleared RegistrationDateSpecified nulls the column even though RegistrationDate
            // may still hold a date from an earlier mapping.
            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.RegistrationDateSpecified) &&
                (!localDataRow.IsRegistrationDateNull()))
                localDataRow.SetRegistrationDateNull();
            // DateTime comparison is exact to the tick and ignores Kind. A value that differs only
            // in Kind counts as equal and is not rewritten.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.RegistrationDateSpecified) &&
                (localDataRow.IsRegistrationDateNull() || localUser.eBayUserInfo.RegistrationDate != localDataRow.RegistrationDate))
                localDataRow.RegistrationDate = localUser.eBayUserInfo.RegistrationDate;

            // Status follows the same text-enum pattern as FeedbackRatingStar: the column is null
            // when Status is unset and holds the member name otherwise.
            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.StatusSpecified) &&
                (!localDataRow.IsStatusNull()))
                localDataRow.SetStatusNull();
            // ToString gives the member name for a defined value. For a value with no member it
            // gives digits, which Enum.Parse reads back to the same value on the next comparison.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.StatusSpecified) &&
                (localDataRow.IsStatusNull() || localUser.eBayUserInfo.Status != (UserStatusCodeType)Enum.Parse(typeof(UserStatusCodeType), localDataRow.Status)))
                localDataRow.Status = localUser.eBayUserInfo.Status.ToString();

            // The first test also covers a user with no eBayUserInfo at all, which nulls UserID
            // along with every other profile column.
            if (
                (localUser.eBayUserInfo == null || localUser.eBayUserInfo.UserID == null) &&
                (!localDataRow.IsUserIDNull()))
                localDataRow.SetUserIDNull();
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.UserID != null) &&
                (localDataRow.IsUserIDNull() || !localUser.eBayUserInfo.UserID.Equals(localDataRow.UserID)))
                localDataRow.UserID = localUser.eBayUserInfo.UserID;

            // UserIDChanged and UserIDLastChanged are nulled or written independently, and the
            // mapper does not require one when the other is set.
            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.UserIDChangedSpecified) &&
                (!localDataRow.IsUserIDChangedNull()))
                localDataRow.SetUserIDChangedNull();
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.UserIDChangedSpecified) &&
                (localDataRow.IsUserIDChangedNull() || localUser.eBayUserInfo.UserIDChanged != Convert.ToBoolean(localDataRow.UserIDChanged)))
                localDataRow.UserIDChanged = Convert.ToInt32(localUser.eBayUserInfo.UserIDChanged);

            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.UserIDLastChangedSpecified) &&
                (!localDataRow.IsUserIDLastChangedNull()))
                localDataRow.SetUserIDLastChangedNull();
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.UserIDLastChangedSpecified) &&
                (localDataRow.IsUserIDLastChangedNull() || localUser.eBayUserInfo.UserIDLastChanged != localDataRow.UserIDLastChanged))
                localDataRow.UserIDLastChanged = localUser.eBayUserInfo.UserIDLastChanged;

            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.VATStatusSpecified) &&
                (!localDataRow.IsVATStatusNull()))
                localDataRow.SetVATStatusNull();
            // The Enum.Parse inside the condition runs only when the column is not DBNull, because
            // || stops as soon as IsVATStatusNull() returns true.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.VATStatusSpecified) &&
                (localDataRow.IsVATStatusNull() || localUser.eBayUserInfo.VATStatus != (VATStatusCodeType)Enum.Parse(typeof(VATStatusCodeType), localDataRow.VATStatus)))
                localDataRow.VATStatus = localUser.eBayUserInfo.VATStatus.ToString();

            // Registration and shipping address ids use the same -1 rule as the ids at the top, so
            // a -1 on the user clears the column.
            if ((localUser.RegistrationAddressDBID == -1) && (!localDataRow.IsRegistrationAddressIDNull()))
                localDataRow.SetRegistrationAddressIDNull();
            else
                if (localUser.RegistrationAddressDBID != -1)
                    if (localDataRow.IsRegistrationAddressIDNull() || localUser.RegistrationAddressDBID != localDataRow.RegistrationAddressID)
                        localDataRow.RegistrationAddressID = localUser.RegistrationAddressDBID;

            if ((localUser.BuyerShippingAddressDBID == -1) && (!localDataRow.IsBuyer_ShippingAddressIDNull()))
                localDataRow.SetBuyer_ShippingAddressIDNull();
            else
                if (localUser.BuyerShippingAddressDBID != -1)
                    if (localDataRow.IsBuyer_ShippingAddressIDNull() || localUser.BuyerShippingAddressDBID != localDataRow.Buyer_ShippingAddressID)
                        localDataRow.Buyer_ShippingAddressID = localUser.BuyerShippingAddressDBID;

            // For the seller booleans, the presence of SellerInfo is the only "set" signal. With
            // SellerInfo present, the column always receives 0 or 1. With it absent, the column
            // becomes DBNull.
            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null) &&
                (!localDataRow.IsSeller_AllowPaymentEditNull()))
                localDataRow.SetSeller_AllowPaymentEditNull();
            // Trace for a reused user: SellerInfo exists with AllowPaymentEdit false and the
            // column is DBNull. IsSeller_AllowPaymentEditNull() is true, so the column becomes 0.
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null) &&
                (localDataRow.IsSeller_AllowPaymentEditNull() || localUser.eBayUserInfo.SellerInfo.AllowPaymentEdit != Convert.ToBoolean(localDataRow.Seller_AllowPaymentEdit)))
                localDataRow.Seller_AllowPaymentEdit = Convert.ToInt32(localUser.eBayUserInfo.SellerInfo.AllowPaymentEdit);

            // Seller enums that have a Specified flag follow the same pattern as the top-level
            // enums, but with one more parent that can be null.
            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null || !localUser.eBayUserInfo.SellerInfo.BillingCurrencySpecified) &&
                (!localDataRow.IsSeller_BillingCurrencyNull()))
                localDataRow.SetSeller_BillingCurrencyNull();
            // BillingCurrency is written as the CurrencyCodeType member name, the text that
            // mapFromDataRow parses back.
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.BillingCurrencySpecified) &&
                (localDataRow.IsSeller_BillingCurrencyNull() || localUser.eBayUserInfo.SellerInfo.BillingCurrency != (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), localDataRow.Seller_BillingCurrency)))
                localDataRow.Seller_BillingCurrency = localUser.eBayUserInfo.SellerInfo.BillingCurrency.ToString();

            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null) &&
                (!localDataRow.IsSeller_CheckoutEnabledNull()))
                localDataRow.SetSeller_CheckoutEnabledNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null) &&
                (localDataRow.IsSeller_CheckoutEnabledNull() || localUser.eBayUserInfo.SellerInfo.CheckoutEnabled != Convert.ToBoolean(localDataRow.Seller_CheckoutEnabled)))
                localDataRow.Seller_CheckoutEnabled = Convert.ToInt32(localUser.eBayUserInfo.SellerInfo.CheckoutEnabled);

            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null) &&
                (!localDataRow.IsSeller_CIPBankAccountStoredNull()))
                localDataRow.SetSeller_CIPBankAccountStoredNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null) &&
                (localDataRow.IsSeller_CIPBankAccountStoredNull() || localUser.eBayUserInfo.SellerInfo.CIPBankAccountStored != Convert.ToBoolean(localDataRow.Seller_CIPBankAccountStored)))
                localDataRow.Seller_CIPBankAccountStored = Convert.ToInt32(localUser.eBayUserInfo.SellerInfo.CIPBankAccountStored);

            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null) &&
                (!localDataRow.IsSeller_GoodStandingNull()))
                localDataRow.SetSeller_GoodStandingNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null) &&
                (localDataRow.IsSeller_GoodStandingNull() || localUser.eBayUserInfo.SellerInfo.GoodStanding != Convert.ToBoolean(localDataRow.Seller_GoodStanding)))
                localDataRow.Seller_GoodStanding = Convert.ToInt32(localUser.eBayUserInfo.SellerInfo.GoodStanding);

            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null) &&
                (!localDataRow.IsSeller_LiveAuctionAuthorizedNull()))
                localDataRow.SetSeller_LiveAuctionAuthorizedNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null) &&
                (localDataRow.IsSeller_LiveAuctionAuthorizedNull() || localUser.eBayUserInfo.SellerInfo.LiveAuctionAuthorized != Convert.ToBoolean(localDataRow.Seller_LiveAuctionAuthorized)))
                localDataRow.Seller_LiveAuctionAuthorized = Convert.ToInt32(localUser.eBayUserInfo.SellerInfo.LiveAuctionAuthorized);

            // MerchandizingPref needs eBayUserInfo, SellerInfo and its Specified flag all present
            // before a value is written.
            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null || !localUser.eBayUserInfo.SellerInfo.MerchandizingPrefSpecified) &&
                (!localDataRow.IsSeller_MerchandizingPrefNull()))
                localDataRow.SetSeller_MerchandizingPrefNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.MerchandizingPrefSpecified) &&
                (localDataRow.IsSeller_MerchandizingPrefNull() || localUser.eBayUserInfo.SellerInfo.MerchandizingPref != (MerchandizingPrefCodeType)Enum.Parse(typeof(MerchandizingPrefCodeType), localDataRow.Seller_MerchandizingPref)))
                localDataRow.Seller_MerchandizingPref = localUser.eBayUserInfo.SellerInfo.MerchandizingPref.ToString();

            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null) &&
                (!localDataRow.IsSeller_QualifiesForB2BVATNull()))
                localDataRow.SetSeller_QualifiesForB2BVATNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null) &&
                (localDataRow.IsSeller_QualifiesForB2BVATNull() || localUser.eBayUserInfo.SellerInfo.QualifiesForB2BVAT != Convert.ToBoolean(localDataRow.Seller_QualifiesForB2BVAT)))
                localDataRow.Seller_QualifiesForB2BVAT = Convert.ToInt32(localUser.eBayUserInfo.SellerInfo.QualifiesForB2BVAT);

            // None counts as unset, matching the reverse mapping, so None is never stored as text.
            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null || localUser.eBayUserInfo.SellerInfo.SellerLevel == SellerLevelCodeType.None) &&
                (!localDataRow.IsSeller_SellerLevelNull()))
                localDataRow.SetSeller_SellerLevelNull();
            // The second test is skipped when the level is None. The first test has already nulled
            // the column in that case.
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.SellerLevel != SellerLevelCodeType.None) &&
                (localDataRow.IsSeller_SellerLevelNull() || localUser.eBayUserInfo.SellerInfo.SellerLevel != (SellerLevelCodeType)Enum.Parse(typeof(SellerLevelCodeType), localDataRow.Seller_SellerLevel)))
                localDataRow.Seller_SellerLevel = localUser.eBayUserInfo.SellerInfo.SellerLevel.ToString();

            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null) &&
                (!localDataRow.IsSeller_StoreOwnerNull()))
                localDataRow.SetSeller_StoreOwnerNull();
            // StoreOwner is written as 0 or 1 whenever SellerInfo exists, like the other seller
            // booleans that have no Specified flag.
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null) &&
                (localDataRow.IsSeller_StoreOwnerNull() || localUser.eBayUserInfo.SellerInfo.StoreOwner != Convert.ToBoolean(localDataRow.Seller_StoreOwner)))
                localDataRow.Seller_StoreOwner = Convert.ToInt32(localUser.eBayUserInfo.SellerInfo.StoreOwner);

            // A null StoreURL or a missing parent nulls the column. An empty StoreURL is a value
            // and is written as an empty string.
            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null || localUser.eBayUserInfo.SellerInfo.StoreURL == null) &&
                (!localDataRow.IsSeller_StoreURLNull()))
                localDataRow.SetSeller_StoreURLNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.StoreURL != null) &&
                (localDataRow.IsSeller_StoreURLNull() || !localUser.eBayUserInfo.SellerInfo.StoreURL.Equals(localDataRow.Seller_StoreURL)))
                localDataRow.Seller_StoreURL = localUser.eBayUserInfo.SellerInfo.StoreURL;

            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null || !localUser.eBayUserInfo.SellerInfo.SellerGuaranteeLevelSpecified) &&
                (!localDataRow.IsSeller_SellerGuaranteeLevelNull()))
                localDataRow.SetSeller_SellerGuaranteeLevelNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.SellerGuaranteeLevelSpecified) &&
                (localDataRow.IsSeller_SellerGuaranteeLevelNull() || localUser.eBayUserInfo.SellerInfo.SellerGuaranteeLevel != (SellerGuaranteeLevelCodeType)Enum.Parse(typeof(SellerGuaranteeLevelCodeType), localDataRow.Seller_SellerGuaranteeLevel)))
                localDataRow.Seller_SellerGuaranteeLevel = localUser.eBayUserInfo.SellerInfo.SellerGuaranteeLevel.ToString();

            // The scheduling columns need the whole chain eBayUserInfo, SellerInfo and
            // SchedulingInfo to be present, plus the field's Specified flag. A break anywhere in
            // that chain nulls the column.
            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null || localUser.eBayUserInfo.SellerInfo.SchedulingInfo == null || !localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledMinutesSpecified) &&
                (!localDataRow.IsSI_MaxScheduledMinutesNull()))
                localDataRow.SetSI_MaxScheduledMinutesNull();
            // Trace: MaxScheduledMinutesSpecified true with 60 and a null column writes 60. The
            // same 60 already in the column writes nothing.
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledMinutesSpecified) &&
                (localDataRow.IsSI_MaxScheduledMinutesNull() || localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledMinutes != localDataRow.SI_MaxScheduledMinutes))
                localDataRow.SI_MaxScheduledMinutes = localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledMinutes;

            // A missing SchedulingInfo nulls all three scheduling columns, even when SellerInfo is
            // present.
            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null || localUser.eBayUserInfo.SellerInfo.SchedulingInfo == null || !localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MinScheduledMinutesSpecified) &&
                (!localDataRow.IsSI_MinScheduledMinutesNull()))
                localDataRow.SetSI_MinScheduledMinutesNull();
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MinScheduledMinutesSpecified) &&
                (localDataRow.IsSI_MinScheduledMinutesNull() || localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MinScheduledMinutes != localDataRow.SI_MinScheduledMinutes))
                localDataRow.SI_MinScheduledMinutes = localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MinScheduledMinutes;

            if ((localUser.eBayUserInfo == null || localUser.eBayUserInfo.SellerInfo == null || localUser.eBayUserInfo.SellerInfo.SchedulingInfo == null || !localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledItemsSpecified) &&
                (!localDataRow.IsSI_MaxScheduledItemsNull()))
                localDataRow.SetSI_MaxScheduledItemsNull();
            // MaxScheduledItems goes through the same chain test, and the integer is compared
            // directly, so only a real change rewrites the column.
            if ((localUser.eBayUserInfo != null && localUser.eBayUserInfo.SellerInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo != null && localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledItemsSpecified) &&
                (localDataRow.IsSI_MaxScheduledItemsNull() || localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledItems != localDataRow.SI_MaxScheduledItems))
                localDataRow.SI_MaxScheduledItems = localUser.eBayUserInfo.SellerInfo.SchedulingInfo.MaxScheduledItems;

            // eBayGoodStanding is a user-level flag with its own Specified flag. It is separate
            // from the seller's GoodStanding above, which has no such flag.
            if (
                (localUser.eBayUserInfo == null || !localUser.eBayUserInfo.eBayGoodStandingSpecified) &&
                (!localDataRow.IseBayGoodStandingNull()))
                localDataRow.SeteBayGoodStandingNull();
            // This is the last field written. If an earlier Enum.Parse threw, this column and the
            // other later ones keep their old values, while the earlier ones have already been
            // changed.
            if (
                (localUser.eBayUserInfo != null && localUser.eBayUserInfo.eBayGoodStandingSpecified) &&
                (localDataRow.IseBayGoodStandingNull() || localUser.eBayUserInfo.eBayGoodStanding != Convert.ToBoolean(localDataRow.eBayGoodStanding)))
                localDataRow.eBayGoodStanding = Convert.ToInt32(localUser.eBayUserInfo.eBayGoodStanding);
        }
        #endregion
    }
}
