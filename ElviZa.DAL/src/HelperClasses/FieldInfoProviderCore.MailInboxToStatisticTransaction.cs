/*
 * Registers column metadata for eight entities with LLBLGen Pro's FieldInfoProviderBase. There is
 * one private Init method per entity, and each makes one AddElementFieldInfo call per field. In
 * the base method's parameter order, every call passes the entity name, the field name and the
 * .NET type, then the flags isPrimaryKey, isForeignKey, isReadOnly and isNullable, then the field
 * index, the maximum length, the scale and the precision. Within each entity the field indices
 * start at 0 and rise by one per call, so adding a field in the middle means renumbering every
 * field after it.
 */
namespace ElviZa.DAL.HelperClasses
{
    partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
    {
        #region Methods

        /// <summary>Inits the MailInboxEntity Entity's FieldInfo objects</summary>
        private void InitMailInboxEntityInfos()
        {
            // MID is this entity's primary key and the only key in this file typed as Guid. The
            // Int32 keys of the later entities pass true for isReadOnly, but MID passes false, so
            // it is not marked as a value the entity may only read.
            base.AddElementFieldInfo("MailInboxEntity", "MID",        typeof(System.Guid),     true, false, false, false, 0, 38,   0, 0);
            // Every non-key field of MailInboxEntity passes true for isNullable, so any of them
            // may hold no value; only the key MID passes false.
            base.AddElementFieldInfo("MailInboxEntity", "UID",           typeof(System.String),   false, false, false, true , 1, 100,   0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "MessageId",      typeof(System.String),   false, false, false, true , 2, 255,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "MessageId2",     typeof(System.String),   false, false, false, true , 3, 255,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "MimeVersion",    typeof(System.String),   false, false, false, true , 4, 100,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "Importance",     typeof(System.String),   false, false, false, true , 5, 100,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "Status",         typeof(System.String),   false, false, false, true , 6, 100,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "FromAddress",    typeof(System.String),   false, false, false, true , 7, 400,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "ToAddress",      typeof(System.String),   false, false, false, true , 8, 255,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "ReplyTo",        typeof(System.String),   false, false, false, true , 9, 255,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "Subject",        typeof(System.String),   false, false, false, true , 10, 600,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "Boundary",       typeof(System.String),   false, false, false, true , 11, 255,  0, 0);
            // 2147483647 is Int32.MaxValue. It appears on each field in this file that holds long
            // free text, such as bodies and error texts, and sets no practical limit, while short
            // strings carry a fixed size such as 255.
            base.AddElementFieldInfo("MailInboxEntity", "Body",           typeof(System.String),   false, false, false, true , 12, 2147483647,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "BodyHtml",       typeof(System.String),   false, false, false, true , 13, 2147483647,  0, 0);
            // Timestamp is a String of up to 100 characters, not a DateTime, so no date conversion
            // happens through this mapping. DateSent and DateReceived below carry the DateTime
            // values.
            base.AddElementFieldInfo("MailInboxEntity", "Timestamp",      typeof(System.String),   false, false, false, true , 14, 100,  0, 0);
            // DateSent and DateReceived are nullable DateTimes of length 8, so a message may lack
            // either date independently of the other.
            base.AddElementFieldInfo("MailInboxEntity", "DateSent",       typeof(System.DateTime), false, false, false, true , 15, 8,   0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "DateReceived",   typeof(System.DateTime), false, false, false, true , 16, 8,   0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "OwnerAddress",   typeof(System.String),   false, false, false, true , 17, 255, 0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "Priority",       typeof(System.String),   false, false, false, true, 18, 50,   0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "FolderId",       typeof(System.Int32),    false, false, false, true , 19, 4,   0, 0);
            // Read and Answered are nullable Booleans, so three states are possible at this level:
            // true, false or no value.
            base.AddElementFieldInfo("MailInboxEntity", "Read",           typeof(System.Boolean),  false, false, false, true , 20, 1,   0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "Error",          typeof(System.String),   false, false, false, true , 21, 2147483647,  0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "Answered",       typeof(System.Boolean),  false, false, false, true, 22, 1,   0, 0);
            // EbayUserDBID and OrderDBID are plain nullable Int32 values. Neither is flagged as a
            // foreign key, so this metadata records no relation through them.
            base.AddElementFieldInfo("MailInboxEntity", "EbayUserDBID",   typeof(System.Int32),    false, false, false, true, 23, 4,   0, 0);
            base.AddElementFieldInfo("MailInboxEntity", "OrderDBID",      typeof(System.Int32),    false, false, false, true, 24, 4,   0, 0);
        }

        /// <summary>Inits the MailOutboxEntity Entity's FieldInfo objects</summary>
        private void InitMailOutboxEntityInfos()
        {
            // MOID is an Int32 primary key that passes true for isReadOnly and false for
            // isNullable. The ID keys of the later entities follow the same pattern.
            base.AddElementFieldInfo("MailOutboxEntity", "MOID",          typeof(System.Int32),    true, false, true, false, 0, 4,       0, 0);
            // To allows 500 characters, while CC and BCC allow 255 each; longer values exceed what
            // this metadata describes.
            base.AddElementFieldInfo("MailOutboxEntity", "To",            typeof(System.String),   false, false, false, true , 1, 500,   0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "CC",            typeof(System.String),   false, false, false, true , 2, 255,   0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "BCC",           typeof(System.String),   false, false, false, true , 3, 255,   0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "Subject",       typeof(System.String),   false, false, false, true , 4, 600,   0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "Body",          typeof(System.String),   false, false, false, true , 5, 2147483647,  0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "BodyHtml",      typeof(System.String),   false, false, false, true , 6, 2147483647,  0, 0);
            // DateCreated, DateSent, DateLastTry and DateLocked are all nullable DateTimes, so
            // each can be absent independently. Tries beside them is a nullable Int32.
            base.AddElementFieldInfo("MailOutboxEntity", "DateCreated",   typeof(System.DateTime), false, false, false, true, 7, 8,     0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "DateSent",      typeof(System.DateTime), false, false, false, true, 8, 8,     0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "DateLastTry",   typeof(System.DateTime), false, false, false, true, 9, 8,     0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "DateLocked",    typeof(System.DateTime), false, false, false, true, 10, 8,     0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "Tries",         typeof(System.Int32),    false, false, false, true, 11, 4,    0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "FolderId",      typeof(System.Int32),    false, false, false, true, 12, 4,    0, 0);
            // Importance here is a Boolean, whereas MailInboxEntity declares Importance as a
            // String of up to 100 characters. Code moving the value between the two entities has
            // to convert it.
            base.AddElementFieldInfo("MailOutboxEntity", "Importance",    typeof(System.Boolean),  false, false, false, true, 13, 1,    0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "Sender",        typeof(System.String),   false, false, false, true, 14, 255,  0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "Read",          typeof(System.Boolean),  false, false, false, true, 15, 1,    0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "Error",         typeof(System.String),   false, false, false, true, 16, 2147483647, 0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "DbUserID",      typeof(System.Int32),    false, false, false, true, 17, 4,    0, 0);
            // RelatedMID is a String of up to 38 characters, while MailInboxEntity.MID is a Guid.
            // RelatedMID is not flagged as a foreign key, so any comparison with an inbox MID has
            // to convert between text and Guid in code.
            base.AddElementFieldInfo("MailOutboxEntity", "RelatedMID",    typeof(System.String),   false, false, false, true, 18, 38,   0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "EbayUserDBID",  typeof(System.Int32),    false, false, false, true, 19, 4,    0, 0);
            base.AddElementFieldInfo("MailOutboxEntity", "OrderDBID",     typeof(System.Int32),    false, false, false, true, 20, 4,    0, 0);
        }

        /// <summary>Inits the MemberMessageEntity Entity's FieldInfo objects</summary>
        private void InitMemberMessageEntityInfos()
        {
            // ID is the Int32 primary key, required and read-only, in the same pattern as
            // MailOutboxEntity.MOID.
            base.AddElementFieldInfo("MemberMessageEntity", "ID",                      typeof(System.Int32),    true, false, true, false, 0, 4,       0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "DbUserID",                typeof(System.Int32),    false, false, false, true, 1, 4,      0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "EnvID",                   typeof(System.Int32),    false, false, false, true, 2, 4,      0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "ItemID",                  typeof(System.String),   false, false, false, true, 3, 50,    0, 0);
            // ItemDBID is the only field in this file that passes true for isForeignKey. It is
            // still nullable, so a message need not reference anything through it. The string
            // ItemID above it is a separate, unflagged field of up to 50 characters.
            base.AddElementFieldInfo("MemberMessageEntity", "ItemDBID",                typeof(System.Int32),    false, true, false, true, 4, 4,      0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "MsgID",                   typeof(System.String),   false, false, false, true, 5, 50,    0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "ParentMsgID",             typeof(System.String),   false, false, false, true, 6, 50,    0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "ParentMsgDBID",           typeof(System.Int32),    false, false, false, true, 7, 4,      0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "RecipientID",             typeof(System.String),   false, false, false, true, 8, 50,     0, 0);
            // Type, QuestionType and Status are stored as nullable Int32 values rather than text,
            // so whatever their numbers mean is not described by this metadata.
            base.AddElementFieldInfo("MemberMessageEntity", "Type",                    typeof(System.Int32),    false, false, false, true, 9, 4,      0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "QuestionType",            typeof(System.Int32),    false, false, false, true, 10, 4,     0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "Status",                  typeof(System.Int32),    false, false, false, true, 11, 4,     0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "SenderUserID",            typeof(System.String),   false, false, false, true, 12, 50,   0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "SenderEmail",             typeof(System.String),   false, false, false, true, 13, 255,   0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "Subject",                 typeof(System.String),   false, false, false, true, 14, 255,   0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "Body",                    typeof(System.String),   false, false, false, true, 15, 2147483647,   0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "DateCreated",             typeof(System.DateTime), false, false, false, true, 16, 8,     0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "LastModified",            typeof(System.DateTime), false, false, false, true, 17, 8,     0, 0);
            // CopyToSender, HideSenderEmailAddress and DisplayToPublic are nullable Booleans of
            // length 1, the same shape every Boolean in this file uses.
            base.AddElementFieldInfo("MemberMessageEntity", "CopyToSender",            typeof(System.Boolean),  false, false, false, true, 18, 1,     0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "HideSenderEmailAddress",  typeof(System.Boolean),  false, false, false, true, 19, 1,     0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "DisplayToPublic",         typeof(System.Boolean),  false, false, false, true, 20, 1,     0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "DateSent",                typeof(System.DateTime), false, false, false, true, 21, 8,     0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "Error",                   typeof(System.String),   false, false, false, true, 22, 2147483647,     0, 0);
            base.AddElementFieldInfo("MemberMessageEntity", "Archived",                typeof(System.Boolean),  false, false, false, true, 23, 1,     0, 0);
        }

        /// <summary>Inits the PlaceholderEntity Entity's FieldInfo objects</summary>
        private void InitPlaceholderEntityInfos()
        {
            // PlaceholderEntity registers nine fields, indices 0 to 8. ID is the read-only Int32
            // key.
            base.AddElementFieldInfo("PlaceholderEntity", "ID",         typeof(System.Int32),    true, false, true, false, 0, 4,       0, 0);
            // EnvID passes false for isNullable. It is the only non-key field of this entity with
            // that rule, so it must always carry a value while SiteID and the rest may be empty.
            base.AddElementFieldInfo("PlaceholderEntity", "EnvID",       typeof(System.Int32),    false, false, false, false, 1, 4,      0, 0);
            base.AddElementFieldInfo("PlaceholderEntity", "SiteID",      typeof(System.Int32),    false, false, false, true, 2, 4,      0, 0);
            base.AddElementFieldInfo("PlaceholderEntity", "Title",       typeof(System.String),   false, false, false, true, 3, 255,    0, 0);
            base.AddElementFieldInfo("PlaceholderEntity", "Text",        typeof(System.String),   false, false, false, true, 4, 2147483647,     0, 0);
            base.AddElementFieldInfo("PlaceholderEntity", "Comment",     typeof(System.String),   false, false, false, true, 5, 2147483647,     0, 0);
            // ParentID is a plain nullable Int32 with no foreign-key flag, so any hierarchy built
            // on it is not expressed in this metadata.
            base.AddElementFieldInfo("PlaceholderEntity", "ParentID",    typeof(System.Int32),    false, false, false, true, 6, 4,      0, 0);
            base.AddElementFieldInfo("PlaceholderEntity", "SortOrder",   typeof(System.Int32),    false, false, false, true, 7, 4,      0, 0);
            base.AddElementFieldInfo("PlaceholderEntity", "IsBuiltIn",   typeof(System.Boolean),  false, false, false, true, 8, 1,      0, 0);
        }

        /// <summary>Inits the ResourcesEntity Entity's FieldInfo objects</summary>
        private void InitResourcesEntityInfos()
        {
            // ResourcesEntity's key is registered as Id, not ID as the other Int32 keys are, and
            // the string is passed exactly as written.
            base.AddElementFieldInfo("ResourcesEntity", "Id",             typeof(System.Int32),    true, false, true, false, 0, 4,     0, 0);
            base.AddElementFieldInfo("ResourcesEntity", "ResourceGroup",   typeof(System.String),   false, false, false, true, 1, 255,   0, 0);
            base.AddElementFieldInfo("ResourcesEntity", "ResourceName",   typeof(System.String),   false, false, false, true, 2, 255,   0, 0);
            // ResourceGroup, ResourceName and ResourceID are all nullable strings of up to 255
            // characters.
            base.AddElementFieldInfo("ResourcesEntity", "ResourceID",      typeof(System.String),   false, false, false, true, 3, 255,    0, 0);
            base.AddElementFieldInfo("ResourcesEntity", "SiteID",          typeof(System.Int32),    false, false, false, true, 4, 4,      0, 0);
            base.AddElementFieldInfo("ResourcesEntity", "SortOrder",       typeof(System.Int32),    false, false, false, true, 5, 4,      0, 0);
        }

        /// <summary>Inits the SellingstatusEntity Entity's FieldInfo objects</summary>
        private void InitSellingstatusEntityInfos()
        {
            // ID is the read-only Int32 key. EnvironmentID and SiteID after it are the only other
            // fields of SellingstatusEntity that may not be null.
            base.AddElementFieldInfo("SellingstatusEntity", "ID",                          typeof(System.Int32),    true, false, true, false, 0, 4,      0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "EnvironmentID",                typeof(System.Int32),    false, false, false, false, 1, 4,     0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "SiteID",                       typeof(System.Int32),    false, false, false, false, 2, 4,     0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "ItemDBID",                     typeof(System.Int32),    false, false, false, true, 3, 4,     0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "ItemID",                       typeof(System.String),   false, false, false, true, 4, 48,    0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "BidCount",                     typeof(System.Int32),    false, false, false, true, 5, 4,     0, 0);
            // The Decimal fields pass scale 4 and precision 8, meaning at most 8 significant
            // digits with 4 after the decimal point. So 1234.5678 fits, while 12345.6 needs 9
            // digits at that scale and exceeds the declared precision.
            base.AddElementFieldInfo("SellingstatusEntity", "BidIncrement",                 typeof(System.Decimal),  false, false, false, true, 6, 8,     4, 8);
            base.AddElementFieldInfo("SellingstatusEntity", "ConvertedCurrentPrice",        typeof(System.Decimal),  false, false, false, true, 7, 8,     4, 8);
            base.AddElementFieldInfo("SellingstatusEntity", "CurrentPrice",                 typeof(System.Decimal),  false, false, false, true, 8, 8,     4, 8);
            base.AddElementFieldInfo("SellingstatusEntity", "HighBidderDBID",               typeof(System.Int32),    false, false, false, true, 9, 4,     0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "HighBidderUserID",             typeof(System.String),   false, false, false, true, 10, 64,    0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "LeadCount",                    typeof(System.Int32),    false, false, false, true, 11, 4,    0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "MinimumToBid",                 typeof(System.Decimal),  false, false, false, true, 12, 8,    4, 8);
            base.AddElementFieldInfo("SellingstatusEntity", "QuantitySold",                 typeof(System.Int32),    false, false, false, true, 13, 4,    0, 0);
            // ReserveMetBasevalue and SecondChanceEligibleBasevalue are nullable Int32 fields, not
            // Booleans, so they can hold any integer that is stored.
            base.AddElementFieldInfo("SellingstatusEntity", "ReserveMetBasevalue",          typeof(System.Int32),    false, false, false, true, 14, 4,    0, 0);
            base.AddElementFieldInfo("SellingstatusEntity", "SecondChanceEligibleBasevalue", typeof(System.Int32),    false, false, false, true, 15, 4,    0, 0);
            // Ts is a nullable Guid of length 38 with no key or read-only flag. At index 16 it is
            // the last of the 17 fields registered for this entity.
            base.AddElementFieldInfo("SellingstatusEntity", "Ts",                           typeof(System.Guid),     false, false, false, true, 16, 38,     0, 0);
        }

        /// <summary>Inits the ShippingdetailsEntity Entity's FieldInfo objects</summary>
        private void InitShippingdetailsEntityInfos()
        {
            // The first five fields of ShippingdetailsEntity match those of SellingstatusEntity: a
            // read-only Int32 ID, required EnvironmentID and SiteID, a nullable ItemDBID, and an
            // ItemID of up to 48 characters.
            base.AddElementFieldInfo("ShippingdetailsEntity", "ID",                             typeof(System.Int32),    true, false, true, false, 0, 4,     0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "EnvironmentID",                  typeof(System.Int32),    false, false, false, false, 1, 4,   0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "SiteID",                         typeof(System.Int32),    false, false, false, false, 2, 4,   0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ItemDBID",                       typeof(System.Int32),    false, false, false, true, 3, 4,   0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ItemID",                         typeof(System.String),   false, false, false, true, 4, 48,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "AllowPaymentEditBasevalue",      typeof(System.Int32),    false, false, false, true, 5, 4,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ApplyShippingDiscountBasevalue", typeof(System.Int32),    false, false, false, true, 6, 4,    0, 0);
            // The CSR_ fields pair each Double measurement with a String unit of up to 16
            // characters, such as CSR_PackageDepth with CSR_PackageDepthUnit. Number and unit are
            // separate nullable fields, so either can be set without the other.
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_OriginatingPostalCode",      typeof(System.String),   false, false, false, true, 7, 16,    0, 0);
            // Double fields pass 0 for scale and precision. Only Decimal fields in this file pass
            // non-zero values, so no fixed digit count is declared for Doubles.
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageDepth",               typeof(System.Double),   false, false, false, true, 8, 8,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageDepthUnit",           typeof(System.String),   false, false, false, true, 9, 16,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageLength",              typeof(System.Double),   false, false, false, true, 10, 8,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageLengthUnit",          typeof(System.String),   false, false, false, true, 11, 16,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageWidth",               typeof(System.Double),   false, false, false, true, 12, 8,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageWidthUnit",           typeof(System.String),   false, false, false, true, 13, 16,    0, 0);
            // CSR_PackageHandlingCosts is the only Decimal among the CSR_ fields and uses the same
            // scale 4, precision 8 as the other Decimals of this entity.
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_PackageHandlingCosts",       typeof(System.Decimal),  false, false, false, true, 14, 8,     4, 8);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_ShippingIrregular",          typeof(System.Int32),    false, false, false, true, 15, 4,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ShippingDiscountProfileID",      typeof(System.String),   false, false, false, true, 16, 32,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_WeightMajor",                typeof(System.Double),   false, false, false, true, 17, 8,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_WeightMajorUnit",            typeof(System.String),   false, false, false, true, 18, 16,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_WeightMinor",                typeof(System.Double),   false, false, false, true, 19, 8,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CSR_WeightMinorUnit",            typeof(System.String),   false, false, false, true, 20, 16,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "CarrierShippingFee",             typeof(System.Decimal),  false, false, false, true, 21, 8,     4, 8);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ChangePaymentInstructionsBasevalue", typeof(System.Int32),    false, false, false, true, 22, 4,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "InsuranceFee",                   typeof(System.Decimal),  false, false, false, true, 23, 8,     4, 8);
            // InsuranceOptionBasevalue is a String of up to 32 characters, while
            // InsuranceWantedBasevalue two fields later is an Int32. The Basevalue suffix does not
            // imply one type across this entity.
            base.AddElementFieldInfo("ShippingdetailsEntity", "InsuranceOptionBasevalue",       typeof(System.String),   false, false, false, true, 24, 32,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "InsuranceTotal",                 typeof(System.Decimal),  false, false, false, true, 25, 8,     4, 8);
            base.AddElementFieldInfo("ShippingdetailsEntity", "InsuranceWantedBasevalue",       typeof(System.Int32),    false, false, false, true, 26, 4,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "PaymentInstructions",            typeof(System.String),   false, false, false, true, 27, 2147483647,  0, 0);
            // SalesTaxPercent is a Double but SalesTaxAmount is a Decimal. C# has no implicit
            // conversion between the two, so combining them in arithmetic needs an explicit cast.
            base.AddElementFieldInfo("ShippingdetailsEntity", "SalesTaxPercent",                typeof(System.Double),   false, false, false, true, 28, 8,     0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "SalesTaxState",                  typeof(System.String),   false, false, false, true, 29, 16,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "SalesTaxAmount",                 typeof(System.Decimal),  false, false, false, true, 30, 8,     4, 8);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ShippingIncludedInTaxBasevalue", typeof(System.Int32),    false, false, false, true, 31, 4,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "SellerPostalCode",               typeof(System.String),   false, false, false, true, 32, 16,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ShippingRateErrorMsg",           typeof(System.String),   false, false, false, true, 33, 2147483647, 0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ShippingRateTypeBasevalue",      typeof(System.String),   false, false, false, true, 34, 32,   0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ShippingTypeBasevalue",          typeof(System.String),   false, false, false, true, 35, 32,   0, 0);
            // SSOBasevalue and ISSOBasevalue use the Int32.MaxValue length, so unlike the
            // 32-character Basevalue strings above they are not bounded by this metadata.
            base.AddElementFieldInfo("ShippingdetailsEntity", "SSOBasevalue",                   typeof(System.String),   false, false, false, true, 36, 2147483647, 0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ISSOBasevalue",                  typeof(System.String),   false, false, false, true, 37, 2147483647, 0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ShippingServiceUsedBasevalue",   typeof(System.Int32),    false, false, false, true, 38, 4,   0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "ShippingTrackingNr",             typeof(System.String),   false, false, false, true, 39, 50,    0, 0);
            base.AddElementFieldInfo("ShippingdetailsEntity", "PaymentEdited",                  typeof(System.Boolean),  false, false, false, true, 40, 1,    0, 0);
            // ShippingdetailsEntity ends at index 41, 42 fields in all, with a nullable Guid Ts
            // shaped like the Ts field of SellingstatusEntity.
            base.AddElementFieldInfo("ShippingdetailsEntity", "Ts",                             typeof(System.Guid),     false, false, false, true, 41, 38,     0, 0);
        }

        /// <summary>Inits the StatisticTransactionEntity Entity's FieldInfo objects</summary>
        private void InitStatisticTransactionEntityInfos()
        {
            // Every call for StatisticTransactionEntity passes false for all four flags. So none
            // of its 32 fields is a primary key, foreign key or read-only, and each is registered
            // as non-nullable.
            base.AddElementFieldInfo("StatisticTransactionEntity", "Title",             typeof(System.String),   false, false, false, false, 0, 55,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "Sku",               typeof(System.String),   false, false, false, false, 1, 255,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "QuantityPurchased", typeof(System.Int32),    false, false, false, false, 2, 4,   0, 0);
            // TransactionPrice and the fee, cost and profit fields use scale 4, precision 8, so
            // their values are described with four decimal places, for example 19.9900.
            base.AddElementFieldInfo("StatisticTransactionEntity", "TransactionPrice",  typeof(System.Decimal),  false, false, false, false, 3, 8,    4, 8);
            // Hour, Month, Year, YearMonth, KW, YearKW and DayOfWeek are all Strings of up to 256
            // characters rather than numbers or dates. Ordering them compares text, so "10" sorts
            // before "9".
            base.AddElementFieldInfo("StatisticTransactionEntity", "Hour",              typeof(System.String),   false, false, false, false, 4, 256,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "Month",             typeof(System.String),   false, false, false, false, 5, 256,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "Year",              typeof(System.String),   false, false, false, false, 6, 256,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "YearMonth",         typeof(System.String),   false, false, false, false, 7, 256,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "KW",                typeof(System.String),   false, false, false, false, 8, 256,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "YearKW",            typeof(System.String),   false, false, false, false, 9, 256,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "DayOfWeek",         typeof(System.String),   false, false, false, false, 10, 256,  0, 0);
            // CreatedDate is this entity's only DateTime; it sits at index 11, after the string
            // date parts.
            base.AddElementFieldInfo("StatisticTransactionEntity", "CreatedDate",       typeof(System.DateTime), false, false, false, false, 11, 8,  0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "ListingType",       typeof(System.String),   false, false, false, false, 12, 16,  0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "Fee",               typeof(System.Decimal),  false, false, false, false, 13, 8,     4, 8);
            base.AddElementFieldInfo("StatisticTransactionEntity", "ListingFee",        typeof(System.Decimal),  false, false, false, false, 14, 8,     4, 8);
            base.AddElementFieldInfo("StatisticTransactionEntity", "EBayTotalFees",     typeof(System.Decimal),  false, false, false, false, 15, 8,     4, 8);
            base.AddElementFieldInfo("StatisticTransactionEntity", "CostPrice",         typeof(System.Decimal),  false, false, false, false, 16, 8,     4, 8);
            base.AddElementFieldInfo("StatisticTransactionEntity", "Profit",            typeof(System.Decimal),  false, false, false, false, 17, 8,     4, 8);
            // ProfitShippingCosts is the only Decimal in this file with scale 2. With precision 8
            // it allows six digits before the point, as in 123456.78, while the scale-4 fields
            // allow four, as in 1234.5678.
            base.AddElementFieldInfo("StatisticTransactionEntity", "ProfitShippingCosts", typeof(System.Decimal), false, false, false, false, 18, 8,     2, 8);
            base.AddElementFieldInfo("StatisticTransactionEntity", "StockItemRefCode",  typeof(System.String),   false, false, false, false, 19, 255,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "StockItemTitle",    typeof(System.String),   false, false, false, false, 20, 255,   0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "BidCount",          typeof(System.Int32),    false, false, false, false, 21, 4,  0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "WatchCount",        typeof(System.Int32),    false, false, false, false, 22, 4,  0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "CurrencyCode",      typeof(System.String),   false, false, false, false, 23, 16,  0, 0);
            // TransactionDBID is a required Int32 but is not flagged as a key of any kind, so this
            // metadata links it to nothing.
            base.AddElementFieldInfo("StatisticTransactionEntity", "TransactionDBID",   typeof(System.Int32),    false, false, false, false, 24, 4,  0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "Dummy1",            typeof(System.String),   false, false, false, false, 25, 0,  0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "Dummy2",            typeof(System.String),   false, false, false, false, 26, 0,  0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "Dummy3",            typeof(System.String),   false, false, false, false, 27, 0,  0, 0);
            // EnvironmentID and DbUserID are required Int32 fields here, whereas DbUserID on
            // MailOutboxEntity and MemberMessageEntity is nullable.
            base.AddElementFieldInfo("StatisticTransactionEntity", "EnvironmentID",     typeof(System.Int32),    false, false, false, false, 28, 4,  0, 0);
            base.AddElementFieldInfo("StatisticTransactionEntity", "DbUserID",          typeof(System.Int32),    false, false, false, false, 29, 4,  0, 0);
            // The last two fields, indices 30 and 31, are scale-4 Decimals again. A field added
            // after them would take index 32 to keep the sequence unbroken.
            base.AddElementFieldInfo("StatisticTransactionEntity", "ListingFeeUnsoldItem",  typeof(System.Decimal),  false, false, false, false, 30, 8,   4, 8);
            base.AddElementFieldInfo("StatisticTransactionEntity", "ListingFeeOfCanceledItems", typeof(System.Decimal),  false, false, false, false, 31, 8,  4, 8);
        }
        #endregion
    }
}
