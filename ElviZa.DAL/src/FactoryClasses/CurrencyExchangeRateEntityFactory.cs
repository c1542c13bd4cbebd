using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.FactoryClasses
{
	/// <summary>Factory class for CurrencyExchangeRateEntity instances</summary>
	[Serializable]
	public class CurrencyExchangeRateEntityFactory : EntityFactoryBase2<ElviZa.DAL.EntityClasses.CurrencyExchangeRateEntity>
	{
		/// <summary> CTor</summary>
		public CurrencyExchangeRateEntityFactory() : base("CurrencyExchangeRateEntity", ElviZa.DAL.EntityType.CurrencyExchangeRateEntity, false) { }
		
		/// <summary>Creates a new CurrencyExchangeRateEntity object using the passed in fields object'</summary>
		/// <param name="fields">IEntityFields2 instance with the fields to create the entity object with</param>
		/// <returns>the created entity object</returns>
		protected override IEntity2 CreateImpl(IEntityFields2 fields)
		{
			// The entity is built on the given fields; this factory is not in a hierarchy, so
			// hierarchy field requests fall back to the base class.
			return new ElviZa.DAL.EntityClasses.CurrencyExchangeRateEntity(fields);
		}
	}
}
