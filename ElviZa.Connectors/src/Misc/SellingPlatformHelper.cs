/*
 * Repackages an XML document for consumers that also need to know how its values are formatted:
 * the original root element and a block of format settings become siblings under a new outer root.
 * Only the boolean flag varies per call; the decimal and date/time patterns are fixed strings.
 */
using System;
using System.Xml;

namespace ElviZa.Connectors.Misc
{
   public class SellingPlatformHelper
   {
      #region static methods

      /// <summary>
      /// Wraps the root node of x_Xml into a new root node and adds
      /// a "format_types" node with the decimal format, the date/time format
      /// and the flag whether the total gross amount contains the shipping costs.
      /// </summary>
      public static string AddFormatInfo( string x_Xml,
         bool x_TotalGrossAmountContainsShippingCosts = true )
      {
         var xdoc = new XmlDocument();
         xdoc.LoadXml( x_Xml );
         // The path matches only a document element named exactly "root"; any other element name,
         // including a difference in case, ends in the exception below.
         var rootNode = xdoc.SelectSingleNode( "root" );
         if ( rootNode == null )
         {
            throw new Exception( "Root node expected." );
         }
         var decimalTypeNode = xdoc.CreateNode( XmlNodeType.Element, "Decimal", "" );
         var decimalFormatNode = xdoc.CreateNode( XmlNodeType.Element, "string", "" );
         decimalFormatNode.InnerText = "#,##0.00";
         decimalTypeNode.AppendChild( decimalFormatNode );


         var dateTimeTypeNode = xdoc.CreateNode( XmlNodeType.Element, "DateTime", "" );
         var dateTimeFormatNode = xdoc.CreateNode( XmlNodeType.Element, "string", "" );
         // e.g. tt.MM.2018 13:29
         dateTimeFormatNode.InnerText = "dd.MM.yyyy HH:mm";
         dateTimeTypeNode.AppendChild( dateTimeFormatNode );

         var totalGrossAmountContainsShippingCostsNode = xdoc.CreateNode( XmlNodeType.Element, "TotalGrossAmountContainsShippingCosts", "" );
         var totalGrossAmountContainsShippingCostsValueNode = xdoc.CreateNode( XmlNodeType.Element, "bool", "" );
         // Written explicitly in lower case, as XML booleans are, rather than as bool.ToString's
         // "True".
         totalGrossAmountContainsShippingCostsValueNode.InnerText = x_TotalGrossAmountContainsShippingCosts ? "true" : "false";
         totalGrossAmountContainsShippingCostsNode.AppendChild( totalGrossAmountContainsShippingCostsValueNode );

         var typeNode = xdoc.CreateNode( XmlNodeType.Element, "format_types", "" );
         typeNode.AppendChild( decimalTypeNode );
         typeNode.AppendChild( dateTimeTypeNode );
         typeNode.AppendChild( totalGrossAmountContainsShippingCostsNode );

         var resultRootNode = xdoc.CreateNode( XmlNodeType.Element, "root", "" );
         // AppendChild moves the original root out of the document and into the new element, and
         // that element itself is never attached to xdoc.
         resultRootNode.AppendChild( rootNode );
         resultRootNode.AppendChild( typeNode );

         // Serializes just the new element, with no XML declaration, so "<root><order/></root>"
         // becomes
         // "<root><root><order/></root><format_types><Decimal>…</Decimal><DateTime>…</DateTime><TotalGrossAmountContainsShippingCosts><bool>true</bool></TotalGrossAmountContainsShippingCosts></format_types></root>".
         return resultRootNode.OuterXml;
      }

      #endregion
   }
}
