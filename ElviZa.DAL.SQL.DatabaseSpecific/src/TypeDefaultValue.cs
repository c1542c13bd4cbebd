using System;
using System.ComponentModel;

using ElviZa.DAL.SQL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>Class which implements the ITypeDefaultValue interface. This class can be instantiated through the Type Default Value Provider Factory class.</summary>
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary>CTor</summary>
		public TypeDefaultValue()
		{
		}


		/// <summary>Gets the default value instance for the Type passed, with the value also passed if the type is a value type.</summary>
		/// <param name="defaultValueType">Type to get the default value for</param>
		/// <returns>a default value instance for the type passed, and if applicable, the value passed. </returns>
		public object DefaultValue(Type defaultValueType)
		{
			// This instance method lets the class serve as an ITypeDefaultValue provider while
			// sharing one implementation with the static method.
			return TypeDefaultValue.GetDefaultValue(defaultValueType);
		}


		/// <summary>Gets the default value instance for the Type passed, with the value also passed if the type is a value type.</summary>
		/// <param name="defaultValueType">Type to get the default value for</param>
		/// <returns>a default value instance for the type passed, and if applicable, the value passed. </returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
			// A null type throws NullReferenceException on the next line. Matching is by full
			// name, so a Nullable<int> falls to the default branch rather than the Int32 case.
			object toReturn = null;
			// For some types we need a special handling. We just use a switch, and fall back to a plain object for all other types
			switch(defaultValueType.UnderlyingSystemType.FullName)
			{
				case "System.String":
					// Strings default to an empty string, not null.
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
					// DateTime.MinValue is year 1, which is below the range of SQL Server datetime
					// (1753 onward). This value cannot be written to a datetime column as-is.
					toReturn = DateTime.MinValue;
					break;
				case "System.Decimal":
					toReturn = 0.0M;
					break;
				case "System.Double":
					toReturn = (double)0;
					break;
				case "System.Single":
					toReturn = (float)0;
					break;
				case "System.Boolean":
					toReturn = false;
					break;
				case "System.Byte[]":
					// empty array.
					toReturn = new byte[]{};
					break;
				case "System.Guid":
					toReturn = Guid.Empty;
					break;
				default:
					// Any unlisted type, including enums and Char, gets a fresh plain object
					// rather than a value of that type. Callers must not cast the result to the
					// requested type.
					toReturn = new object();
					break;
			}
			return toReturn;
		}
	}
}
