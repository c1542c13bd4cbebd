using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.HelperClasses;


namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for IEntityField objects.
	/// </summary>
	public static class EntityFieldFactory
	{
		/// <summary>Creates a new IEntityField object based on the typed enum fieldIndex value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>A new IEntityField object</returns>
		public static IEntityField2 Create(System.Enum fieldIndex)
		{
			// Field metadata comes from the shared model provider, and each call wraps it in a new
			// EntityField2, so changes to the returned field do not reach other callers.
			return new EntityField2(ModelInfoProviderSingleton.GetInstance().GetFieldInfo(fieldIndex));
		}

		/// <summary>Creates a new IEntityField object based on the entity name and field name specified</summary>
		/// <param name="objectName">Name of the entity the field belongs to.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>A new IEntityField object</returns>
		public static IEntityField2 Create(string objectName, string fieldName)
		{
			// Both names must match the names the model provider registered.
			return new EntityField2(ModelInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
		}

	}
}
