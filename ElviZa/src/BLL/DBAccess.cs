using System;
using System.Windows.Forms;
using ElviZa.Config;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.Business
{
    /// <summary>The result of a save with the message to show for it (the older generation's result model, as FGenerateSupplierOrders names it).</summary>
    public class EditResultAction
    {
        public EditResultType ResultType { get; set; }
        public string MessageText { get; set; }
        public string MessageTextDetailed { get; set; }
        public string MessageCustomCaption { get; set; }
    }

    /// <summary>Saves through this DAL's adapter.</summary>
    public static class DBAccess
    {
        /// <summary>Saves the entities (x_Recurse: with their related entities) in one transaction; a failure gives its message.</summary>
        public static EditResultAction Save(IEntityCollection2 x_Entities, bool x_Recurse)
        {
            EditResultAction result = new EditResultAction { ResultType = EditResultType.Succeeded };
            try
            {
                using (DataAccessAdapterBase adapter = DataAccessAdapterFactory.CreateAdapter())
                {
                    adapter.SaveEntityCollection(x_Entities, true, x_Recurse);
                }
            }
            catch (Exception ex)
            {
                result.ResultType = EditResultType.Failed;
                result.MessageText = ex.Message;
                result.MessageTextDetailed = ex.ToString();
            }
            return result;
        }
    }

    /// <summary>Shows a save's result to the user.</summary>
    public static class ResultHandler
    {
        public static DialogResult Handle(EditResultAction x_Result, IWin32Window x_Owner, MessageBoxButtons x_Buttons)
        {
            return MessageBox.Show(x_Owner, x_Result.MessageText, x_Result.MessageCustomCaption, x_Buttons,
                x_Result.ResultType == EditResultType.Succeeded ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }
    }
}
