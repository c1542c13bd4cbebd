using System;
using System.Text;
using System.Xml;

namespace Utils.WPF {
	public static partial class XamlGuiGenerationHelper {
		/// <summary>
		/// Declares on the UserControl root the namespace prefixes that generated elements use.
		/// </summary>
		private static void AppendNamespacesToUserControl( XmlNode x_UserControl ) {
			AppendNamespace( x_UserControl, GuiXamlNsPrefix, GuiXamlNsUri );
			AppendNamespace( x_UserControl, GuiIgEditorsNsPrefix, GuiIgEditorsNsUri );
			AppendNamespace( x_UserControl, GuiLocalWpfUtilsNsPrefix, GuiLocalWpfUtilsNsUri );
			AppendNamespace( x_UserControl, GuiSysNsPrefix, GuiSysNsUri );
			AppendNamespace( x_UserControl, GuiEntityClassesPrefix, GuiEntityClassesUri );
		}

		private static void AppendNamespace( XmlNode x_Node, string x_Prefix, string x_Uri ) {
			XmlAttribute aNs = x_Node.OwnerDocument.CreateAttribute( "xmlns", x_Prefix, "http://www.w3.org/2000/xmlns/" );
			aNs.Value = x_Uri;
			x_Node.Attributes.Append( aNs );
		}
	}

	public static class GenerationExtensions {
		/// <summary>
		/// Removes x_Text from the end of the builder, every repeat of it when x_All is set.
		/// </summary>
		public static StringBuilder TrimEnd( this StringBuilder x_Sb, bool x_All, string x_Text ) {
			while( x_Text.Length > 0 && x_Sb.Length >= x_Text.Length && x_Sb.ToString( x_Sb.Length - x_Text.Length, x_Text.Length ) == x_Text ) {
				x_Sb.Length -= x_Text.Length;
				if( !x_All )
					break;
			}
			return x_Sb;
		}

		/// <summary>
		/// Runs x_Action x_Count times, with the index 0 to x_Count - 1.
		/// </summary>
		public static void TimesDoAction( this int x_Count, Action<int> x_Action ) {
			for( int i = 0; i < x_Count; ++i )
				x_Action( i );
		}
	}
}
