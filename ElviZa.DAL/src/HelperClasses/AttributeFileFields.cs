namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AttributeFileEntity</summary>
	public class AttributeFileFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each getter builds a new field object on every access, so changing one instance, for
			// example by giving it an alias, does not affect the next one read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeFileFieldIndex.ID);}
		}

		/// <summary>Creates a new EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeFileFieldIndex.EnvID);}
		}

		/// <summary>Creates a new SiteID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeFileFieldIndex.SiteID);}
		}

		/// <summary>Creates a new Filename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Filename
		{
			// Filename is passed to the factory by its AttributeFileFieldIndex value, so
			// reordering that enum changes which field this returns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeFileFieldIndex.Filename);}
		}

		/// <summary>Creates a new FileContent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FileContent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeFileFieldIndex.FileContent);}
		}

		/// <summary>Creates a new Fileversion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fileversion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeFileFieldIndex.Fileversion);}
		}

		/// <summary>Creates a new Modified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Modified
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)ElviZa.DAL.FactoryClasses.EntityFieldFactory.Create(AttributeFileFieldIndex.Modified);}
		}
	}
}
