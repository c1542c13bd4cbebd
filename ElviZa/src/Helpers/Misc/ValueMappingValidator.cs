using ElviZa.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Utils.DataManipulation;

namespace ElviZa.Helpers.Misc
{
	// A list of ValueMappings is grouped in ValueMappingGroups
	// Multiple ValueMappingGroups are grouped in a ValueMappingsContainer which is stored in the DB
	public class ValueMappingValidator
	{
		private List<string> _Validkeys;

		/// <summary>
		/// Each valid key is "group_language_ID", e.g. "G_en_12".
		/// </summary>
		public ValueMappingValidator(List<ValueMappingGroup> mappingGroups)
		{
			this._Validkeys = new List<string>();

			foreach (var mappingGroup in mappingGroups)
			{
				foreach (var mapping in mappingGroup.Mappings)
				{
					this._Validkeys.Add(mappingGroup.MappingGroupName + "_" + mappingGroup.Language + "_" + mapping.ID);
				}
			}
		}
		public bool IsValidValue(ValueMappingHelper.ValueMappingGroupNameCode groupName, string language, string value)
		{
			bool isValidValue = false;

			string parentkey = ValueMappingHelper.GetKey(groupName);
			bool isparentValueKey = (
				(value == parentkey) ||
				(value == "Value")
				);

			// IDs from all languages of the group are allowed
			var foundkeys = this._Validkeys.Where(s => s.StartsWith(parentkey)).ToList();
			foreach (string foundkey in foundkeys)
			{
				if (foundkey == value)
				{
					isValidValue = true;
					break;
				}
			}

			// "Value" constant marks the parent entry of a group
			if (isValidValue == false && isparentValueKey == true)
			{
				isValidValue = true;
			}

			return isValidValue;
		}
		public void RemoveInvalidValuesFromList(ValueMappingHelper.ValueMappingGroupNameCode groupName, string language, List<string> values, StringBuilder sbResult = null)
		{
			bool bModified;
			bool bRemoved;
			string strValue;

			string parentkey = ValueMappingHelper.GetKey(groupName);
			for (int i = 0; i < values.Count; i++)
			{
				bModified = false;
				bRemoved = false;
				strValue = values[i];

				// Add the group and language prefix to values without it
				switch (groupName)
				{
					case ValueMappingHelper.ValueMappingGroupNameCode.Container_Ebay_Metadata:
						{
							string pattern = ValueMappingHelper.GetKey(ValueMappingHelper.ValueMappingGroupNameCode.Container_Ebay_Metadata);
							switch (language)
							{
								// The US language code is written as "_en_us" in the prefix.
								case Utils.Constants.EBayConstants.Languages_Codes.UNITEDSTATES_ENGLISH:
									{
										pattern += "_en_us";
									}
									break;
								default:
									{
										pattern += "_" + language;
									}
									break;
							}

							if (!strValue.StartsWith(pattern))
							{
								// The prefix uses the language code as given, even for the US
								// case.
								values[i] = ValueMappingHelper.GetKey(groupName) + "_" + language + "_" + values[i];
								bModified = true;
							}
						}
						break;
				}

				// Values outside the group prefix are removed, but empty strings are kept.
				if (!values[i].StartsWith(ValueMappingHelper.GetKey(groupName) + "_") && values[i] != "")
				{
					values.RemoveAt(i);
					// Step back so the entry moved into slot i is not skipped.
					i--;
					bModified = true;
					bRemoved = true;
				}

				// Check against the known mappings
				if (bRemoved == false && values[i] != "")
				{
					// Values already removed above and empty strings skip this check.
					if (!this.IsValidValue(groupName, language, values[i]))
					{
						values.RemoveAt(i);
						i--;
						bModified = true;
					}
				}

				// Added prefixes are reported like removals, with the value as it stood before.
				if (sbResult != null && bModified == true)
				{
					sbResult.Append("\t- " + Resources.InformationGathering_3_UnknownAttribute + " " + ValueMappingHelper.GetKey(groupName) + "_" + language + "_" + strValue);
					sbResult.Append(Environment.NewLine);
				}
			}
		}
	}
}
