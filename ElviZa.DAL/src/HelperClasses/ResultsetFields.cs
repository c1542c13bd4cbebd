using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Implements a specialized IEntityFields2 for IDataReader consumption in resultset objects</summary>
	[Serializable]
	public class ResultsetFields : EntityFields2
	{
		/// <summary>CTor</summary>
		/// <param name="amountFields">Amount of fields</param>
		public ResultsetFields(int amountFields) : 
				base(amountFields, ModelInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
		}

		#region Class constructors
		/// <summary>Deserialization constructor</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		protected ResultsetFields(SerializationInfo info, StreamingContext context) : 
				base(info.GetInt32("_amountFields"), ModelInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
			// Restores the field values from the serialized data; the base constructor only sized
			// the field set from "_amountFields" and linked it to the shared model info provider.
			PerformDeserializationInitialization(info);
		}
		#endregion

		#region Class Property Declarations
		#endregion
	}
}
