/*
 * Renders NVelocity templates against application data, returns the text and writes it to an
 * output file when one is named. Public entry points gather orders or stock items loaded by
 * database ID, converted documents, a sales report or caller variables. They put these into a
 * VelocityContext under fixed names such as "currentorder", "orders" or "stockitems" and
 * re-initialise the shared engine _VE with macro library folders. File templates are merged by the
 * engine, and the merged text is evaluated again in InternalProcessTemplate, which returns the
 * result and writes the file. Output encoding follows the output file's extension, an XML encoding
 * declaration or an "#outputencoding" template comment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using ElviZa.BLL;
using ElviZa.BLL.Data.DataClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Helpers.Converters;
using NVelocity;
using NVelocity.App;
using NVelocity.Runtime;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.TemplateEngine
{
    public class VelocityWrapper
    {
        /// <summary>
        /// One engine per wrapper, shared by all calls on it; every entry point calls Init on it
        /// again with its own macro folders before rendering.
        /// </summary>
        protected VelocityEngine _VE;
        /// <summary>
        /// Set back to null by the template-file form of InitVelocityEngine, so values assigned
        /// before a file-based render do not survive it.
        /// </summary>
        public Dictionary<string, object> ScriptSpecificUserInputParameter { get; set; }

        public VelocityWrapper()
        {
            _VE = new VelocityEngine();
            ScriptSpecificUserInputParameter = null;
        }

        /// <summary>
        /// The rendered text is only written to x_OutputFile and not returned. Templates see the
        /// tables as "salesreportdatatables" and the summary as "reportsummary".
        /// </summary>
        public void ProcessVelocitySalesReportTemplate(ArrayList x_SalesReportDataTables, ReportSummaryInfo x_ReportInfo, string templateFile, string x_OutputFile)
        {
            InitVelocityEngine(_VE, templateFile);
            VelocityContext context = new VelocityContext();

            context.Put("salesreportdatatables", x_SalesReportDataTables);
            context.Put("reportsummary", x_ReportInfo);
            // Encoding.UTF8 for .xml or .pbxml targets; otherwise null, which
            // InternalProcessTemplate turns into UTF-8 without a byte order mark.
            System.Text.Encoding outputenc = GetOutputEncodingFromFile(x_OutputFile);

            string x_Result = ProcessVelocityTemplate(context, templateFile, null, x_OutputFile, outputenc);
        }

        public string ProcessVelocityTemplate(VelocityOrderInfo x_Order, string templateFile, string x_OutputFile)
        {
            InitVelocityEngine(_VE, templateFile);
            VelocityContext context = new VelocityContext();

            context.Put("currentorder", x_Order);
            System.Text.Encoding outputenc = GetOutputEncodingFromFile(x_OutputFile);

            string x_Result = ProcessVelocityTemplate(context, templateFile, null, x_OutputFile, outputenc);
            return x_Result;
        }

        public string ProcessVelocityTemplateDocuments(List<int> x_DocumentDBIDs, ElviZa.Config.DocumentType x_DocumentType, string x_TemplateFile, string x_OutputFile)
        {
            // Documents are read through the thread-local transaction manager, and the converter
            // fills the context according to x_DocumentType.
            IEnumerator<Document> x_DocumentEnumerator = Document.GetEnumeratorForMultipleDocuments(x_DocumentDBIDs, TransactionManager.GetThreadLocalInstance());

            VelocityContext context = Converters.Converter.ConvertUsingVelocity(x_DocumentType, x_DocumentEnumerator);

            // Only this entry point resolves the template name to a full path under the reports
            // folder; the others take the path as given. All initialise the engine with the shared
            // macro folders.
            x_TemplateFile = new TemplateTextProvider().GetTemplateFullPathToFile(x_TemplateFile, TemplateProviderRequestType.Reports);
            InitVelocityEngine(_VE, x_TemplateFile);

            // The null output encoding makes InternalProcessTemplate write UTF-8 without a byte
            // order mark, whatever the output file's extension.
            string x_Result = ProcessVelocityTemplate(context, x_TemplateFile, null, x_OutputFile, null);

            return x_Result;
        }

        /// <summary>
        /// Loads every order by ID, together with its auction payments and shipments, before any
        /// VelocityOrderInfo is built. All loading goes through the same thread-local transaction
        /// manager, whose error status is reset first.
        /// </summary>
        public string ProcessVelocityTemplateOrders(List<int> x_OrderDBIDs, string templateFile, string x_OutputFile)
        {
            OrderCollection x_Orders = new OrderCollection();
            ITransactionManager x_ParentTransActionManager = TransactionManager.GetThreadLocalInstance();
            x_ParentTransActionManager.ResetErrorStatus();
            
            foreach (var ID in x_OrderDBIDs)
            {
                var x_Order = OrderEntity.GetOrderByDBID(x_ParentTransActionManager, ID);
                x_Orders.Add(x_Order);
                x_Order.LoadAuctionPaymentsAndShipments(x_ParentTransActionManager);
            }

            List<VelocityOrderInfo> x_OrderInfoList = new List<VelocityOrderInfo>();

            foreach (var x_Order in x_Orders)
            {
                    x_OrderInfoList.Add(new VelocityOrderInfo(x_Order, x_ParentTransActionManager));
            }

            return ProcessVelocityTemplate(new List<VelocityDataObject> { new VelocityDataObject("orders", x_OrderInfoList) }, templateFile, x_OutputFile);
        }

        /// <summary>
        /// Accepts only OrderEntity elements. The first element of any other type aborts with a
        /// BusinessRuleViolation naming that type, before anything is rendered.
        /// </summary>
        public string ProcessVelocityTemplate(ArrayList x_Orders, string templateFile, string x_OutputFile)
        {
            List<VelocityOrderInfo> x_OrderInfoList = new List<VelocityOrderInfo>();

            foreach (var x_Order in x_Orders)
            {
                if (x_Order is OrderEntity)
                    x_OrderInfoList.Add(new VelocityOrderInfo(x_Order as OrderEntity));
                else
                    throw new BusinessRuleViolation("received order of type " + x_Order.GetType().Name);
            }

            return ProcessVelocityTemplate(new List<VelocityDataObject> { new VelocityDataObject("orders", x_OrderInfoList) }, templateFile, x_OutputFile);
        }

        /// <summary>
        /// Stock items are loaded one by one by ID and reach the template as the list "stockitems".
        /// </summary>
        public string ProcessVelocityTemplateStockItems(List<int> x_StockItemDBIDs, string templateFile, string x_OutputFile)
        {
            var x_Items = new List<StockItemEntity>();
            var x_TAMGR = TransactionManager.GetThreadLocalInstance();
            foreach (var x_ID in x_StockItemDBIDs)
            {
                x_Items.Add(StockItemAccess.GetStockItemByDBID(x_TAMGR, x_ID));
            }
            List<VelocityStockItemInfo> x_StockItemInfoList = new List<VelocityStockItemInfo>();

            foreach (var x_Stockitem in x_Items)
            {
                    x_StockItemInfoList.Add(new VelocityStockItemInfo(x_Stockitem));
            }

            return ProcessVelocityTemplate(new List<VelocityDataObject> { new VelocityDataObject("stockitems", x_StockItemInfoList) }, templateFile, x_OutputFile);
        }

        /// <summary>
        /// Each data object becomes one context variable, so a later object with the same Name
        /// replaces the earlier value.
        /// </summary>
        public string ProcessVelocityTemplate(List<VelocityDataObject> x_Data, string templateFile, string x_OutputFile)
        {
            InitVelocityEngine(_VE, templateFile);
            VelocityContext context = new VelocityContext();

            foreach (var item in x_Data)
            {
                context.Put(item.Name, item.Data);
            }

            System.Text.Encoding outputenc = GetOutputEncodingFromFile(x_OutputFile);

            var x_Result = ProcessVelocityTemplate(context, templateFile, null, x_OutputFile, outputenc);
            return x_Result;
        }

        /// <summary>
        /// Applies to inline template text and to files read by LoadTemplate. Templates the engine
        /// loads itself through GetTemplate are not rewritten here.
        /// </summary>
        private string PreprocessTemplate(string x_TemplateContent, bool x_ConvertEnclosedParameters = true)
        {
            // The lazy match stops at the first closing brace, so two placeholders on one line,
            // e.g. "${a} ${b}", are captured as separate parameters.
            if (x_ConvertEnclosedParameters)
                x_TemplateContent = Regex.Replace(x_TemplateContent, @"\${(?<ParameterDefinition>.*?)}", "$(${${<ParameterDefinition>})");
            return x_TemplateContent;
        }

        /// <summary>
        /// Renders text held in memory, with macros looked up in the current working directory. No
        /// output file is passed on, so nothing is written to disk, and "&amp;lt;" and "&amp;gt;"
        /// in the result are decoded by PostProcessOutput.
        /// </summary>
        public string ProcessVelocityTemplate_TemplateText(string x_TemplateContent, Dictionary<string, object> x_Variables)
        {
            x_TemplateContent = PreprocessTemplate(x_TemplateContent);
            InitVelocityEngine(_VE, x_TemplateContent, Environment.CurrentDirectory);
            VelocityContext context = new VelocityContext();

            if (x_Variables != null)
                foreach (var variable in x_Variables)
                {
                    context.Put(variable.Key, variable.Value);
                }

            System.Text.Encoding outputenc = Encoding.UTF8;
            // An encoding="..." declaration anywhere in the text selects the encoding; an unknown
            // name makes Encoding.GetEncoding throw ArgumentException.
            var enc = GetXmlEncoding(x_TemplateContent, null);
            if (enc != null)
                outputenc = enc;

            string x_Result = PostProcessOutput(ProcessVelocityTemplate(context, null, outputenc, new StringReader(x_TemplateContent)));
            return x_Result;
        }

        /// <summary>
        /// Renders an in-memory item design template with an empty context and macros from
        /// templateFolder. The output encoding comes from an "#outputencoding" comment and defaults
        /// to UTF-8.
        /// </summary>
        public string ProcessVelocityTemplate_ItemDesignTemplate(string x_TemplateContent, string templateFolder, string x_OutputFile)
        {
            x_TemplateContent = PreprocessTemplate(x_TemplateContent);
            InitVelocityEngine(_VE, x_TemplateContent, templateFolder);
            VelocityContext context = new VelocityContext();

            var inputenc = GetVelocityInputEncoding(x_TemplateContent, Encoding.GetEncoding("UTF-8"));
            var outputenc = GetVelocityOutputEncoding(x_TemplateContent, Encoding.GetEncoding("UTF-8"));

            return ProcessVelocityTemplate(context, x_OutputFile, outputenc, new StringReader(x_TemplateContent));
        }

        /// <summary>
        /// Exposes a stock item as "stockitemcurrent" and an order as "currentorder"; any other
        /// entity adds nothing to the context.
        /// </summary>
        public static void AddVelocityObjectForEntity(VelocityContext x_Context, EntityBase2 x_Entity)
        {
            switch (x_Entity.LLBLGenProEntityName)
            {
                case "StockItemEntity":
                {
                    x_Context.Put("stockitemcurrent", new VelocityStockItemInfo((StockItemEntity)x_Entity));
                    return;
                }
                // Reached for any non-null entity name other than "StockItemEntity", and it
                // applies only when the entity is an OrderEntity.
                case string _ when x_Entity is OrderEntity oeo:
                {
                    x_Context.Put("currentorder", new VelocityOrderInfo(oeo));
                    return;
                }
            }
        }

        /// <summary>
        /// Uses a fresh wrapper, so no other wrapper's engine is re-initialised. Unlike the text
        /// entry points, the script is not passed through PreprocessTemplate.
        /// </summary>
        public static string ProcessVelocityTemplate_FileCopyEngineExecuteScalarScript(string x_ScriptContent, EntityBase2 x_Entity)
        {
            var x_Wrapper = new VelocityWrapper();
            VelocityContext context = new VelocityContext();
            AddVelocityObjectForEntity(context, x_Entity);

            // A leading byte order mark is removed; an empty script is left as it is.
            if (x_ScriptContent.Length > 0 && Tools.StringIsBOM(x_ScriptContent.Substring(0, 1)))
            {
                x_ScriptContent = x_ScriptContent.Substring(1);
            }

            var temp  = ElviZa.Config.Globals.CommonApplicationConfigFolder;
            // The rendered script is also written to this fixed "x.xml" file in the common
            // application config folder, as UTF-8, replacing any previous content.
            string x_dummyfile = temp + Path.DirectorySeparatorChar + "x.xml";
            x_Wrapper.InitVelocityEngine(x_Wrapper._VE, x_ScriptContent, Environment.CurrentDirectory);

            return x_Wrapper.ProcessVelocityTemplate(context, x_dummyfile, Encoding.UTF8, new StringReader(x_ScriptContent));
        }

        /// <summary>
        /// With inputenc null, the engine loads and merges the template file and the merged text is
        /// evaluated a second time, so Velocity syntax produced by the first pass runs as well.
        /// With an encoding, the file is read directly, preprocessed and evaluated once. Every
        /// caller in this class passes null.
        /// </summary>
        private string ProcessVelocityTemplate(VelocityContext context, string x_TemplateFile, Encoding inputenc, string x_OutputFile, Encoding x_OutputFileEncoding)
        {
            StringReader x_SR;

            if (inputenc == null)
            {
                _VE.InitEventCartridge(x_OutputFile);
                var temp = _VE.GetTemplate(x_TemplateFile);
                var xml_sw = new StringWriter();
                temp.Merge(context, xml_sw);
                x_SR = new StringReader(xml_sw.ToString());
            }
            else
                x_SR = LoadTemplate(x_TemplateFile, inputenc);
            var x_Result = InternalProcessTemplate(context, x_OutputFile, x_OutputFileEncoding, x_SR);

            return x_Result;
        }

        /// <summary>
        /// Skips loading and merging; the reader's text is evaluated once.
        /// </summary>
        private string ProcessVelocityTemplate(VelocityContext context, string x_OutputFile, Encoding x_OutputFileEncoding, StringReader x_TemplateStringReader)
        {
            return InternalProcessTemplate(context, x_OutputFile, x_OutputFileEncoding, x_TemplateStringReader);
        }

        private string ProcessVelocityTemplateString(VelocityContext context, string x_TemplateContent, Encoding inputenc, string x_OutputFile, Encoding x_OutputFileEncoding)
        {
            x_TemplateContent = Regex.Replace(x_TemplateContent, @"\$\\(?<ParameterDefinition>.*?)\$", "$(${\\${<ParameterDefinition>})");

            StringReader x_SR = new StringReader(x_TemplateContent);

            return InternalProcessTemplate(context, x_OutputFile, x_OutputFileEncoding, x_SR);
        }

        /// <summary>
        /// Reads the whole file in the given encoding before placeholder rewriting.
        /// </summary>
        private StringReader LoadTemplate(string x_TemplateFile, Encoding inputenc)
        { 
            var x_Content = File.ReadAllText(x_TemplateFile, inputenc);
            x_Content = PreprocessTemplate(x_Content);
            var x_SR = new StringReader(x_Content);
            return x_SR;
        }

        private string ProcessVelocityTemplateOld(VelocityContext context, string x_TemplateFile, Encoding inputenc, string x_OutputFile, Encoding x_OutputFileEncoding)
        {
            StringReader x_SR;
            if (inputenc == null)
            {
                _VE.InitEventCartridge(x_OutputFile);
                var temp = _VE.GetTemplate(x_TemplateFile);
                var xml_sw = new StringWriter();
                temp.Merge(context, xml_sw);
                x_SR = new StringReader(xml_sw.ToString());
            }
            else
                x_SR = LoadTemplate(x_TemplateFile, inputenc);

            string x_Content = x_SR.ReadToEnd();

            if (x_TemplateFile == null)
            {
                _VE.InitEventCartridge(x_OutputFile);
                var x_Writer = new StreamWriter(x_OutputFile, false);
                _VE.Evaluate(context, x_Writer, "", x_Content);
                x_Writer.Close();
                return "";
            }
            else
            {
                _VE.InitEventCartridge(x_OutputFile);
                var template = _VE.GetTemplate(x_TemplateFile);
                StreamWriter sw;

                if (x_OutputFileEncoding != null)
                    sw = new StreamWriter(x_OutputFile, false, x_OutputFileEncoding);
                else
                    sw = new StreamWriter(x_OutputFile, false);

                template.Merge(context, sw);
                sw.Flush();
				sw.Close();
				return "";
            }
        }

        /// <summary>
        /// Renders the (merged) template text with the context; the result is written to the output
        /// file when one is given (in its encoding, else UTF-8) and returned.
        /// </summary>
        private string InternalProcessTemplate(VelocityContext context, string x_OutputFile, Encoding x_OutputFileEncoding, StringReader x_TemplateStringReader)
        {
            var x_Writer = new StringWriter();
            _VE.Evaluate(context, x_Writer, "", x_TemplateStringReader);
            string x_Result = x_Writer.ToString();
            // File.WriteAllText creates the file or replaces its whole content; an empty name
            // counts as no file.
            if (!string.IsNullOrEmpty(x_OutputFile))
                File.WriteAllText(x_OutputFile, x_Result, x_OutputFileEncoding ?? new UTF8Encoding(false));
            return x_Result;
        }

        private string PostProcessOutput(string x_Content)
        {
            // Only these two entities are decoded; "&amp;" and others stay escaped.
            x_Content = x_Content.Replace("&lt;", "<").Replace("&gt;", ">");
            return x_Content;
        }

        /// <summary>
        /// Joins the LocationSystemPath of every configured template folder with commas, so folders
        /// "A" and "B" give "A,B". These are registered as macro library categories before Init.
        /// </summary>
        private void InitVelocityEngine(VelocityEngine ve, string x_TemplateFile)
        {
            var ttcategories = "";

            int inicat = 0;

            foreach (var x_folder in ElviZa.Config.Globals.TemplateFolderCategoryList)
            {
                if (inicat >= 1)
                    ttcategories += ",";
                inicat++;
                ttcategories += x_folder.LocationSystemPath;
            }

            ve.SetProperty(RuntimeConstants.VM_LIBRARY_CATEGORIES, ttcategories);

            ve.Init();
            // Cleared here, so each file-based render starts without script-specific input
            // parameters.
            ScriptSpecificUserInputParameter = null;
        }

        /// <summary>
        /// Registers a single macro folder as a one-element array; unlike the other overload, it
        /// leaves ScriptSpecificUserInputParameter unchanged.
        /// </summary>
        private void InitVelocityEngine(VelocityEngine ve, string x_TemplateContent, string x_TemplateFolder)
        {
            string[] categories = {x_TemplateFolder};

            ve.SetProperty(RuntimeConstants.VM_LIBRARY_CATEGORIES, categories);

            ve.Init();
        }

        /// <summary>
        /// The extension match ignores case, so "Report.Xml" counts as XML; a null file name
        /// returns null.
        /// </summary>
        private Encoding GetOutputEncodingFromFile(string x_sFile)
        {
            if (x_sFile == null)
                return null;
            string[] x_Extensions = { ".XML", ".PBXML" };
            Encoding x_Default = Encoding.UTF8;
            FileInfo x_FI = new FileInfo(x_sFile);
            return Array.IndexOf(x_Extensions, x_FI.Extension.ToUpper()) >= 0 ? x_Default : null;
        }

        private void AddScriptSpecificUserInputParametersToVelocityContext(List<CustomUserInputSetting> x_UserInputSettings, VelocityContext x_Context)
        {
            foreach (var val in ScriptSpecificUserInputParameter)
            {
                x_Context.Put(val.Key, val.Value);
            }
        }

        /// <summary>
        /// Uses the first encoding="..." attribute anywhere in the text, so encoding="ISO-8859-1"
        /// gives that encoding; without such an attribute the default is returned.
        /// </summary>
        private static Encoding GetXmlEncoding(string x_Xml, Encoding x_Default)
        {
            var regex = new Regex(@"encoding\s*=\s*""(?<encoding>.*?)""");
            var x_match = regex.Match(x_Xml);
            if (!x_match.Success)
                return x_Default;
            var x_EncodingName = x_match.Groups["encoding"].Value;

            return Encoding.GetEncoding(x_EncodingName);
        }

        /// <summary>
        /// Same match as the private overload, but returns the encoding name as written, or null
        /// when the text declares none.
        /// </summary>
        public static string GetXmlEncoding(string x_Xml)
        {
            var regex = new Regex(@"encoding\s*=\s*""(?<encoding>.*?)""");
            Match x_match = regex.Match(x_Xml);
            
            return !x_match.Success ? null : x_match.Groups["encoding"].Value;
        }

        /// <summary>
        /// Returns the first encoding="..." value in a template, or null, using the same pattern as
        /// GetXmlEncoding.
        /// </summary>
        public static string GetVelocityEncoding(string x_Template)
        {
            var regex = new Regex(@"encoding\s*=\s*""(?<encoding>.*?)""");
            var x_match = regex.Match(x_Template);

            return !x_match.Success ? null : x_match.Groups["encoding"].Value;
        }

        /// <summary>
        /// Finds the first comment of the form #key = "value" and returns the value, or null. x_Key
        /// goes into the pattern unescaped, so it must be a plain word, as the callers here pass.
        /// </summary>
        private static string GetCommentValue(string x_Template, string x_Key)
        {
            var regex = new Regex(@"#\s*"+ x_Key + @"\s*=\s*""(?<value>.*?)""");
            var x_match = regex.Match(x_Template);
            
            return !x_match.Success ? null : x_match.Groups["value"].Value;
        }

        /// <summary>
        /// Reads the "#inputencoding" comment; an unknown encoding name makes GetEncoding throw.
        /// </summary>
        private static Encoding GetVelocityInputEncoding(string x_Template, Encoding x_Default)
        {
            var inputenc = GetCommentValue(x_Template, "inputencoding");
            return inputenc == null ? x_Default : Encoding.GetEncoding(inputenc);
        }

        /// <summary>
        /// For example, #outputencoding = "utf-16" selects UTF-16; without the comment x_Default is
        /// returned.
        /// </summary>
        private static Encoding GetVelocityOutputEncoding(string x_Template, Encoding x_Default)
        {
            var outputenc = GetCommentValue(x_Template, "outputencoding");

            return outputenc == null ? x_Default : Encoding.GetEncoding(outputenc);
        }

        /// <summary>
        /// Name and value for ProcessVelocityTemplate(List&lt;VelocityDataObject&gt;, ...): Name
        /// becomes the template variable, and Data becomes its value.
        /// </summary>
        public class VelocityDataObject
        {
            public VelocityDataObject(string x_Name, object x_Data)
            {
                Name = x_Name;
                Data = x_Data;
            }

            public string Name { get; set; }
            public object Data { get; set; }
        }
    }
}
