namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrintJobEntity</summary>
	public class PrintJobFields
	{
		/// <summary>Creates a new PrintJobFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every access creates a new field instance bound to PrintJobFieldIndex. Renaming a
			// property does not change the column it maps to.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobFieldIndex.ID); }
		}

		/// <summary>Creates a new PrintJobFields.TypeID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobFieldIndex.TypeID); }
		}

		/// <summary>Creates a new PrintJobFields.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobFieldIndex.Description); }
		}

		/// <summary>Creates a new PrintJobFields.Created field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Created
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobFieldIndex.Created); }
		}

		/// <summary>Creates a new PrintJobFields.Started field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Started
		{
			// Created, Started and Finished are separate timestamp fields. Nothing in this class
			// orders them or requires them to be set.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobFieldIndex.Started); }
		}

		/// <summary>Creates a new PrintJobFields.Finished field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Finished
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PrintJobFieldIndex.Finished); }
		}



	
		/// <summary>CTor</summary>
		public PrintJobFields()
		{
		}
	}
}
