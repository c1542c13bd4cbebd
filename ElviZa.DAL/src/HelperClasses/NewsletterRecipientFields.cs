/*
 * Exposes one static read-only property per column of the newsletter recipient entity, and each
 * one hands back an EntityField2 that is built on demand. Every getter follows the same path: it
 * fetches the shared model info provider from ModelInfoProviderSingleton.GetInstance(), casts it
 * to IFieldInfoProvider, and passes one NewsletterRecipientFieldIndex member, cast to Enum, to
 * CreateField2. The class holds no state and caches nothing, so the only thing the properties
 * share is that singleton provider. No call order is required: any property can be read at any
 * time, and each read repeats the full lookup.
 */
using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NewsletterRecipientEntity</summary>
	public class NewsletterRecipientFields
	{
		/// <summary>Creates a new NewsletterRecipientFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Only the enum member decides which field comes back, and the property name plays no
			// part, so pairing a property with the wrong index member would quietly yield another
			// column's field without any compile error.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.ID); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.CustomerID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerID
		{
			// Because nothing is cached, reading CustomerID twice makes two GetInstance and two
			// CreateField2 calls, so code that needs one field object for several uses should read
			// the property once into a local variable.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.CustomerID); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Salutation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Salutation
		{
			// The cast to IFieldInfoProvider is checked at run time, so if the object returned by
			// GetInstance did not implement that interface, this getter and every other one would
			// throw InvalidCastException on each read.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Salutation); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Firstname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Firstname
		{
			// Casting the enum member to Enum boxes it, so CreateField2 receives a System.Enum
			// that carries both the NewsletterRecipientFieldIndex type and the member's value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Firstname); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			// Name, Firstname and Fullname pass three separate index members, so each getter
			// returns a field for its own column, and none of them is built from the others in
			// this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Name); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Company field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			// The properties are static and are read from the class itself, for example
			// NewsletterRecipientFields.Company, so no instance of NewsletterRecipientFields is
			// ever needed.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Company); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Fullname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fullname
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Fullname); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.NewsletterProjectID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewsletterProjectID
		{
			// NewsletterProjectID belongs to NewsletterRecipientFieldIndex, while
			// NewsletterProjectFields.ID comes from a different enum type, so the two getters
			// produce separate fields even though their names match.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.NewsletterProjectID); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field1
		{
			// Field1 through Field30 differ only in the index member they pass: Field7, for
			// example, passes NewsletterRecipientFieldIndex.Field7, and nothing in this class
			// gives the numbers any further meaning.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field1); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field2
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field2); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field3
		{
			// Enum member values are compile-time constants, so each getter embeds the numeric
			// value of its member when it is built, and renumbering NewsletterRecipientFieldIndex
			// means rebuilding this class along with it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field3); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field4
		{
			// Only the constant NewsletterRecipientFieldIndex.Field4 sets this getter apart from
			// its neighbours, so swapping two numbered members here would swap the columns that
			// callers receive.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field4); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field5 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field5
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field5); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field6 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field6
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field6); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field7 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field7
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field7); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field8 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field8
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field8); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field9 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field9
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field9); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field10 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field10
		{
			// Reading Field10 does not touch Field1 or any other numbered field, because every
			// property runs its own lookup and can be read in any order.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field10); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field11 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field11
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field11); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field12 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field12
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field12); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field13 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field13
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field13); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field14 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field14
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field14); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field15 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field15
		{
			// The provider is fetched again on this and every read rather than held in a field, so
			// whatever GetInstance returns at the moment of the read is the provider that builds
			// the field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field15); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field16 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field16
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field16); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field17 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field17
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field17); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field18 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field18
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field18); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field19 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field19
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field19); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field20 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field20
		{
			// The getters run no validation of their own, so any failure inside GetInstance or
			// CreateField2 propagates straight to the caller of the property.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field20); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field21 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field21
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field21); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field22 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field22
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field22); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field23 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field23
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field23); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field24 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field24
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field24); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field25 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field25
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field25); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field26 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field26
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field26); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field27 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field27
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field27); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field28 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field28
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field28); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field29 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field29
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field29); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Field30 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field30
		{
			// Field30 is the last numbered column, and adding a 31st would need both a new
			// NewsletterRecipientFieldIndex member and a new getter here, because a getter that
			// names a missing member does not compile.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Field30); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.SendErrors field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SendErrors
		{
			// SendErrors, DateLastSendError, DateSent and Error follow the numbered fields and use
			// the same single-call pattern, and nothing in this class states their data types or
			// whether they allow null, since those come with the EntityField2 the provider
			// returns.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.SendErrors); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.DateLastSendError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateLastSendError
		{
			// DateLastSendError and DateSent pass different index members, so they are independent
			// fields, and reading one never creates or changes the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.DateLastSendError); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.DateSent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateSent
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.DateSent); }
		}

		/// <summary>Creates a new NewsletterRecipientFields.Error field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Error
		{
			// Error names a column property and not an exception type: reading it only returns a
			// field object, and it can fail only through the cast or the provider call, the same
			// as every other getter.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterRecipientFieldIndex.Error); }
		}
	}
}
