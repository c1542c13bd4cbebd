using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompanyInfo. </summary>
	public class CompanyInfoRelations: SD.LLBLGen.Pro.ORMSupportClasses.RelationFactory
	{
		/// <summary>Returns a new IEntityRelation object, between CompanyInfoEntity and ApImagesEntity over the m:1 relation they have, using the relation between the fields: CompanyInfo.LogoImageDBID - ApImages.ApImageId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApImagesEntityUsingLogoImageDBID
		{
			// For m:1 the field pair still lists the PK side first: ApImages.ApImageId, then the
			// CompanyInfo.LogoImageDBID foreign key. Reversing the order would make the join
			// compare the wrong columns.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApImages", false, new[] { ApImagesFields.ApImageId, CompanyInfoFields.LogoImageDBID }); }
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyInfoEntity and DbuserEntity over the m:1 relation they have, using the relation between the fields: CompanyInfo.DbUserDBID - Dbuser.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbUserDBID
		{
			// The mapped name "Dbuser" ties this to the company's user navigator. It pairs with
			// DbuserRelations.CompanyInfoEntityUsingDbUserDBID over the same two fields.
			get { return ModelInfoProviderSingleton.GetInstance().CreateRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Dbuser", false, new[] { DbuserFields.ID, CompanyInfoFields.DbUserDBID }); }
		}

		/// <summary>CTor</summary>
		public CompanyInfoRelations()
		{
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompanyInfoRelations
	{
		/// <summary>
		/// Cached copies of the two m:1 relations, one instance each for the lifetime of the
		/// AppDomain.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApImagesEntityUsingLogoImageDBIDStatic = new CompanyInfoRelations().ApImagesEntityUsingLogoImageDBID;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DbuserEntityUsingDbUserDBIDStatic = new CompanyInfoRelations().DbuserEntityUsingDbUserDBID;

		/// <summary>CTor</summary>
		static StaticCompanyInfoRelations()
		{
		}
	}
}
