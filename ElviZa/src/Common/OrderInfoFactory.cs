/*
 * Builds ListLabelOrderInfo objects that describe an order's letter print output. It resolves the
 * template file, names the output file after the order id and template type, then prepares the
 * info's tables before returning it. The id-based Create fetches the order through the caller's
 * adapter and passes it on to the entity-based Create. Template names are looked up under the
 * document templates path first and then under the default templates folder.
 */
using System;
using System.Runtime.CompilerServices;
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.TemplateEngine;
using Utils;
using SD.LLBLGen.Pro.ORMSupportClasses;
using AE = ElviZa.AppEngine;

namespace ElviZa.Common
{
	public class OrderInfoFactory
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OrderInfoFactory()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ListLabelOrderInfo Create(TemplateType x_TemplateType, TemplateInfoEntry x_TemplateInfoEntry, string x_OutputFolder, int x_iApAppOrderId, DataAccessAdapterBase x_Adapter)
		{
			// The order is filled by the caller's adapter, and that same adapter is also handed on
			// to the ListLabelOrderInfo.
			ApOrdersEntity order = new ApOrdersEntity(x_iApAppOrderId);
			x_Adapter.FetchEntity(order);
			return OrderInfoFactory.Create(x_TemplateType, x_TemplateInfoEntry, x_OutputFolder, order, x_Adapter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ListLabelOrderInfo Create(TemplateType x_TemplateType, TemplateInfoEntry x_TemplateInfoEntry, string x_OutputFolder, ApOrdersEntity order, DataAccessAdapterBase x_Adapter)
		{
			string templateFilePath;
			// A full path is used as given. A bare name is tried in the document templates path,
			// then in the default folder, and an ArgumentException is thrown if neither file
			// exists.
			if (TemplateEntry.IsPathFull(x_TemplateInfoEntry.PrintTemplate))
			{
				templateFilePath = x_TemplateInfoEntry.PrintTemplate;
			}
			else
			{
				templateFilePath = AE.BuildPath(Vars.PathDocTemplates, x_TemplateInfoEntry.PrintTemplate);
				if (!AE.FileExists(templateFilePath))
				{
					templateFilePath = AE.BuildPath(AppConstants.FolderTemplatesDefault, x_TemplateInfoEntry.PrintTemplate);
					if (!AE.FileExists(templateFilePath))
					{
						throw new ArgumentException("Either '" + x_TemplateInfoEntry.PrintTemplate + "' or '" + templateFilePath + "'");
					}
				}
			}
			// For example, folder "C:\Out", order 42 and template type 305 give
			// "C:\Out\LetterOutput-00000042-305.ictll". A null folder concatenates as empty text.
			string nameOutput = string.Concat(new string[]
			{
				x_OutputFolder,
				"\\LetterOutput-",
				order.ApOrderID.ToString("00000000"),
				"-",
				((int)x_TemplateType).ToString(),
				".ictll"
			});
			ListLabelOrderInfo listLabelOrderInfo = new ListLabelOrderInfo(templateFilePath, nameOutput, order, x_TemplateType, x_TemplateInfoEntry.SendToPos, x_TemplateInfoEntry.BillToRefNo, false, -1, true, x_OutputFolder != null, Vars.Is64bitProcess, true, false, x_Adapter);
			listLabelOrderInfo.PrepareTables();
			return listLabelOrderInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ListLabelOrderInfo Create(ApOrdersEntity order, string x_Template)
		{
			// If neither folder holds the template, GetTemplateFilePath shows a warning and
			// returns null, and that null is passed on as the template path.
			string templateFilePath = OrderInfoFactory.GetTemplateFilePath(x_Template, order.IsB2B() ? "B2B" : "B2C");

			// Unlike the overload above, the output goes to the fixed output folder and the number
			// comes from the order's own TemplateSelected.
			string nameOutput = AE.BuildPath(AppConstants.FolderOutput, 
				"LetterOutput-" + order.ApOrderID.ToString("00000000") + "-" + ((int)order.TemplateSelected).ToString() + ".ictll");
			ListLabelOrderInfo listLabelOrderInfo = new ListLabelOrderInfo(templateFilePath, nameOutput, order, false, -1, true, false, Vars.Is64bitProcess, true);
			listLabelOrderInfo.PrepareTables();
			return listLabelOrderInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetTemplateFilePath(string sTemplate, string x_DebugInfo)
		{
			string filePath = AE.BuildPath(Vars.PathDocTemplates, sTemplate);
			if (!AE.FileExists(filePath))
			{
				filePath = AE.BuildPath(AppConstants.FolderTemplatesDefault, sTemplate);
				if (!AE.FileExists(filePath))
				{
					AppAlert.ShowWarningMsgBox(LetterOutputError.TemplateFileNoForB2BOrders, null, AppConstants.FileTemplates, new string[] { x_DebugInfo, filePath, sTemplate });
					return null;
				}
			}
			return filePath;
		}
	}
}
