/*
 * A WinForms control shows an editable attribute form in an embedded web browser and converts what
 * the user enters back into attribute sets. Setting AttributeSets has the AttributeMaster render
 * HTML, which goes into a resource template and then to a temporary file that the browser loads.
 * Reading AttributeSets, Modified or Validate collects the enabled INPUT and SELECT fields as
 * key/value pairs and has the master turn them back into attribute sets. A digest string of the
 * sets taken when they are loaded is compared with a fresh digest to set the modified flag.
 * AttributeMaster must be set before AttributeSets, and in read-only mode every field is disabled
 * once the page finishes loading.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using System.Resources;
using System.Reflection;
using System.Text;
using System.ComponentModel;
using System.Drawing;

using ACoreSdk = eBay.SDK;
using ACoreSdkModel = eBay.SDK.Model;
using ACoreSdkModelAttr = eBay.SDK.Model.Attributes;

using mshtml;

namespace eBay.SDK.Attributes.Controls
{
	public partial class AttributesBox : System.Windows.Forms.UserControl, IAttributesBox
	{
		/// <summary>
		/// Folder for generated form files, taken from the "tmp" environment variable with a "/"
		/// appended.
		/// </summary>
		static string TEMP_DIR;
		/// <summary>
		/// Shared by every method's tracing; its TraceInfo level turns the detailed enter/leave and
		/// element logging on or off.
		/// </summary>
		static TraceSwitch AttrBoxSwitch;
		private bool mReadOnly = false;
		IAttributesMaster mAttrMaster = null;
		ACoreSdkModelAttr.IAttributeSetCollection mAttrSets = null;
		/// <summary>
		/// Full path of the HTML file that the browser is showing now, or "" when there is none;
		/// CleanTempFiles deletes it and resets this.
		/// </summary>
		string mTmpCSXmlFile = "";
		/// <summary>
		/// Digest of the attribute sets taken as the unmodified baseline; UpdateDataFromGUI
		/// compares a fresh digest against it.
		/// </summary>
		string mBeginSum = "";
		bool mModified = false;
		/// <summary>
		/// True only after AttributeSets has rendered a form; UpdateDataFromGUI reads nothing from
		/// the browser until then.
		/// </summary>
		bool mDataReady = false;
		private AxSHDocVw.AxWebBrowser axWebBrowser;
		private System.ComponentModel.Container components = null;

		static AttributesBox()
		{
			// If "tmp" is not set, the null concatenates as empty, so the path becomes just "/".
			TEMP_DIR = Environment.GetEnvironmentVariable("tmp") + "/";
			AttrBoxSwitch = new TraceSwitch("AttributesBoxSwitch", "eBay .NET SDK");
			if( AttrBoxSwitch.TraceInfo )
			{
				// A trace file is added only when info tracing is on and the
				// AttributesBoxTraceFile app setting is non-empty.
				string fileName = ConfigurationSettings.AppSettings["AttributesBoxTraceFile"];
				if( fileName != null && fileName.Length > 0 )
				{
					Trace.Listeners.Add(new TextWriterTraceListener(fileName));
				}
			}
		}

		public AttributesBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// destructors, cleaners, etc
		protected override void Dispose( bool disposing )
		{
			// Runs on both the Dispose and the finalizer path, so the temporary HTML file is
			// deleted even when the control is not disposed explicitly.
			CleanTempFiles();
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AttributesBox));
			this.axWebBrowser = new AxSHDocVw.AxWebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).BeginInit();
			this.SuspendLayout();
			// 
			// axWebBrowser
			// 
			this.axWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser.Enabled = true;
			this.axWebBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser.OcxState")));
			this.axWebBrowser.Size = new System.Drawing.Size(472, 344);
			this.axWebBrowser.TabIndex = 0;
			this.axWebBrowser.DocumentComplete +=
				new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.axWebBrowser_DocumentComplete);
			// 
			// AttributesBox
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.axWebBrowser});
			this.Name = "AttributesBox";
			this.Size = new System.Drawing.Size(472, 344);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region IAttributesBox
		public IAttributesMaster AttributeMaster
		{
			get { return mAttrMaster; }
			set { mAttrMaster = value; }
		}

		public bool ReadOnly
		{
			get { return mReadOnly; }
			set { mReadOnly = value; }
		}

		public bool Modified
		{
			get
			{
				// Reading the flag first re-reads the browser fields, so it reflects edits made
				// since the last read; a read-only box just returns the stored flag.
				if( !mReadOnly )
					UpdateDataFromGUI();
				return mModified;
			}

			set
			{
				if( !mReadOnly )
				{
					if( mDataReady )
					{
						// Passing false makes the current on-screen values the new baseline, so
						// later reads report unmodified until the user edits again.
						if( value == false )
						{
							UpdateDataFromGUI();
							string sum = DigestAttributeSetCollection(mAttrSets);
							mBeginSum = sum;
						}
						else
						{
							// An empty baseline differs from any non-empty digest, so later reads
							// keep reporting modified.
							mBeginSum = "";
						}
					}
					mModified = value;
				}
			}
		}

		public ACoreSdkModelAttr.IAttributeSetCollection AttributeSets
		{
			get
			{
				UpdateDataFromGUI();
				return mAttrSets;
			}
			set
			{
				// The field is assigned before the AttributeMaster check, so it already holds the
				// new value when the exception below is thrown.
				mAttrSets = value;
				if( value != null )
				{
					// The baseline is taken from the supplied sets, before any round trip through
					// the HTML form.
					mBeginSum = DigestAttributeSetCollection(value);
					if( mAttrMaster != null )
					{
						this.SetAttributesForm(value, null);
						mDataReady = true;
					}
					else
					{
						ACoreSdk.SdkException e0 = new ACoreSdk.SdkException(
							"Please set AttributeMaster property before you set Attributes property.");
						throw e0;
					}
				}
				else
				{
					// Clearing the sets blanks the browser and deletes the old file; with
					// mDataReady false, later reads leave mAttrSets null.
					this.Navigate("about:blank");
					CleanTempFiles();
					mDataReady = false;
					mBeginSum = "";
				}
				mModified = false;
			}
		}

		/// <summary>
		/// Returns false without validating when no form has been loaded; otherwise it validates
		/// freshly read data and may re-render the form with the errors marked.
		/// </summary>
		public bool Validate(bool updateHtmlOnError)
		{
			bool retValue = false;
			if( this.UpdateDataFromGUI() )
			{
				IErrorSetCollection errs = mAttrMaster.Validate(mAttrSets);
				if( errs.Count != 0 )
				{
					if( updateHtmlOnError )
						SetAttributesForm(mAttrSets, errs);
				}
				retValue = (errs.Count == 0);
			}
			return retValue;
		}
		#endregion

		/// <summary>
		/// Returns true only when a form was loaded and its fields were read; this replaces
		/// mAttrSets with the master's conversion and recomputes mModified.
		/// </summary>
		private bool UpdateDataFromGUI()
		{
			bool retValue = false;
			if( mDataReady )
			{
				lock( this )
				{
					IHTMLDocument2 doc = (IHTMLDocument2)this.axWebBrowser.Document;

					ACoreSdkModel.IKeyValueCollection kv =
						GetQueryStringFromHtml2(doc, new HandleEditNodeDelegate(GQS_HandleEditNode));
					mAttrSets = mAttrMaster.NameValuesToAttributeSets(kv);
					retValue = true;

					string sum = AttributesBox.DigestAttributeSetCollection(mAttrSets);
					mModified = (sum != mBeginSum);
				}
			}
			return retValue;
		}

		#region Html parser
		/// <summary>
		/// Callback used on each enabled INPUT or SELECT node, with refConst carrying caller state
		/// such as the key/value collection being filled.
		/// </summary>
		delegate void HandleEditNodeDelegate(object refConst, IHTMLDOMNode node);

		/// <summary>
		/// Disables each INPUT and SELECT node it is given, which makes the form read-only.
		/// </summary>
		private void SRM_HandleEditNode(object refConst, IHTMLDOMNode node)
		{
			ACoreSdkModel.IKeyValueCollection kv = (ACoreSdkModel.IKeyValueCollection)refConst;

			if( node.nodeName == "INPUT" )
			{
				HTMLInputElement element = node as HTMLInputElement;
				element.disabled = true;
				return;
			}
			if( node.nodeName == "SELECT" )
			{
				HTMLSelectElement element = (HTMLSelectElement)node;
				element.disabled = true;
				return;
			}
		}

		/// <summary>
		/// Turns one form field into a request pair, skipping fields that carry no selection.
		/// </summary>
		private void GQS_HandleEditNode(object refConst, IHTMLDOMNode node)
		{
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Enter GQS_HandleEditNode().");

			ACoreSdkModel.IKeyValueCollection kv = (ACoreSdkModel.IKeyValueCollection)refConst;

			string key = "";
			string val = "";
			if( node.nodeName == "INPUT" )
			{
				System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "if( node.nodeName == \"INPUT\" )");
				HTMLInputElement element = node as HTMLInputElement;

				if( AttrBoxSwitch.TraceInfo )
				{
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "element.type: " + element.type);
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "element.status: " + element.status.ToString());
				}

				// Only the checked button of a radio group contributes, so a group yields one
				// value for its shared name.
				if( element.type == "radio"
					&& element.@checked == false )
				{
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Skip unchecked radio button.");
					return;
				}

				// A checkbox contributes only when its status is true; every other input type
				// (text, hidden, checked radio) is always taken.
				if( element.type != "checkbox"
					|| element.status )
				{
					key = element.name;
					val = element.value;
					if( val == null )
						val = "";
				}
			}
			else if( node.nodeName == "SELECT" )
			{
				System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "if( node.nodeName == \"SELECT\" )");
				// Just ignore empty node
				HTMLSelectElement element = (HTMLSelectElement)node;
				key = element.name;
				val = element.value;
				if( val == null )
					val = "";
				// A SELECT with no chosen value is dropped by blanking its key, which the length
				// check below then rejects.
				if( val.Length == 0 )
					key = "";
			}

			if( key.Length > 0 )
			{
				System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo,
					string.Format("Adding to request list: {0}, {1}", key, val));
				// Deal with combo boxes that have repeated keys
				ACoreSdkModel.IKeyValue found = kv.Find(key);
				// Example: two checked checkboxes named "a" with values "1" and "2" produce the
				// single pair a = "1,2".
				if( found != null )
				{
					found.Value += "," + val;
				}
				else
				{
					kv.Add(new ACoreSdkModel.KeyValue(key, val));
				}
			}
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Leave GQS_HandleEditNode().");
		}

		/// <summary>
		/// Walks the DOM tree depth first and sends each enabled non-button INPUT and each enabled
		/// SELECT to the callback; other elements are searched recursively, but INPUT and SELECT
		/// children are not.
		/// </summary>
		private static void ParseHTMLNode(IHTMLDOMNode parent, object refConst, HandleEditNodeDelegate handleEditNode)
		{
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Enter ParseHTMLNode()");

			IHTMLDOMNode node = parent.firstChild;
			while( node != null )
			{
				if( AttrBoxSwitch.TraceInfo )
				{
					string typeName = TypeDescriptor.GetClassName(node, false);
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "typeName: " + typeName);
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "nodeName: " + node.nodeName);
				}

				if( node.nodeName == "INPUT" )
				{
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "if( node.nodeName == \"INPUT\" )");
					HTMLInputElement element = node as HTMLInputElement;

					if( element.disabled
						|| element.type == "button" )
					{
						System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Skip: element.disabled || element.type == button");
					}
					else
					{
						handleEditNode(refConst, node);
					}
				}
				else if( node.nodeName == "SELECT" )
				{
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "node.nodeName == \"SELECT\"");
					HTMLSelectElement element = (HTMLSelectElement)node;

					if( element.disabled )
					{
						System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Skip: element.disabled");
					}
					else
					{
						handleEditNode(refConst, node);
					}
				}
				else if( node.firstChild != null )
				{
					ParseHTMLNode(node, refConst, handleEditNode);
				}

				node = node.nextSibling;
			}
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Leave ParseHTMLNode()");
		}

		/// <summary>
		/// Returns the first direct child of the form whose node name matches childName with case
		/// ignored and surrounding spaces trimmed, or null if none matches.
		/// </summary>
		private static IHTMLDOMNode FindChildOfForm(HTMLFormElementClass form, string childName)
		{
			string trimName = childName.Trim().ToUpper();
			IHTMLDOMNode child = form.firstChild;
			while( child != null )
			{
				if( child.nodeName.ToUpper() == trimName )
					break;
				child = child.nextSibling;
			}
			return child;
		}

		/// <summary>
		/// Builds the key/value request from the whole document using the same skip rules as
		/// ParseHTMLNode: disabled fields and buttons are ignored.
		/// </summary>
		private static ACoreSdkModel.IKeyValueCollection GetQueryStringFromHtml2(
			mshtml.IHTMLDocument2 doc, HandleEditNodeDelegate handleEditNode)
		{
			ACoreSdkModel.IKeyValueCollection retValue = new ACoreSdkModel.KeyValueCollection();

			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "====Enter GetQueryStringFromHtml2()");
			// Do not use: doc.body.children; It will only find 1st-level child.
			IHTMLElementCollection col = (IHTMLElementCollection)doc.body.all;
			foreach( IHTMLElement element in col )
			{
				if( AttrBoxSwitch.TraceInfo )
				{
					string typeName = TypeDescriptor.GetClassName(element, false);
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "typeName: " + typeName);
				}

				if( element.tagName == "INPUT" )
				{
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "++Found mshtml.HTMLInputElementClass");
					HTMLInputElement cs = element as HTMLInputElement;

					if( cs.disabled
						|| cs.type == "button" )
					{
						System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Skip: element.disabled || element.type == button");
					}
					else
					{
						handleEditNode(retValue, (IHTMLDOMNode)element);
					}
				}
				else if( element.tagName == "SELECT" )
				{
					System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "++Found mshtml.HTMLSelectElementClass");
					HTMLSelectElement element2 = (HTMLSelectElement)element;
					if( element2.disabled )
					{
						System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Skip: element.disabled");
					}
					else
					{
						handleEditNode(retValue, (IHTMLDOMNode)element);
					}
				}
			}
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "====Leave GetQueryStringFromHtml2()");
			return retValue;
		}
		#endregion

		/// <summary>
		/// Safe to call repeatedly, because an empty path skips the delete.
		/// </summary>
		private void CleanTempFiles()
		{
			if( mTmpCSXmlFile.Length > 0 )
			{
				File.Delete(mTmpCSXmlFile);
				mTmpCSXmlFile = "";
			}
		}

		/// <summary>
		/// Merges the master's rendered attribute table into the embedded CSXmlTmpl.txt template at
		/// its {Attributes-Table-Body} placeholder.
		/// </summary>
		private StringBuilder GenerateAttributesCSXml(ACoreSdkModelAttr.IAttributeSetCollection attrSets, IErrorSetCollection errList)
		{
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Enter GenerateAttributesCSXml().");
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Calling mAttrMaster.RenderHtml().");

			string table = mAttrMaster.RenderHtml(attrSets, errList);
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "mAttrMaster.RenderHtml() returned. table.Length: " + table.Length);

			string tmpl = LoadResourceFile("CSXmlTmpl.txt");
			StringBuilder buf = new StringBuilder();
			buf.Append(tmpl);
			buf.Replace("{Attributes-Table-Body}", table);

			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Leave GenerateAttributesCSXml().");
			return buf;
		}

		/// <summary>
		/// Re-renders the form, without errors, from raw name/value pairs read from the page, after
		/// converting them to attribute sets.
		/// </summary>
		private void SetAttributesForm(ACoreSdkModel.IKeyValueCollection request)
		{
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Calling NameValuesToAttributeSets(). request.Count " + request.Count.ToString());

			ACoreSdkModelAttr.IAttributeSetCollection sets = mAttrMaster.NameValuesToAttributeSets(request);

			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "sets.Count " + sets.Count.ToString());
			if( sets.Count > 0 )
				System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "sets.ItemAt(0).Count " + sets.ItemAt(0).Count.ToString());

			SetAttributesForm(sets, null);
		}

		/// <summary>
		/// Joins the category ids with "_"; for categories 3 and 7 the result is "3_7", and an
		/// empty collection gives "".
		/// </summary>
		private static string GetCatNames(ACoreSdkModelAttr.IAttributeSetCollection attrSets)
		{
			int f = 0;
			string retValue = "";
			foreach( ACoreSdkModelAttr.IAttributeSet set in attrSets )
			{
				if( f != 0 )
					retValue += "_";
				retValue += set.CategoryId;
				++f;
			}
			return retValue;
		}

		/// <summary>
		/// Returns the whole statement ending in the first ".submit();", taken from just after the
		/// preceding ';', or "" if there is none.
		/// </summary>
		private string FindSubmitStatement(string htmlText)
		{
			string retValue = "";
			string submitStatement = ".submit();";
			int first = htmlText.IndexOf(submitStatement);
			if( first != -1 )
			{
				int end = htmlText.LastIndexOf(";", first - 1, first - 1);
				if( end != -1 )
				{
					// Example: in "a;x.submit();" first is 3 and end is 1, so the substring starts
					// at 2 and has length 3-1-1+10 = 11, giving "x.submit();".
					retValue = htmlText.Substring(end + 1, first - end - 1 + submitStatement.Length);
				}
			}
			return retValue;
		}

		/// <summary>
		/// Replaces every submit statement found and returns how many distinct statements were
		/// replaced; the loop ends because the replacement text contains no ".submit();".
		/// </summary>
		private int ReplaceAllSubmitStatement(StringBuilder csHtml, string newStatement)
		{
			int count = 0;
			string stmt = this.FindSubmitStatement(csHtml.ToString());
			while( stmt.Length > 0 )
			{
				csHtml.Replace(stmt, newStatement);
				++count;

				stmt = this.FindSubmitStatement(csHtml.ToString());
			}
			return count;
		}

		/// <summary>
		/// Renders the sets, with errors if given, into a new temporary HTML file and loads it into
		/// the browser, deleting the previous file first.
		/// </summary>
		private void SetAttributesForm(ACoreSdkModelAttr.IAttributeSetCollection attrSets, IErrorSetCollection errList)
		{
			lock( this )
			{
				System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Enter SetAttributesForm().");

				CleanTempFiles();

				StringBuilder csHtml = GenerateAttributesCSXml(attrSets, errList);
				System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "csHtml.Length: " + csHtml.Length.ToString());
				// Redirects the page's form submits to a click on the element with id sdk_postback
				// instead of a real submit.
				this.ReplaceAllSubmitStatement(csHtml,
					"document.all('sdk_postback').click();");

				// The file name combines the category ids with a day-month and time stamp, so each
				// render gets a separate file.
				string fileName = string.Format("cs_{0}_{1}.html",
					AttributesBox.GetCatNames(attrSets),
					System.DateTime.Now.ToString("dd-MM HH-mm-ss"));
				mTmpCSXmlFile = TEMP_DIR + fileName;

				// Written in the system default encoding with a 64 KB buffer, and it replaces any
				// existing file of the same name.
				StreamWriter wt = new StreamWriter(mTmpCSXmlFile, false, Encoding.Default, 65536);
				wt.Write(csHtml.ToString());
				wt.Close();

				System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "TempFile created: " + fileName);

				this.Navigate(mTmpCSXmlFile);

				System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Leave SetAttributesForm().");
			}
		}

		/// <summary>
		/// Formats each pair as "key == value" on its own line, for diagnostics.
		/// </summary>
		private string DumpKeyValueCollection(ACoreSdkModel.IKeyValueCollection kvc)
		{
			string info = "";
			foreach( ACoreSdkModel.IKeyValue pair in kvc )
			{
				info += pair.Key + " == " + pair.Value + "\r\n";
			}
			return info;
		}

		/// <summary>
		/// Reads the current fields and re-renders the form from them; any exception becomes an
		/// error message box, and the method returns true either way.
		/// </summary>
		private bool Postback_Click()
		{
			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Enter Postback_Click().");
			try
			{
				lock( this )
				{
					IHTMLDocument2 doc = (IHTMLDocument2)this.axWebBrowser.Document;

					ACoreSdkModel.IKeyValueCollection kv = GetQueryStringFromHtml2(doc, new HandleEditNodeDelegate(GQS_HandleEditNode));
					this.SetAttributesForm(kv);
				}
			}
			catch(Exception e)
			{
				string info = string.Format("Postback_Click: {0}", e.Message);
				ShowErrorMsg(info);
			}

			System.Diagnostics.Trace.WriteLineIf(AttrBoxSwitch.TraceInfo, "Leave Postback_Click().");

			return true;
		}

		/// <summary>
		/// Once the attributes form has loaded, a read-only box disables every field of it.
		/// </summary>
		private void axWebBrowser_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
		{
			// Editable boxes need nothing here; a read-only box disables its fields every time a
			// page finishes loading.
			if( !mReadOnly )
				return;
			lock( this )
			{
				IHTMLDocument2 doc = (IHTMLDocument2)this.axWebBrowser.Document;
				if( doc != null && doc.body != null )
					ParseHTMLNode((IHTMLDOMNode)doc.body, null, new HandleEditNodeDelegate(SRM_HandleEditNode));
			}
		}

		/// <summary>
		/// The browser control takes its optional arguments by reference, so they are passed as
		/// boxed placeholder values.
		/// </summary>
		private void Navigate(string url)
		{
			object o1 = 0;
			object o2 = String.Empty;
			object o3 = String.Empty;
			object o4 = String.Empty;
			this.axWebBrowser.Navigate(url, ref o1, ref o2, ref o3, ref o4);
		}

		#region Load resources & others
		/// <summary>
		/// Resources are looked up under the eBay.SDK.Attributes.Controls.Resources. prefix in this
		/// control's own assembly.
		/// </summary>
		private static string LoadResourceFile(string resName)
		{
			string resPath = "eBay.SDK.Attributes.Controls.Resources." + resName;
			Assembly asm = typeof(AttributesBox).Assembly;
			Stream s = asm.GetManifestResourceStream(resPath);
			using( StreamReader sr = new StreamReader(s) )
			{
				return sr.ReadToEnd();
			}
		}

		/// <summary>
		/// Concatenates each attribute id with its value ids and literals; for attribute 10 with
		/// value ids 5 and 7 and no literals the digest is "1057".
		/// </summary>
		private static string DigestAttributeSet(ACoreSdkModelAttr.IAttributeSet attrSet)
		{
			string retValue = "";
			foreach( ACoreSdkModelAttr.IAttribute attr in attrSet )
			{
				retValue += attr.AttributeId;
				foreach( ACoreSdkModelAttr.IValue val in attr.ValueList )
				{
					retValue += val.ValueId;
					if( val.ValueLiteral != null )
					{
						retValue += val.ValueLiteral.ToString();
					}
				}
			}
			return retValue;
		}

		/// <summary>
		/// The set digests are concatenated in order with no separator, so the result is used only
		/// to compare equality with mBeginSum.
		/// </summary>
		private static string DigestAttributeSetCollection(ACoreSdkModelAttr.IAttributeSetCollection sets)
		{
			string buf = "";
			foreach( ACoreSdkModelAttr.IAttributeSet set in sets )
			{
				buf += AttributesBox.DigestAttributeSet(set);
			}

			return buf;
		}

		/// <summary>
		/// Shows the message in a modal error box titled AttributesBox.
		/// </summary>
		private static void ShowErrorMsg(string info)
		{
			MessageBox.Show(info, "AttributesBox",
				MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		#endregion
	}
}
