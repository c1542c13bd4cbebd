/*
 * Pairs the condition-enabled code with the allowed condition values in a SerializeableObject;
 * ConditionValues stays null until assigned, and ConditionEnabled starts at its default.
 */
using Utils.DataManipulation;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Shared
{
	public class CategoryFeaturesCondition : SerializeableObject
	{
		private ConditionEnabledCodeType _ConditionEnabled;
		private ConditionValuesType _ConditionValues;

		public ConditionEnabledCodeType ConditionEnabled
		{
			get
			{
				return _ConditionEnabled;
			}

			set
			{
				_ConditionEnabled = value;
			}
		}

		public ConditionValuesType ConditionValues
		{
			get
			{
				return _ConditionValues;
			}

			set
			{
				_ConditionValues = value;
			}
		}
	}
}
