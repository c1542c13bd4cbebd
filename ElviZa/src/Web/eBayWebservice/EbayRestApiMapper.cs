/*
 * Holds static methods that each take a JSON string, a ValueMappingsContainer and a language
 * string. The class keeps no fields, so calls need no order and share no state. Each member is
 * marked NoInlining, so the JIT keeps it as its own stack frame.
 */
using ElviZa.Helpers;
using ElviZa.Helpers.Misc;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.CompilerServices;
using System.Web;

namespace ElviZa.Web.eBayWebservice
{
	public class EbayRestApiMapper 
	 {
		 [MethodImpl(MethodImplOptions.NoInlining)]
		 public  static void MapMetapiGetProductSafteyLabelsResponseToValueMappings( string json , ValueMappingsContainer mappingcontainer , string language ) 
		 {
		 }	

		 [MethodImpl(MethodImplOptions.NoInlining)]
		 public  static void MapMetapiGetHazardousMaterialsLabelsResponseToValueMappings( string json , ValueMappingsContainer mappingcontainer , string language ) 
		 {
		 }	

		 [MethodImpl(MethodImplOptions.NoInlining)]
		 public EbayRestApiMapper()
		 {
		 }

	}//end class
}
