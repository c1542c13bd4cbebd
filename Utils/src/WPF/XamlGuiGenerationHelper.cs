/*
 * Builds XAML user-control markup as System.Xml nodes. A caller creates a root UserControl, then
 * nests resources, styles, grids and controls under nodes it already holds; each builder returns
 * the node it creates so later calls can target it. Elements are created in the WPF presentation
 * namespace, and x:Name, x:Key and x:Value attributes in the XAML namespace. AddCommonAttributes
 * writes name, style, grid placement and Text for most control builders.
 * AddNewRowDefintitionXmlToGrid returns the row index that callers pass on as a grid row, and
 * XamlStyleItem describes a style whose setters and data triggers AddStyleToStyleCollection
 * renders.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Utils;

#pragma warning disable CA1056

namespace Utils.WPF {

	public static partial class XamlGuiGenerationHelper {

		public const string GuiIgEditorsNsUri = "http://infragistics.com/Editors";
		public const string GuiIgEditorsNsPrefix = "igEditors";
		public const string GuiLocalWpfUtilsNsUri = "clr-namespace:Utils.WPF;assembly=Utils";
		public const string GuiLocalWpfUtilsNsPrefix = "localWpfUtils";
		public const string GuiXamlNsUri = "http://schemas.microsoft.com/winfx/2006/xaml";
		public const string GuiXamlNsPrefix = "x";
		public const string GuiSysNsUri = "clr-namespace:System;assembly=mscorlib";
		public const string GuiSysNsPrefix = "sys";
		public const string GuiEntityClassesUri = "clr-namespace:AuctionStudio.DAL.EntityClasses;assembly=AuctionStudio.DAL";
		public const string GuiEntityClassesPrefix = "dal.ec";
		public const string GuiDefaultNamespaceUri = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

		/// <summary>
		/// Filled on first read with the five prefix/URI pairs from the constants above. The
		/// default presentation namespace has no prefix and is not listed.
		/// </summary>
		private static Dictionary<string, string> _NameSpacesByPrefix;
		public static Dictionary<string, string> NameSpacesByPrefix {
			get {
				if( _NameSpacesByPrefix == null ) {
					_NameSpacesByPrefix = new Dictionary<string, string>();
					_NameSpacesByPrefix.Add( GuiIgEditorsNsPrefix, GuiIgEditorsNsUri );
					_NameSpacesByPrefix.Add( GuiXamlNsPrefix, GuiXamlNsUri );
					_NameSpacesByPrefix.Add( GuiSysNsPrefix, GuiSysNsUri );
					_NameSpacesByPrefix.Add( GuiLocalWpfUtilsNsPrefix, GuiLocalWpfUtilsNsUri );
					_NameSpacesByPrefix.Add( GuiEntityClassesPrefix, GuiEntityClassesUri );
				}

				return _NameSpacesByPrefix;
			}
		}

		/// <summary>
		/// Creates a new user control XML skeleton with the x_Background as its background.
		/// </summary>
		/// <param name="x_Document"></param>
		/// <param name="x_Background"></param>
		/// <returns></returns>
		public static XmlNode CreateNewUserControl(XmlDocument x_Document, string x_Background) {
			// An empty prefix plus the presentation URI makes the element serialise under the
			// default xmlns.
			XmlNode nUserControl = x_Document.CreateNode( XmlNodeType.Element, string.Empty, "UserControl", GuiDefaultNamespaceUri );
			AppendNamespacesToUserControl( nUserControl );

			var nUCBackground = x_Document.CreateAttribute( "Background" );
			// A null or empty background falls back to the dynamic resource AppLightBrush.
			nUCBackground.Value = string.IsNullOrEmpty( x_Background ) ? "{DynamicResource AppLightBrush}" : x_Background;
			nUserControl.Attributes.Append( nUCBackground );

			return nUserControl;
		}

		/// <summary>
		/// Add a new static resource with an x_Key to to the RootNode.  If the RootNode is not the Resources node, then it will 
		/// be appended, created if necessary, and the returned node will be of type Resources.
		/// </summary>
		/// <param name="x_RootNode"></param>
		/// <param name="x_Key"></param>
		/// <param name="x_NameSpacePrefix"></param>
		/// <param name="x_NameSpace"></param>
		/// <returns></returns>
		public static XmlNode AddStaticResource(XmlNode x_RootNode, string x_TypeName, string x_Key, string x_NameSpacePrefix = "", string x_NameSpace = "") {
			var xRoot = x_RootNode;

			// Name is the qualified name, so only an element literally named Resources is reused.
			// Any other root gets a fresh Resources child on each call, so two calls on the same
			// root produce two Resources elements.
			if( x_RootNode.Name != "Resources" ) {
				xRoot = x_RootNode.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Resources", GuiDefaultNamespaceUri );
				x_RootNode.AppendChild( xRoot );
			}

			// The element is created in x_NameSpace and then given x_NameSpacePrefix. Passing a
			// matching pair such as GuiSysNsPrefix with GuiSysNsUri and type String gives a
			// sys:String element with an x:Key.
			XmlNode nElement = x_RootNode.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, x_TypeName, x_NameSpace );
			xRoot.AppendChild( nElement );
			nElement.Prefix = x_NameSpacePrefix;

			// x:Key names the resource so that StaticResource references elsewhere in the markup
			// can find it.
			var aKey = x_RootNode.OwnerDocument.CreateAttribute( "x", "Key", GuiXamlNsUri );
			aKey.Value = x_Key;
			nElement.Attributes.Append( aKey );

			// The keyed element is returned; its parent is the Resources node.
			return nElement;
		}

		/// <summary>
		/// Adds a ScrollViewer as a child of x_Parent.
		/// </summary>
		/// <param name="x_Parent"></param>
		/// <returns></returns>
		public static XmlNode AddScrollPanel(XmlNode x_Parent) {
			XmlNode nElement = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "ScrollViewer", GuiDefaultNamespaceUri );
			x_Parent.AppendChild( nElement );

			return nElement;
		}

		/// <summary>
		/// Handles Resources the same way as AddStaticResource, then fills an empty Style element
		/// through AddStyleToStyleCollection and returns that Style node.
		/// </summary>
		public static XmlNode AddUserControlResourcesStyle(XmlNode x_RootNode, XamlStyleItem x_Style) {
			var xRoot = x_RootNode;

			if( x_RootNode.Name != "Resources" ) {
				xRoot = x_RootNode.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Resources", GuiDefaultNamespaceUri );
				x_RootNode.AppendChild( xRoot );
			}

			XmlNode nStyle = x_RootNode.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Style", GuiDefaultNamespaceUri );
			xRoot.AppendChild( nStyle );

			return AddStyleToStyleCollection( nStyle, x_Style );
		}

		/// <summary>
		/// The Style element becomes a direct child of x_Control and is returned once filled.
		/// </summary>
		public static XmlNode AddStyleToControl(XmlNode x_Control, XamlStyleItem x_Style) {
			var xStyle = x_Control.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Style", GuiDefaultNamespaceUri );
			x_Control.AppendChild( xStyle );

			return AddStyleToStyleCollection( xStyle, x_Style );
		}

		/// <summary>
		/// x_StyleCollection is the Style element itself: attributes and children are written onto
		/// it and it is returned. Output order is x:Key, optional BasedOn, TargetType, one Setter
		/// per SetPropertyToValues entry, then one DataTrigger per trigger. An empty Key still
		/// writes x:Key with an empty value.
		/// </summary>
		public static XmlNode AddStyleToStyleCollection(XmlNode x_StyleCollection, XamlStyleItem x_Style) {
			var xRoot = x_StyleCollection;

			var aKey = x_StyleCollection.OwnerDocument.CreateAttribute( "x", "Key", GuiXamlNsUri );
			aKey.Value = x_Style.Key;
			xRoot.Attributes.Append( aKey );

			if( !string.IsNullOrEmpty( x_Style.BasedOn ) ) {
				var aBasedOn = x_StyleCollection.OwnerDocument.CreateAttribute( "BasedOn" );
				// BasedOn "BaseStyle" becomes "{StaticResource BaseStyle}"; the doubled braces in
				// the interpolated string produce literal braces.
				aBasedOn.Value = $"{{StaticResource {x_Style.BasedOn}}}";
				xRoot.Attributes.Append( aBasedOn );
			}

			var aTargetType = x_StyleCollection.OwnerDocument.CreateAttribute( "TargetType" );
			// Prefix "sys" with type "String" gives "sys:String"; without a prefix the type name
			// is written bare.
			aTargetType.Value = string.IsNullOrEmpty( x_Style.TargetTypeNsPrefix ) ? x_Style.TargetType : $"{x_Style.TargetTypeNsPrefix}:{x_Style.TargetType}";
			xRoot.Attributes.Append( aTargetType );

			// Style-level setters follow the dictionary's enumeration order and sit directly in
			// the Style element.
			foreach( string key in x_Style.SetPropertyToValues.Keys ) {
				var nSetter = x_StyleCollection.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Setter", GuiDefaultNamespaceUri );
				xRoot.AppendChild( nSetter );

				var aName = x_StyleCollection.OwnerDocument.CreateAttribute( "Property" );
				aName.Value = key;
				nSetter.Attributes.Append( aName );

				var aValue = x_StyleCollection.OwnerDocument.CreateAttribute( "Value" );
				aValue.Value = x_Style.SetPropertyToValues[key];
				nSetter.Attributes.Append( aValue );
			}

			foreach( var trigger in x_Style.Triggers ) {
				var nDataTrigger = x_StyleCollection.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "DataTrigger", GuiDefaultNamespaceUri );
				xRoot.AppendChild( nDataTrigger );

				var bindingConditions = new StringBuilder();
				var bindingValues = new StringBuilder();
				foreach( var condition in trigger.Conditions ) {
					// The condition is always true, so "||" follows every condition and every
					// value. For conditions A and B this builds "A||B||", leaving a trailing
					// separator for the TrimEnd calls below to remove.
					bindingConditions.Append( $"{condition.GetBindingString()}{(true ? "||" : string.Empty)}" );
					bindingValues.Append( $"{condition.GetBindingValue()}{(true ? "||" : string.Empty)}" );
				}
				bindingConditions.TrimEnd( true, "||" );
				bindingValues.TrimEnd( true, "||" );

				// A trigger with no conditions gets no Binding or Value attribute but still
				// receives its setters.
				if( bindingConditions.Length > 0 ) {
					var aBindingCond = x_StyleCollection.OwnerDocument.CreateAttribute( "Binding" );
					// The joined conditions are placed inside an outer Binding, e.g. "{Binding
					// A||B}". The joined values are written as the trigger's Value.
					aBindingCond.Value = $"{{Binding {bindingConditions}}}";
					nDataTrigger.Attributes.Append( aBindingCond );

					var aBindingValue = x_StyleCollection.OwnerDocument.CreateAttribute( "Value" );
					aBindingValue.Value = bindingValues.ToString();
					nDataTrigger.Attributes.Append( aBindingValue );
				}

				// These setters go inside the DataTrigger, so they apply only while its condition
				// holds.
				foreach( string key in trigger.SetPropertyToValues.Keys ) {
					var nSetter = x_StyleCollection.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Setter", GuiDefaultNamespaceUri );
					nDataTrigger.AppendChild( nSetter );

					var aName = x_StyleCollection.OwnerDocument.CreateAttribute( "Property" );
					aName.Value = key;
					nSetter.Attributes.Append( aName );

					var aValue = x_StyleCollection.OwnerDocument.CreateAttribute( "Value" );
					aValue.Value = trigger.SetPropertyToValues[key];
					nSetter.Attributes.Append( aValue );
				}
			}

			return xRoot;
		}

		/// <summary>
		/// Create a new Grid layout within the X_RootNode that is two columns wide (the grid columns themselvs are not created).
		/// </summary>
		/// <param name="x_Parent"></param>
		/// <returns></returns>
		public static XmlNode AddGridLayoutWith2Columns(XmlNode x_Parent) {
			// The grid gets three ColumnDefinition elements: two sized Auto and a final "*" that
			// takes the remaining width. The grid is appended to x_Parent only after the
			// definitions are attached.
			XmlNode nElement = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Grid", GuiDefaultNamespaceUri );

			var xColumnDefintions = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Grid.ColumnDefinitions", GuiDefaultNamespaceUri );
			var xColumnDefinitionsAlpha = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "ColumnDefinition", GuiDefaultNamespaceUri );
			var xColumnDefinitionsAlphaWidth = x_Parent.OwnerDocument.CreateAttribute( "Width" );
			var xColumnDefinitionsNumeric = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "ColumnDefinition", GuiDefaultNamespaceUri );
			var xColumnDefinitionsNumericWidth = x_Parent.OwnerDocument.CreateAttribute( "Width" );
			var xColumnDefinitionsRemaining = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "ColumnDefinition", GuiDefaultNamespaceUri );
			var xColumnDefinitionsRemainingWidth = x_Parent.OwnerDocument.CreateAttribute( "Width" );

			xColumnDefinitionsAlphaWidth.Value = "Auto";
			xColumnDefinitionsAlpha.Attributes.Append( xColumnDefinitionsAlphaWidth );
			xColumnDefinitionsNumericWidth.Value = "Auto";
			xColumnDefinitionsNumeric.Attributes.Append( xColumnDefinitionsNumericWidth );
			xColumnDefinitionsRemainingWidth.Value = "*";
			xColumnDefinitionsRemaining.Attributes.Append( xColumnDefinitionsRemainingWidth );

			xColumnDefintions.AppendChild( xColumnDefinitionsAlpha );
			xColumnDefintions.AppendChild( xColumnDefinitionsNumeric );
			xColumnDefintions.AppendChild( xColumnDefinitionsRemaining );
			nElement.AppendChild( xColumnDefintions );
			x_Parent.AppendChild( nElement );

			return nElement;
		}

		/// <summary>
		/// Creates a new GroupBox guaranteed with a Style setting (so that no bindings will cross over to child controls on update).
		/// </summary>
		/// <param name="x_Parent"></param>
		/// <param name="x_Text"></param>
		/// <param name="x_Style"></param>
		/// <param name="x_GridColumn"></param>
		/// <param name="x_GridRow"></param>
		/// <param name="x_GridColumnSpan"></param>
		/// <returns></returns>
		public static XmlNode AddGroupBox(XmlNode x_Parent, string x_Text, string x_Style = "", int x_GridColumn = 0, int x_GridRow = 0, int x_GridColumnSpan = 0) {
			// The GroupBox is not appended to x_Parent, which only supplies the owner document.
			// x_Text serves as both x:Name and Text, and ColumnSpan is written only when above
			// zero.
			XmlNode nElement = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "GroupBox", GuiDefaultNamespaceUri );
			AddCommonAttributes( nElement, x_Text, x_Text, x_Style, x_GridColumn, x_GridRow, x_GridColumnSpan );

			return nElement;
		}

		/// <summary>
		/// Creates a new TextBlock guaranteed with a Style setting (so that no bindings will cross over to child controls on update).
		/// </summary>
		/// <param name="x_Parent"></param>
		/// <param name="x_Text"></param>
		/// <param name="x_Style"></param>
		/// <param name="x_GridColumn"></param>
		/// <param name="x_GridRow"></param>
		/// <returns></returns>
		public static XmlNode AddTextBlock(XmlNode x_Parent, string x_Text, string x_Style = "", string x_Tooltip = "", int x_GridColumn = 0, int x_GridRow = 0) {
			XmlNode nElement = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "TextBlock", GuiDefaultNamespaceUri );
			// An empty name skips x:Name, so text blocks are unnamed. The node is not appended to
			// x_Parent.
			AddCommonAttributes( nElement, "", x_Text, x_Style, x_GridColumn, x_GridRow, 0 );

			// A tooltip equal to the text is omitted: text "Price" with tooltip "Price" adds no
			// ToolTip attribute.
			if( !string.IsNullOrEmpty( x_Tooltip ) && x_Tooltip != x_Text ) {
				var xToolTipAttribute = x_Parent.OwnerDocument.CreateAttribute( "ToolTip" );
				xToolTipAttribute.Value = x_Tooltip;
				nElement.Attributes.Append( xToolTipAttribute );
			}

			return nElement;
		}

		/// <summary>
		/// Unlike AddCommonAttributes, which skips zero, this writes Grid.Row even for row 0.
		/// </summary>
		public static void MoveControlInGrid(XmlNode x_Control, int x_Row) {
			// Any existing Grid.Row is removed first, so the element ends with exactly one
			// Grid.Row.
			var aMatch = (XmlAttribute)x_Control.Attributes.GetNamedItem( "Grid.Row" );
			if( aMatch != null ) {
				x_Control.Attributes.Remove( aMatch );
			}

			var aAttribute = x_Control.OwnerDocument.CreateAttribute( "Grid.Row" );
			aAttribute.Value = x_Row.ToString();
			x_Control.Attributes.Append( aAttribute );
		}

		/// <summary>
		/// Creates a new ComboBox guaranteed with a Style setting and ItemSource (so that no bindings will cross over to child controls on update).
		/// </summary>
		/// <param name="x_Parent"></param>
		/// <param name="x_Name"></param>
		/// <param name="x_Style"></param>
		/// <param name="x_GridColumn"></param>
		/// <param name="x_GridRow"></param>
		/// <returns></returns>
		public static XmlNode AddComboBox(XmlNode x_Parent, string x_Name, string x_Style = "", int x_GridColumn = 0, int x_GridRow = 0) {
			XmlNode nElement = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "ComboBox", GuiDefaultNamespaceUri );
			// The name is also passed as Text, so the ComboBox gets a Text attribute of the form
			// {sys:String Name}. The node is not appended to x_Parent.
			AddCommonAttributes( nElement, x_Name, x_Name, x_Style, x_GridColumn, x_GridRow, 0 );
			// Reassigns the x:Name that AddCommonAttributes wrote; the ItemsSource path below is
			// derived from it.
			nElement.Attributes["x:Name"].Value = x_Name;

			var aItemSource = x_Parent.OwnerDocument.CreateAttribute( "ItemsSource" );
			// A ComboBox named "Country" binds ItemsSource to "{Binding Path=CountryCollection}".
			aItemSource.Value = $"{{Binding Path={nElement.Attributes["x:Name"].Value}Collection}}";
			nElement.Attributes.Append( aItemSource );

			return nElement;
		}

		public static XmlNode AddComboBoxItem(XmlNode x_ComboBox, string x_DisplayText, string x_Value) {
			XmlNode nElement = x_ComboBox.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "ComboBoxItem", GuiDefaultNamespaceUri );
			// The display text becomes both x:Name and Text, and the item is not appended to
			// x_ComboBox.
			AddCommonAttributes( nElement, x_DisplayText, x_DisplayText, "", 0, 0, 0 );

			// x:Value is created in the XAML namespace.
			var aValue = x_ComboBox.OwnerDocument.CreateAttribute( GuiXamlNsPrefix, "Value", GuiXamlNsUri );
			aValue.Value = x_Value;
			nElement.Attributes.Append( aValue );

			return nElement;
		}

		/// <summary>
		/// Create a standard IG user input control, which can be initialized with this code:
		/// this.xam<x_ControlName>.IsReadOnly = true;
		/// this.xam<x_ControlName>.MaxLength = 225;
		/// this.xam<x_ControlName>.Value = null;
		/// </summary>
		/// <param name="x_Parent"></param>
		/// <param name="x_ControlName"></param>
		/// <param name="x_Style"></param>
		/// <returns></returns>
		public static XmlNode AddIgUserInputControl(XmlNode x_Parent, string x_ControlName, string x_Style = "", string x_Width = "") {
			// x:Name gets a "xam" prefix, so "Price" gives x:Name "xamPrice". IsReadOnly and
			// MaxLength 225 are fixed values, and the node is not appended to x_Parent.
			XmlNode nTextBox = x_Parent.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "TextBox", GuiDefaultNamespaceUri );
			AddCommonAttributes( nTextBox, "xam" + x_ControlName, x_ControlName, x_Style, 0, 0, 0 );
			var xAttribute = x_Parent.OwnerDocument.CreateAttribute( "IsReadOnly" );
			xAttribute.Value = "true";
			nTextBox.Attributes.Append( xAttribute );
			xAttribute = x_Parent.OwnerDocument.CreateAttribute( "MaxLength" );
			xAttribute.Value = "225";
			nTextBox.Attributes.Append( xAttribute );
			// x_ControlName must be non-empty so that AddCommonAttributes has written a Text
			// attribute to overwrite. For "Price" the value {sys:String Price} is replaced by
			// "{Binding Path=Price}".
			nTextBox.Attributes["Text"].Value = $"{{Binding Path={x_ControlName}}}";

			// Width is written only when a value is given; otherwise the layout decides the size.
			if( !string.IsNullOrEmpty( x_Width ) ) {
				var widthAttribute = x_Parent.OwnerDocument.CreateAttribute( "Width" );
				widthAttribute.Value = x_Width;
				nTextBox.Attributes.Append( widthAttribute );
			}

			return nTextBox;
		}

		/// <summary>
		/// Adds all of the common attributes (x:Name, Style, Grid.Column, Grid.Row, Grid.ColumnSpan, and Text) to the x_Node.
		/// </summary>
		/// <param name="nElement"></param>
		/// <param name="x_Name"></param>
		/// <param name="x_Text"></param>
		/// <param name="x_Style"></param>
		/// <param name="x_GridColumn"></param>
		/// <param name="x_GridRow"></param>
		/// <param name="x_GridColumnSpan"></param>
		public static void AddCommonAttributes(XmlNode nElement, string x_Name, string x_Text, string x_Style, int x_GridColumn, int x_GridRow, int x_GridColumnSpan) {
			// Each attribute is added only when it carries information: empty strings and row,
			// column or span values of zero or less are skipped, so Grid's default of 0 applies.
			if( !string.IsNullOrEmpty( x_Name ) ) {
				var aName = nElement.OwnerDocument.CreateAttribute( "x", "Name", GuiXamlNsUri );
				aName.Value = x_Name;
				nElement.Attributes.Append( aName );
			}

			if( !string.IsNullOrEmpty( x_Style ) ) {
				var xStyle = nElement.OwnerDocument.CreateAttribute( "Style" );
				// Style "AppLabeledControl" becomes "{StaticResource AppLabeledControl}".
				xStyle.Value = "{StaticResource " + x_Style + "}";
				nElement.Attributes.Append( xStyle );
			}

			if( x_GridRow > 0 ) {
				var xRow = nElement.OwnerDocument.CreateAttribute( "Grid.Row" );
				xRow.Value = x_GridRow.ToString();
				nElement.Attributes.Append( xRow );
			}

			if( x_GridColumn > 0 ) {
				var xColumn = nElement.OwnerDocument.CreateAttribute( "Grid.Column" );
				xColumn.Value = x_GridColumn.ToString();
				nElement.Attributes.Append( xColumn );
			}

			if( x_GridColumnSpan > 0 ) {
				var xColumnSpan = nElement.OwnerDocument.CreateAttribute( "Grid.ColumnSpan" );
				xColumnSpan.Value = x_GridColumnSpan.ToString();
				nElement.Attributes.Append( xColumnSpan );
			}

			if( !string.IsNullOrEmpty( x_Text ) ) {
				var xText = nElement.OwnerDocument.CreateAttribute( "Text" );

				// The comparison is case-sensitive. Text already starting with "{Bi", such as a
				// {Binding ...} expression, is copied as is. Other text such as Hello becomes
				// "{sys:String Hello}", which needs the sys prefix declared on the root.
				if( x_Text.StartsWith( "{Bi", false, null ) ) {
					xText.Value = x_Text;
				} else {
					xText.Value = "{sys:String " + x_Text + "}";
				}
				nElement.Attributes.Append( xText );
			}
		}

		/// <summary>
		/// Called to create a new row xml node for the x_Grid.
		/// </summary>
		/// <param name="x_Grid"></param>
		/// <returns></returns>
		public static int AddNewRowDefintitionXmlToGrid(XmlNode x_Grid) {
			// The returned number is the count of row definitions that existed before this call,
			// i.e. the index of the new row.
			int nRow = 0;
			// Each call builds a new RowDefinitions block holding one Auto-height row. The
			// counting loop runs before this block is appended, so the new row is not counted.
			XmlNode nRowDefintions = x_Grid.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "Grid.RowDefinitions", GuiDefaultNamespaceUri );
			XmlNode nRowDefinition = x_Grid.OwnerDocument.CreateNode( XmlNodeType.Element, string.Empty, "RowDefinition", GuiDefaultNamespaceUri );
			var xRowDefinition = x_Grid.OwnerDocument.CreateAttribute( "Height" );

			foreach( XmlNode x in x_Grid.ChildNodes ) {
				// Rows in every existing block are summed: blocks holding 2 and 1 rows give 3, the
				// index of the new row.
				if( x.Name == "Grid.RowDefinitions" ) {
					nRow += x.ChildNodes.Count;
				}
			}

			xRowDefinition.Value = "Auto";
			nRowDefinition.Attributes.Append( xRowDefinition );
			nRowDefintions.AppendChild( nRowDefinition );
			x_Grid.AppendChild( nRowDefintions );

			// All row definitions are gathered into the first block and the other blocks are
			// removed, so the grid keeps a single RowDefinitions block.
			var xNamespaceManager = new XmlNamespaceManager( x_Grid.OwnerDocument.NameTable );
			xNamespaceManager.AddNamespace( "p", GuiDefaultNamespaceUri );
			// SelectNodes returns blocks in document order, so index 0 is the earliest block and
			// moved rows go after its existing rows, keeping row order.
			var nRowDefinitionXmlNodes = x_Grid.SelectNodes( "p:Grid.RowDefinitions", xNamespaceManager );
			for( int i = 1; i < nRowDefinitionXmlNodes.Count; ++i ) {
				// AppendChild moves each node out of its old parent, so FirstChild advances on
				// each pass until the block is empty and can be removed.
				while( nRowDefinitionXmlNodes[i].HasChildNodes )
					nRowDefinitionXmlNodes[0].AppendChild( nRowDefinitionXmlNodes[i].FirstChild );
				x_Grid.RemoveChild( nRowDefinitionXmlNodes[i] );
			}

			return nRow;
		}

		/// <summary>
		/// Adds method that adds a tooltipt to a control. 
		/// </summary>
		/// <param name="x_Control"></param>
		/// <param name="x_ToolTip"></param>
		/// <param name="x_ShowOnDisabled"></param>
		public static void SetToolTip(XmlNode x_Control, string x_ToolTip, bool x_ShowOnDisabled) {
			var nAttribute = x_Control.OwnerDocument.CreateAttribute( "ToolTip" );
			nAttribute.Value = x_ToolTip;
			x_Control.Attributes.Append( nAttribute );

			// With x_ShowOnDisabled, the Style is replaced by AppLabeledControl and
			// igEditors:ValueEditor.ShowToolTipOnDisabled="true" is added. Otherwise only an
			// element named exactly TextBlock is underlined; other controls get just the ToolTip.
			if( x_ShowOnDisabled ) {
				SetControlStyle( x_Control, "AppLabeledControl" );
				nAttribute = x_Control.OwnerDocument.CreateAttribute( GuiIgEditorsNsPrefix, "ValueEditor.ShowToolTipOnDisabled", GuiIgEditorsNsUri );
				nAttribute.Value = "true";
				x_Control.Attributes.Append( nAttribute );
			} else if( x_Control.Name == "TextBlock" ) {
				nAttribute = x_Control.OwnerDocument.CreateAttribute( "TextDecorations" );
				nAttribute.Value = "Underline";
				x_Control.Attributes.Append( nAttribute );
			}

		}

		/// <summary>
		/// Called to apply a particular style to x_Control.
		/// </summary>
		/// <param name="x_Control"></param>
		/// <param name="x_Style"></param>
		public static void SetControlStyle(XmlNode x_Control, string x_Style) {
			// Any existing Style is removed first, so the control ends with one Style attribute.
			var nStyleAttribute = (XmlAttribute)x_Control.Attributes.GetNamedItem( "Style" );
			if( nStyleAttribute != null ) {
				x_Control.Attributes.Remove( nStyleAttribute );
			}

			var nAttribute = x_Control.OwnerDocument.CreateAttribute( "Style" );
			nAttribute.Value = "{StaticResource " + x_Style + "}";
			// Prepend places Style before all other attributes in the output.
			x_Control.Attributes.Prepend( nAttribute );
		}

		/// <summary>
		/// Called to extract the XAML Style attribute name from a Xml Name node.
		/// </summary>
		/// <param name="x_Control"></param>
		/// <param name="x_RemoveStyleAttribute"></param>
		/// <returns></returns>
		public static string ExtractStyleAttribute(XmlNode x_Control, bool x_RemoveStyleAttribute) {
			// Returns "" when there is no Style attribute. Trace: "{StaticResource
			// AppHeaderStyle}" loses its 15-character opening and its final brace, leaving "
			// AppHeaderStyle", which Trim turns into "AppHeaderStyle".
			string sReturnStyle = "";
			var nStyleAttribute = (XmlAttribute)x_Control.Attributes.GetNamedItem( "Style" );
			if( nStyleAttribute != null ) {
				// strip off "{x:Static local:ImageHelper.GetGenericLanguage()}" and {StaticResource AppHeaderStyle}" from "{x:Static local:ImageHelper.GetGenericLanguage()}App Name{StaticResource AppHeaderStyle}"
				sReturnStyle = nStyleAttribute.Value;
				const string startBinding = "{StaticResource";
				if( nStyleAttribute.Value.StartsWith( startBinding, false, null ) ) {
					const string endBinding = "}";
					// Strip the StaticResource's curley braces
					sReturnStyle = sReturnStyle.Remove( 0, startBinding.Length );
					sReturnStyle = sReturnStyle.Remove( sReturnStyle.Length - endBinding.Length, endBinding.Length );
				}

				// A value starting with {x:Static keeps only the text after its last closing
				// brace; any other value has trailing braces trimmed.
				sReturnStyle = sReturnStyle.StartsWith( "{x:Static", false, null ) ? sReturnStyle.Substring( sReturnStyle.LastIndexOf( '}' ) + 1 ) : sReturnStyle.TrimEnd( '}' );
				sReturnStyle = sReturnStyle.Trim();

				// The value is read before removal, so the result is the same either way.
				if( x_RemoveStyleAttribute ) {
					x_Control.Attributes.Remove( nStyleAttribute );
				}
			}

			return sReturnStyle;
		}

		/// <summary>
		/// A data holder rendered by AddStyleToStyleCollection. The constructor creates both
		/// collections, so callers can add setters and triggers straight away.
		/// </summary>
		public class XamlStyleItem {

			public XamlStyleItem(string x_Key = "", string x_TargetType = "", string x_TargetTypeNsPrefix = "", string x_BasedOn = "") {
				this.Key = x_Key;
				this.TargetType = x_TargetType;
				this.TargetTypeNsPrefix = x_TargetTypeNsPrefix;
				this.BasedOn = x_BasedOn;

				this.SetPropertyToValues = new Dictionary<string, string>();
				this.Triggers = new List<DataTrigger>();
			}

			public string Key { get; set; }

			public string TargetTypeNsPrefix { get; set; }

			public string TargetType { get; set; }

			public string BasedOn { get; set; }

			/// <summary>
			/// Maps a property name to its setter value, for example "Foreground" to "Red".
			/// </summary>
			public Dictionary<string, string> SetPropertyToValues { get; set; }

			public List<DataTrigger> Triggers { get; set; }

			/// <summary>
			/// All of a trigger's conditions are joined with "||" into a single Binding attribute,
			/// and their values are joined the same way into Value.
			/// </summary>
			public class DataTrigger {

				public DataTrigger() {
					this.Conditions = new List<IDataTriggerCondition>();
					this.SetPropertyToValues = new Dictionary<string, string>();
				}

				public List<IDataTriggerCondition> Conditions { get; set; }

				public Dictionary<string, string> SetPropertyToValues { get; set; }

			}

			/// <summary>
			/// GetBindingString supplies the text placed inside the outer Binding, and
			/// GetBindingValue supplies the matching part of the trigger's Value.
			/// </summary>
			public interface IDataTriggerCondition {

				string GetBindingString();

				string GetBindingValue();

			}

			/// <summary>
			/// Both the binding text and its value are returned exactly as given.
			/// </summary>
			public class DataTriggerCondition : IDataTriggerCondition {

				public DataTriggerCondition(string x_Binding, string x_BindingValue) {
					this.Binding = x_Binding;
					this.BindingValue = x_BindingValue;
				}

				public string Binding { get; set; }

				public string BindingValue { get; set; }

				public string GetBindingString() {
					return this.Binding;
				}

				public string GetBindingValue() {
					return this.BindingValue;
				}

			}

			public class DataTriggerStaticResourceBindingCondition : IDataTriggerCondition {

				public DataTriggerStaticResourceBindingCondition(string x_StaticResourceKey, string x_Property, string x_BindingValue, bool x_RegexBinding = false) {
					this.StaticResourceKey = x_StaticResourceKey;
					this.Property = x_Property;
					this.BindingValue = x_BindingValue;
					this.RegexBinding = x_RegexBinding;
				}

				public string StaticResourceKey { get; set; }

				public string Property { get; set; }

				public string BindingValue { get; set; }

				public bool RegexBinding { get; set; } = true;

				public string GetBindingString() {
					// Key "Settings" with property "IsAdmin" gives "{Binding
					// Source={StaticResource Settings}, Path=IsAdmin}"; doubled braces in the
					// verbatim interpolated string become single braces.
					return $@"{{Binding Source={{StaticResource {this.StaticResourceKey}}}, Path={this.Property}}}";
				}

				public string GetBindingValue() {
					return this.BindingValue;
				}

			}

			public class DataTriggerElementBindingCondition : IDataTriggerCondition {

				public DataTriggerElementBindingCondition(string x_BindingElement, string x_BindingPath, string x_BindingValue, bool x_RegexBinding = false) {
					this.BindingElement = x_BindingElement;
					this.BindingPath = x_BindingPath;
					this.BindingValue = x_BindingValue;
					this.RegexBinding = x_RegexBinding;
				}

				public string BindingElement { get; set; }

				public string BindingPath { get; set; }

				public string BindingValue { get; set; }

				public bool RegexBinding { get; set; } = true;

				public string GetBindingString() {
					// Element "chkActive" with path "IsChecked" gives "{Binding
					// ElementName=chkActive, Path=IsChecked}".
					return $@"{{Binding ElementName={this.BindingElement}, Path={this.BindingPath}}}";
				}

				public string GetBindingValue() {
					return this.BindingValue;
				}

			}

		}

	}

}
