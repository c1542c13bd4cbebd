/*
 * Maps group codes to stored key strings, stores ValueMappingsContainer objects as serialized text
 * in the settings store under a key, and builds the eBay metadata container. The create method
 * names its groups through GetKey and sets the container's own Key, and saving uses that Key.
 * Loading takes the key as a separate argument, so the caller must pass the same key that was used
 * when saving.
 */
using System;
using System.Collections.Generic;

namespace ElviZa.Helpers.Misc
{
	// A list of ValueMappings is grouped in ValueMappingGroups
	// Multiple ValueMappingGroups are grouped in a ValueMappingsContainer which is stored in the DB
	public class ValueMappingHelper
	{
		/// <summary>
		/// Each member needs a case in GetKey; a member added without one makes GetKey throw.
		/// </summary>
		public enum ValueMappingGroupNameCode
		{
			Container_Ebay_Metadata,
			eBay_Metadataapi_Productsafetylabels_Statements,
			eBay_Metadataapi_Productsafetylabels_Pictograms,
			eBay_Metadataapi_Harardouslabels_SignalWords,
			eBay_Metadataapi_Harardouslabels_Statements,
			eBay_Metadataapi_Harardouslabels_Pictograms,
		}

		/// <summary>
		/// Maps each code to its stored group key; an unknown code throws.
		/// </summary>
		public static string GetKey(ValueMappingGroupNameCode x_GroupnameCode)
		{
			string key;
			switch (x_GroupnameCode)
			{
				case ValueMappingGroupNameCode.Container_Ebay_Metadata:
					{
						key = Utils.Constants.EBayConstants.Container_Shortcuts.CONTAINER_EBAY_METADATA;
					}
					break;
				case ValueMappingGroupNameCode.eBay_Metadataapi_Productsafetylabels_Statements:
					{
						key = Utils.Constants.EBayConstants.Container_Shortcuts.EBAY_METADATAAPI_PRODUCTSAFETYLABELS_STATEMENTS;
					}
					break;
				case ValueMappingGroupNameCode.eBay_Metadataapi_Productsafetylabels_Pictograms:
					{
						key = Utils.Constants.EBayConstants.Container_Shortcuts.EBAY_METADATAAPI_PRODUCTSAFETYLABELS_PICTOGRAMS;
					}
					break;
				case ValueMappingGroupNameCode.eBay_Metadataapi_Harardouslabels_SignalWords:
					{
						key = Utils.Constants.EBayConstants.Container_Shortcuts.EBAY_METADATAAPI_HARARDOUSLABELS_SIGNALWORDS;
					}
					break;
				case ValueMappingGroupNameCode.eBay_Metadataapi_Harardouslabels_Statements:
					{
						key = Utils.Constants.EBayConstants.Container_Shortcuts.EBAY_METADATAAPI_HARARDOUSLABELS_STATEMENTS;
					}
					break;
				case ValueMappingGroupNameCode.eBay_Metadataapi_Harardouslabels_Pictograms:
					{
						key = Utils.Constants.EBayConstants.Container_Shortcuts.EBAY_METADATAAPI_HARARDOUSLABELS_PICTOGRAMS;
					}
					break;
				default:
					{
						// Also reached for cast integers that name no member, e.g. code 99 gives
						// the message "99 is not a valid ValueMappingGroupNameCode".
						throw new Exception(x_GroupnameCode + " is not a valid ValueMappingGroupNameCode");
					}
			}
			return key;
		}
		/// <summary>
		/// The container stored under the key in the settings store, or null.
		/// </summary>
		public static ValueMappingsContainer LoadValueMappingsContainerFromDB(string key)
		{
			// A missing entry returns null here without attempting to deserialize.
			string xml = (string)ElviZa.Config.Settings.Instance.GetValue(key);
			return xml == null ? null : Utils.DataManipulation.SerializeHelper.FromString<ValueMappingsContainer>(xml);
		}

		public static void SaveValueMappingsContainerToDB(ValueMappingsContainer container)
		{
			// The container's Key is the storage key, so whatever was stored under it before is
			// replaced; it should be set before saving.
			ElviZa.Config.Settings.Instance.SetValue(container.Key, Utils.DataManipulation.SerializeHelper.ToString(container));
		}
		public static ValueMappingsContainer CreateeBayMetadataValueMappingsContainer()
		{
			ValueMappingHelper.ValueMappingGroupNameCode groupNameCode = ValueMappingHelper.ValueMappingGroupNameCode.Container_Ebay_Metadata;
			string language;
			// Both language groups below share this group name and differ only by language.
			string mappingGroupName = ValueMappingHelper.GetKey(groupNameCode);

			var container = new ValueMappingsContainer();
			// This storage key is separate from the group name, and loading must use this key.
			container.Key = Utils.Constants.EBayConstants.MetadataValueMappingsKey;

			// Add mappings
			// US
			language = Utils.Constants.EBayConstants.Languages_Codes.UNITEDSTATES_ENGLISH;
			// US and UK get the same list from the static text file.
			container.AddRange(mappingGroupName, language, ElviZa.Connectors.eBayMetaDataConnector.LoadValueMappingsFromStaticTextFile());

			// UK
			language = Utils.Constants.EBayConstants.Languages_Codes.UNITEDKINGDOM_ENGLISH;
			// The language differs from the US call, so GetGroup makes a second group instead of
			// appending to the first.
			container.AddRange(mappingGroupName, language, ElviZa.Connectors.eBayMetaDataConnector.LoadValueMappingsFromStaticTextFile());

			return container;
		}
	}
}
