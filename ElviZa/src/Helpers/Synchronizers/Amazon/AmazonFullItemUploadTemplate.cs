using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Helpers;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.DataTypes;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
    public class AmazonFullItemUploadTemplate
    {
		private string _TemplatePath;
		private string _Xml;

		#region nested classes

		class AmazonFullItemUploadTemplatMappingData
        {
			#region neue Felder erstmalig im AmazonFullItemUploadTemplatMappingData für vollständigen Upload

			/// <summary>
			/// wird auch im Massenupload befüllt; muss in allen Exit Anweisungen des Mappings befüllt werden!
			/// </summary>
			public string SmartCategoryID { get; set; } // String; 0 wenn nix Smart
			/// <summary>
			/// Set when the template is recognised as the variation template.
			/// </summary>
			public bool IsVariation { get; set; } // wenn man Template "Variation" erkennt
            /// <summary>
            /// Only meaningful together with IsVariation; false for every item that is not the
            /// variation parent.
            /// </summary>
            public bool IsParentStockItem { get; set; } = false; // wenn man Template "Variation" und anhand der IsParentStockItemPropertyID in AX Feld "IsParentStockItem" den Parent erkennt

            /// <summary>
            /// Des wird dann als Dict der Fieldnames verwendet.
            /// </summary>
            public Dictionary<string, object> AdditionalAmazonData { get; set; }

            /// <summary>
            /// Die für eine Variation im AdditionalAmazonData beim Parent gesetzten Werte werden hier reingemergt, falls der Wert noch nicht gesetzt ist.
            /// </summary>
            public Dictionary<string, object> AdditionalAmazonDataParent { get; set; }

			#endregion
		}

		#endregion
	}
}
