using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Singleton implementation of the InheritanceInfoProviderCore.</summary>
	internal class InheritanceInfoProviderCore : InheritanceInfoProviderBase
	{
		#region Class Constructor
		/// <summary>Initializes a new instance of the <see cref="InheritanceInfoProviderCore"/> class.</summary>
		internal InheritanceInfoProviderCore()
		{
			// The hierarchy store is built in the constructor, so lookups work as soon as the
			// singleton exposes the instance.
			Init();
		}
		
		/// <summary>Method which initializes the hierarchies defined in the project into this object.</summary>
		private void Init()
		{
			base.BuildHierarchyInfoStore();
		}
		#endregion

        /// <summary>Gets the entity fields object for entity type 'entityName'</summary>
        /// <param name="entityName">Name of the entity to get the entity fields object for</param>
        /// <returns>ready to use IEntityFields implementing object</returns>
		public override IEntityFieldCore[] GetEntityFields(string entityName)
		{
            // The fields come from EntityFieldsFactory by entity name, so the name has to match
            // one the factory knows.
            return EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
