using System;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>This class is used to supply a default value for a Type. Default values are especially used when a field  in an Entity is null, but instantiated as a non-nullable type in .NET.</summary> 
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary>Constructor</summary>
		public  TypeDefaultValue()
		{
		}


		/// <summary>Returns the default value for the type to initialize</summary>
		/// <param name="defaultValueType">The type to get a default value for</param>
		/// <returns>The default value for the system type passed in</returns>
		public object DefaultValue(System.Type defaultValueType)
		{
			return TypeDefaultValue.GetDefaultValue(defaultValueType);
		}


		/// <summary>Returns the default value for the type passed in.</summary>
		/// <param name="defaultValueType">The type to get a default value for.</param>
		/// <returns>The default value for the system type</returns> 
		public static object GetDefaultValue(System.Type defaultValueType)
		{
			object toReturn = null;
			// The switch keys on the full type name, so a nullable wrapper or enum type falls
			// through to the default branch rather than matching its underlying primitive.
			switch(defaultValueType.UnderlyingSystemType.FullName)
			{
				case "System.String":
					toReturn = String.Empty;
					break;
				case "System.Byte":
					toReturn = (byte)0;
					break;
				case "System.Int32":
					toReturn = (int)0;
					break;
				case "System.Int16":
					toReturn = (short)0;
					break;
				case "System.Int64":
					toReturn = (long)0;
					break;
				case "System.DateTime":
					// DateTime.MinValue is outside the range many databases accept, so a field
					// left at this default can fail when written back.
					toReturn = DateTime.MinValue;
					break;
				case "System.Decimal":
					toReturn = (decimal)0.0;
					break;
				case "System.Double":
					toReturn = (double)0.0;
					break;
				case "System.Single":
					toReturn = (float)0.0;
					break;
				case "System.Boolean":
					toReturn = false;
					break;
				case "System.Byte[]":
					toReturn = new byte[0];
					break;
				case "System.Guid":
					toReturn = Guid.Empty;
					break;
				default:
					// Any unlisted type gets a bare object, never null, so callers must not assume
					// the returned value can be cast to the requested type.
					toReturn = new Object();
					break;
			}
			return toReturn;
		}

	}
}
