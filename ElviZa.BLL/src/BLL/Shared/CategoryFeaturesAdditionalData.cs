/*
 * Holds extra per-category feature data as a SerializeableObject: a condition settings object and
 * an item-compatibility code. Condition stays null until set, and ItemCompatibility starts at the
 * enum's default value.
 */
using Utils.DataManipulation;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Shared
{
	public class CategoryFeaturesAdditionalData : SerializeableObject
	{
		private CategoryFeaturesCondition _Condition;
		private ItemCompatibilityEnabledCodeType _Item_compatibility_enabled;

		public CategoryFeaturesAdditionalData()
		{
		}

		public CategoryFeaturesCondition Condition
		{
			get
			{
				return _Condition;
			}

			set
			{
				_Condition = value;
			}
		}
		
		public ItemCompatibilityEnabledCodeType ItemCompatibility
		{
			get
			{
				return _Item_compatibility_enabled;
			}

			set
			{
				_Item_compatibility_enabled = value;
			}
		}
	}
}
