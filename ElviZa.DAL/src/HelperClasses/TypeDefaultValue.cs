using System;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// Default value provider singleton implementation which returns the default value for a particular CLR type.
	/// </summary>
	[Serializable]
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary>
		/// Gets the default value for the type passed. This is SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue implementation.
		/// </summary>
		/// <param name="defaultValueType">Type to get default value for.</param>
		/// <returns>the default value if valid, otherwise NULL</returns>
		public object DefaultValue(Type defaultValueType)
		{ 
			// Delegates to the static method so the instance interface and direct static callers
			// always return the same defaults.
			return GetDefaultValue(defaultValueType);
		}
		

		/// <summary>
		/// Gets the default value for the type passed.
		/// </summary>
		/// <param name="defaultValueType">Type to get default value for.</param>
		/// <returns>the default value if valid, otherwise NULL</returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
			// Stays null for any type code not handled below, including DBNull, Empty and Char,
			// and for Object types other than the four listed.
			object toReturn = null;
			switch(Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.String:
					toReturn = String.Empty;
					break;
				case TypeCode.Boolean:
					toReturn = false;
					break;
				case TypeCode.Byte:
					toReturn = (byte)(0);
					break;
				case TypeCode.DateTime:
					toReturn = DateTime.MinValue;
					break;
				case TypeCode.Decimal:
					toReturn = 0.0M;
					break;
				case TypeCode.Double:
					toReturn = (double)(0);
					break;
				case TypeCode.Int16:
					toReturn = (Int16)(0);
					break;
				case TypeCode.Int32:
					toReturn = (Int32)(0);
					break;
				case TypeCode.Int64:
					toReturn = (Int64)(0);
					break;
				case TypeCode.Object:
					// Type codes cannot tell these types apart because all report TypeCode.Object,
					// so the full type name is used instead.
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						case "System.Guid":
							toReturn = Guid.Empty;
							break;
						case "System.Byte[]":
							// A fresh empty array is returned on each call, so callers never share
							// one byte array instance.
							toReturn = new byte[]{};
							break;
						case "System.DateTimeOffset":
							toReturn = DateTimeOffset.MinValue;
							break;
						case "System.TimeSpan":
							// TimeSpan gets MinValue rather than zero, unlike the numeric types,
							// which all default to 0.
							toReturn = TimeSpan.MinValue;
							break;
					}
					break;
				case TypeCode.Single:
					toReturn = (float)(0);
					break;
				case TypeCode.UInt16:
					toReturn = (UInt16)(0);
					break;
				case TypeCode.UInt32:
					toReturn = (UInt32)(0);
					break;
				case TypeCode.UInt64:
					toReturn = (UInt64)(0);
					break;
				case TypeCode.SByte:
					toReturn = (SByte)(0);
					break;
			}

			return toReturn;
		}
	}
}
