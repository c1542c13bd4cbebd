/*
 * Renders NVelocity templates over JSON or XML text. Each public entry wraps the text in a data
 * container exposed as $doc, adds a VelocityHelper as $helper, merges the caller's variables over
 * those and hands the set to Convert. Convert builds a new engine per call and locates the
 * template file, searching parent directories when needed. It rewrites Trim-based #set lines into
 * helper calls, evaluates the template and returns the produced text.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

using NVelocity;
using NVelocity.App;
using NVelocity.Runtime;

namespace ElviZa.Connectors.Misc
{
	public static class VelocityConverter
	{
		public static string ConvertFromJSON(string x_JSON, Dictionary<string, object> x_AdditionalVariables, string x_TemplateFileName)
        {
			var dataContainer = new VelocityJSONDataContainer(x_JSON);
			var vars = new Dictionary<string, object>
			{
				["doc"] = dataContainer,
				["helper"] = new VelocityHelper(),
			};

			// Caller variables are copied after doc and helper, so a caller key named doc or
			// helper replaces the built-in object; the same holds for the XML entry.
			if (x_AdditionalVariables != null)
            {
				foreach (var p in x_AdditionalVariables)
					vars[p.Key] = p.Value;
            }

			return Convert(vars, x_TemplateFileName);
		}

		public static string ConvertFromXML(string x_XML, Dictionary<string, object> x_AdditionalVariables, string x_TemplateFileName)
        {
			var dataContainer = new VelocityXMLDataContainer(x_XML);
			var vars = new Dictionary<string, object>
			{
				["doc"] = dataContainer,
				["helper"] = new VelocityHelper(),
			};

			if (x_AdditionalVariables != null)
            {
				foreach (var p in x_AdditionalVariables)
					vars[p.Key] = p.Value;
            }

			return Convert(vars, x_TemplateFileName);
		}

		private static string Convert(Dictionary<string, object> x_Variables, string x_TemplateFilePath)
        {
			var engine = new VelocityEngine();
			engine.SetProperty(RuntimeConstants.RESOURCE_LOADER, "file");
			engine.Init();

			var context = new VelocityContext();
			var keys = x_Variables.Keys;

			foreach(var k in keys)
				context.Put(k, x_Variables[k]);

			// The file is read from the resolved path; if no directory level holds it, ReadAllText
			// throws FileNotFoundException.
			var templateContent = File.ReadAllText(ResolveTemplatePath(x_TemplateFilePath));
			templateContent = PreprocessVelocityTemplate(templateContent);
			var sw = new StringWriter();

			// The unresolved name goes to Evaluate only as the log tag used in engine messages.
			engine.Evaluate(context, sw, x_TemplateFilePath, templateContent);

			return sw.ToString();
		}

		private static string PreprocessVelocityTemplate(string x_TemplateContent)
        {
			// take away the code line
			// #set($x=$soap.Conent.HCore.eBay.soapenv.Body.GetItemResponse.Item.SKU.Trim())
			// and substitute expression
			// $soap.Conent.HCore.eBay.soapenv.Body.GetItemResponse.Item.SKU.Trim()
			// with
			// $helper.Trim($soap.Conent.HCore.eBay.soapenv.Body.GetItemResponse.Item.SKU, "")

			var regEx = new Regex($@"#set\(\$(?<VariableName>.+)=(?<Expression>\$?.*(\.Trim\()(?<TrimChar>.*)\))\)");
			var m = regEx.Match(x_TemplateContent);

			// Each pass replaces one #set statement with text that no longer starts with #set,
			// then matches again on the updated template until no Trim-based #set remains.
			while (m.Success)
            {
				var res = m.Groups["Expression"].Value;
				// Turns "$a.b.Trim(" into "$helper.Trim($a.b, "; the doubled $$ in the replacement
				// emits one literal $.
				res = Regex.Replace(res, @"^(?<Expr>.*)\.Trim\(", "$$helper.Trim(${Expr}, ");
				// Fixes up the trim argument: "$helper.Trim($a, )" (from $a.Trim()) becomes
				// "$helper.Trim($a, \"\")", while a non-empty argument such as 'x' is kept as ",
				// 'x'".
				res = Regex.Replace(res, @"(,)(\s+)?(?<TrimChar>.*)(?=\)$)", delegate (Match match)
				{
					var charToTrim = match.Groups["TrimChar"].Value;
					return charToTrim.Length == 0 ? ", \"\"" : $@", {charToTrim}";

				});

				// Replaces the whole #set line for this variable, so the template outputs the
				// trimmed value where the #set stood. A MatchEvaluator is used so the $ signs in
				// res are inserted literally rather than read as group references.
				x_TemplateContent = Regex.Replace(x_TemplateContent, $@"#set\(\${m.Groups["VariableName"].Value}=.*\.Trim\(.*\)\)", delegate (Match match)
				{
					return res;

				});

				m = regEx.Match(x_TemplateContent);
			}

			return x_TemplateContent;
		}

		/// <summary>
		/// Returns the name as given when it exists relative to the working directory. Otherwise it
		/// tries the name under the current directory and each ancestor in turn, e.g. with working
		/// directory /a/b and name t.vm it checks /a/b/t.vm, /a/t.vm, then the root. If none
		/// exists, the root candidate is returned.
		/// </summary>
		private static string ResolveTemplatePath(string x_TemplateFileName)
		{
			if (File.Exists(x_TemplateFileName))
				return x_TemplateFileName;

			var dir = new DirectoryInfo(Directory.GetCurrentDirectory());
			var sep = Path.DirectorySeparatorChar;
			var candidatePath = $@"{dir.FullName}{sep}{x_TemplateFileName}";

			while (dir != null)
			{
				candidatePath = $@"{dir.FullName}{sep}{x_TemplateFileName}";

				if (File.Exists(candidatePath))
					break;

				dir = dir.Parent;
			}

			return candidatePath;
		}
	}
}
