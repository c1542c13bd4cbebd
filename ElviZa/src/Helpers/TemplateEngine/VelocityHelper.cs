using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Contexts;

using ElviZa.BLL.Data.DataClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using NVelocity;

namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// VelocityHelper
	/// </summary>
	public class VelocityHelper
	{
		/// <summary>
		/// Gets all custom user input settings defined in the given template
		/// </summary>
		/// <param name="x_VelocityTemplateFile"></param>
		/// <returns></returns>
		public static List<CustomUserInputSetting> GetDefinedScriptSpecificCustomUserInputSettingInfos(string x_VelocityTemplateFile)
		{
			// Reads the template text through VelocityEvaluator before parsing out the settings.
			return GetDefinedScriptSpecificCustomUserInputSettingInfosFromContent(VelocityEvaluator.Instance.GetFileTextContentStripped(x_VelocityTemplateFile));
		}

		/// <summary>
		/// Gets all custom user input settings defined in the given template content
		/// </summary>
		/// <param name="x_Content"></param>
		/// <returns></returns>
		public static List<CustomUserInputSetting> GetDefinedScriptSpecificCustomUserInputSettingInfosFromContent(string x_Content)
        {
            // Currently always returns null, so callers must handle null rather than an empty
            // list.
            return null;
        }

		/// <summary>
		/// Gets the multi-line value for the given key from the template content
		/// </summary>
		/// <param name="x_Content"></param>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public static string GetMultiLineValue(string x_Content, string x_Key)
        {
            // Always returns null.
            return null;
        }

		/// <summary>
		/// Gets the value of a key in a template
		/// </summary>
		/// <param name="x_Template">entire template file for script</param>
		/// <param name="x_Key">e.g. Name:</param>
		/// <returns></returns>
		public static string GetValue(string x_Template, string x_Key)
        {
            // Always returns null.
            return null;
        }

        #region GetBookStockInfo
		
		/// <summary>
		/// Gets the stock information
		/// </summary>
		/// <param name="x_TransactionDBID">The Transaction Id</param>
		/// <param name="x_StockItemDBID">The Stock Item Id</param>
		/// <returns></returns>
		public static List<BookStockInfo> GetBookStockInfo(int x_TransactionDBID, int x_StockItemDBID)
        {
            // Always returns null.
            return null;
        }
		
		/// <summary>
		/// Gets the StockItem
		/// </summary>
		/// <param name="x_StockItemDBID">The Stock Item Id</param>
		/// <returns></returns>
		public static VelocityStockRowInfo GetStockItem(int x_StockItemDBID)
        {
            // Always returns null.
            return null;
        }
		
		/// <summary>
		/// Gets the StockItem ChildsList
		/// </summary>
		/// <param name="x_StockItemDBID">The Stock Item Id</param>
		/// <param name="x_TransactionDBID">The Transaction Id</param>
		/// <returns></returns>
		public static List<VelocityStockRowInfo> GetStockItemChildsList(int x_StockItemDBID, int x_TransactionDBID)
        {
            // Always returns null.
            return null;
        }
		#endregion
	}
}
