/*
 * Reads an XML mapping configuration and writes C# source files from it: for each Mapping element,
 * an interface with a default class holding its properties, and a mapper class that copies values
 * between such an object and a typed DataRow. LoadConfiguration parses the file into a list of
 * Mapping objects, each carrying MappingProperty entries, and GenerateCode walks that list and
 * calls the two writer methods according to both the constructor settings and each mapping's own
 * flags. The writers emit the generated text line by line. Private helpers build property names,
 * types, null checks, comparisons and conversion expressions from each property's dotted Name,
 * RootType, NullSymbol and conversion attributes. The only state kept between calls is the three
 * settings fixed at construction.
 */
namespace eBay.Service.SDK.Integration.Mappings
{
	using System;
	using System.IO;
	using System.Text;
	using System.Xml;
	using System.Collections;

	/// <summary>
	/// Code generator class that generates object model class 
	/// and the corresponding Mapper class based on the Mappings .config file.
	/// </summary>
	public class MappingCodeGen
	{
		// mapping configuration file 
		private string m_MappingFile = null;

		// whether generates object model class
		private bool m_GenerateObjectModelClass = false;

		// whether generates mapper class
		private bool m_GenerateMapperClass = false;

		/// <summary>
		/// constructor with default settings
		/// </summary>
		public MappingCodeGen()
		{
			// The file name is relative, so it is resolved against the process's current directory
			// when LoadConfiguration opens it.
			m_MappingFile = "Mappings.config";
			m_GenerateMapperClass = true;
			m_GenerateObjectModelClass = true;
		}

		/// <summary>
		/// constructor 
		/// </summary>
		/// <param name="fileName">mapping configuration file name</param>
		/// <param name="generateMapper">whether generate mapper class</param>
		/// <param name="generateObject">whether generate object model class</param>
		public MappingCodeGen(string fileName, bool generateMapper, bool generateObject)
		{
			// Nothing is checked here; a bad file name only surfaces when GenerateCode opens the
			// reader.
			m_MappingFile = fileName;
			m_GenerateMapperClass = generateMapper;
			m_GenerateObjectModelClass = generateObject;
		}

		/// <summary>
		/// generate code for all the mappings in configuration file.
		/// </summary>
		public void GenerateCode()
		{
			// The whole configuration is parsed before any file is written, so a malformed file
			// throws before any output is created or overwritten.
			ArrayList result = LoadConfiguration();
			foreach (Mapping mapping in result)
			{
				// generate object model class
				if (this.m_GenerateObjectModelClass && mapping.GenerateObjectModel)
				{
					// A file is written only when both the instance setting and the mapping's own
					// flag are true; the mapping flags default to true when their attributes are
					// absent.
					WriteObjectModelClass(mapping);
				}

				// generate mapper class
				if (this.m_GenerateMapperClass && mapping.GenerateMapper)
				{
					WriteMappingClass(mapping);
				}
			
			}
		}

		/// <summary>
		/// load configuration file
		/// </summary>
		/// <returns></returns>
		private ArrayList LoadConfiguration()
		{
			ArrayList result = new ArrayList();
			MappingProperty mp = null;
			Mapping maps = null;
			// The reader is created outside the try block, so the finally below only runs once
			// construction has succeeded.
			XmlTextReader mappingConfigStream = new XmlTextReader(this.m_MappingFile);
			try
			{
			// With no resolver, external DTDs or entities referenced by the file are not fetched.
			mappingConfigStream.XmlResolver = null;
			// MoveToContent skips the XML declaration, comments and whitespace, so the check below
			// sees the first real element.
			mappingConfigStream.MoveToContent(); 
			if(mappingConfigStream.NodeType != XmlNodeType.Element ||
				!mappingConfigStream.Name.Equals("Mappings"))
			{
				throw new System.Xml.XmlException("Mapping Configuration XML does not have the <Mappings> root element!");
			}
			bool onNextNode = false;
			// onNextNode lets one pass skip Read(): ReadElementString below already leaves the
			// reader on the node after the Property end tag, and calling Read() again would step
			// over that node, which may be the next Property or Mapping.
			while(onNextNode || mappingConfigStream.Read())
			{
				onNextNode = false;
				if(mappingConfigStream.NodeType == XmlNodeType.Element && mappingConfigStream.Name.Equals("Mapping"))
				{ 
					// The new Mapping is added to the result before its attributes are filled, and
					// it stays in the variable maps so later Property elements attach to it.
					maps = new Mapping();
					result.Add(maps);
					maps.Name = mappingConfigStream["Name"]; 
					maps.TableName = mappingConfigStream["TableName"];
					// Convert.ToBoolean accepts "true" or "false" in any case and throws
					// FormatException on other text, which aborts the whole load.
					if(mappingConfigStream["GenerateObjectModel"] != null)
					{
						maps.GenerateObjectModel = Convert.ToBoolean(mappingConfigStream["GenerateObjectModel"]);
					}
					else
					{
						maps.GenerateObjectModel = true;
					}
					if(mappingConfigStream["GenerateMapper"] != null)
					{
						maps.GenerateMapper = Convert.ToBoolean(mappingConfigStream["GenerateMapper"]);
					}
					else
					{
						maps.GenerateMapper = true;
					}
					// Each Mapping gets its own list; Property elements must follow a Mapping
					// element, since they are appended to the most recently read one.
					maps.PropertyList = new ArrayList();
				}
 
				if(mappingConfigStream.NodeType == XmlNodeType.Element && mappingConfigStream.Name.Equals("Property"))
				{
					mp = new MappingProperty();
					maps.PropertyList.Add(mp);
					mp.Name = mappingConfigStream["Name"];
					mp.Type = mappingConfigStream["Type"];
					mp.RootType = mappingConfigStream["RootType"];
					// Convert.ToBoolean on a null string returns false, so an absent DirectAssign
					// or Required attribute means false.
					mp.DirectAssign = Convert.ToBoolean(mappingConfigStream["DirectAssign"]);
					mp.Required = Convert.ToBoolean(mappingConfigStream["Required"]);
					mp.NullSymbol = mappingConfigStream["NullSymbol"];
					mp.Default = mappingConfigStream["Default"];
					mp.FromDataRowConvert = mappingConfigStream["FromDataRowConvert"];
					mp.ToDataRowConvert = mappingConfigStream["ToDataRowConvert"];
					// All attributes must be read before this call, because ReadElementString
					// moves past the element; it also requires the element to hold only text.
					String dataRowName = mappingConfigStream.ReadElementString("Property");
					onNextNode = true;
					// The text (SameNameInDB) is a marker meaning the DataRow column has the same
					// name as the property, e.g. Name "Title" gives DataRowName "Title".
					if (dataRowName.Equals("(SameNameInDB)"))
					{
						mp.DataRowName = mp.Name;
					}
					else
					{
						mp.DataRowName = dataRowName;
					}
				} 
			} // end-while 
			return result;
			}
			finally
			{
				// Runs on both the normal return and on any exception, including the missing root
				// element.
				mappingConfigStream.Close();
			}
		}

		/// <summary>
		/// check whether it is a value type
		/// </summary>
		private bool isValueType(string type)
		{
 			// Any type name ending in CodeType is treated as a value type, as are the listed names
 			// compared case-insensitively, e.g. "Int" and "System.DateTime" match; this choice
 			// drives the != versus Equals comparison and the Specified-flag handling elsewhere.
 			if (type.EndsWith("CodeType"))
				return true;
			switch(type.ToLower())
			{
				case "int" : return true;
				case "float" : return true;
				case "double" : return true;
				case "short" : return true;
				case "long" : return true;
				case "bool" : return true;
				case "decimal" : return true;
				case "single" : return true;
				case "environmentname" : return true;
				case "itemdbstatus" : return true;
				case "system.datetime" : return true;
				default : return false;
			}
		}

		/// <summary>
		/// return the object model property name from possible qualified name, first node is returned.
		/// </summary>
		private string GetObjectModelPropertyName(string name, string datarowName)
		{
			// A property stored in the ID column always becomes DBID, whatever its Name; otherwise
			// only the first dotted segment is kept, e.g. "Item.Seller.UserID" gives "Item".
			if (datarowName != null && datarowName.Equals("ID")) 
			{
				return "DBID";
			}
			else
			{
				int index = name.IndexOf(".");
				if (index < 0)
				{
					return name;
				}
				else
				{	
					return name.Substring(0, index);
				}
			}
		}

		/// <summary>
		/// return the object model full property name from possible qualified name, e.g. X.Y.Z
		/// </summary>
		private string GetObjectModelFullPropertyName(string name, string datarowName)
		{
			// Unlike GetObjectModelPropertyName, the dotted path is kept whole, so
			// "Item.Seller.UserID" stays as is and is used as a member access chain in generated
			// code.
			if (datarowName != null && datarowName.Equals("ID")) 
			{
				return "DBID";
			}
			else
			{
				return name;
			}
		}

		/// <summary>
		/// return the object model property type from rootType or type.
		/// </summary>
		private string GetObjectModelPropertyType(string type, string rootType, string datarowName)
		{
			// Order of precedence is ID column, then a non-empty RootType, then Type; for
			// "Item.Seller.UserID" with RootType "ItemType" the top-level property is typed
			// ItemType.
			if (datarowName != null && datarowName.Equals("ID")) 
			{
				return "int";
			}
			else if (rootType != null && !rootType.Equals(String.Empty))
			{
				return rootType;
			}
			else
			{
				return type;
			}
		}

		/// <summary>
		/// write copy right works
		/// </summary>
		/// <param name="sw">stream writer</param>
		private void WriteCopyRight(StreamWriter sw)
		{	
			// Writes a fixed license text wrapped in a region, followed by a blank line, at the
			// top of every generated file.
			sw.WriteLine("#region Copyright");
			sw.WriteLine("//	© 2000-2005 eBay Inc. All rights reserved.");
			sw.WriteLine("//");
			sw.WriteLine("//	eBay, eBay API, and eBay SDK are trademarks of eBay Inc.");
			sw.WriteLine("//	 ");
			sw.WriteLine("//	Sample Source Code License");
			sw.WriteLine("//	The material below is sample source code in the form of example");
			sw.WriteLine("//	applications and code fragments (both in the source code files and");
			sw.WriteLine("//	documentation provided hereunder), and may include a tutorial");
			sw.WriteLine("//	application (collectively, \"Sample Source Code\" or \"SSC\").  YOUR");
			sw.WriteLine("//	RECEIPT AND USE OF THE SSC IS CONTINGENT UPON THE TERMS AND CONDITIONS");
			sw.WriteLine("//	SET FORTH BELOW.");
			sw.WriteLine("//");
			sw.WriteLine("//	License. Subject to the terms and restrictions set forth herein, eBay");
			sw.WriteLine("//	grants you a non-exclusive, non-transferable, non-sublicensable,");
			sw.WriteLine("//	royalty-free license to download and use the SSC solely to create and");
			sw.WriteLine("//	distribute derivative works (\"Derivative Works\") which are designed to");
			sw.WriteLine("//	assist your end users to efficiently interact with the eBay Site");
			sw.WriteLine("//	(e.g., a listing application) (the \"License\").  Except as otherwise");
			sw.WriteLine("//	expressly stated below, you are not permitted to sell, lease, rent,");
			sw.WriteLine("//	copy, distribute or sublicense the SSC, or derivative copies thereof,");
			sw.WriteLine("//	or to use it in a time-sharing arrangement or in any other");
			sw.WriteLine("//	unauthorized manner. This License does not grant you any rights to");
			sw.WriteLine("//	patents, copyrights, trade secrets, trademarks, or any other rights in");
			sw.WriteLine("//	respect to the SSC.");
			sw.WriteLine("//");
			sw.WriteLine("//	Redistribution. You may not use the SSC in any manner that is not");
			sw.WriteLine("//	expressly authorized under this License. Without limiting the");
			sw.WriteLine("//	foregoing, you may redistribute, use and create Derivative Works in");
			sw.WriteLine("//	source and binary forms, subject to the following conditions:");
			sw.WriteLine("//	1. Redistributions of SSC must retain this list of conditions and");
			sw.WriteLine("//		the copyright notice and disclaimer noted below.");
			sw.WriteLine("//	2. Redistributions in binary form must reproduce the copyright");
			sw.WriteLine("//		notice, this list of conditions and the disclaimer in the");
			sw.WriteLine("//		documentation and/or other materials provided with the");
			sw.WriteLine("//		distribution.");
			sw.WriteLine("//	3. Redistribution Conditions:");
			sw.WriteLine("//		· Neither the name of eBay Inc. nor the names of its contributors");
			sw.WriteLine("//		may be used to endorse or promote products derived from this");
			sw.WriteLine("//		software or materials without specific prior written");
			sw.WriteLine("//		permission.");
			sw.WriteLine("//		· Disclaimer. \"THIS SOFTWARE AND ANY RELATED MATERIALS ARE");
			sw.WriteLine("//		PROVIDED BY THE COPYRIGHT HOLDERS AND CONTRIBUTORS \"AS IS\" AND");
			sw.WriteLine("//		ANY EXPRESS OR IMPLIED WARRANTIES, INCLUDING, BUT NOT LIMITED");
			sw.WriteLine("//		TO, THE IMPLIED WARRANTIES OF MERCHANTABILITY AND FITNESS FOR A");
			sw.WriteLine("//		PARTICULAR PURPOSE ARE DISCLAIMED. IN NO EVENT SHALL THE");
			sw.WriteLine("//		COPYRIGHT OWNER OR CONTRIBUTORS BE LIABLE FOR ANY DIRECT,");
			sw.WriteLine("//		INDIRECT, INCIDENTAL, SPECIAL, EXEMPLARY, OR CONSEQUENTIAL");
			sw.WriteLine("//		DAMAGES (INCLUDING, BUT NOT LIMITED TO, PROCUREMENT OF");
			sw.WriteLine("//		SUBSTITUTE GOODS OR SERVICES; LOSS OF USE, DATA, OR PROFITS; OR");
			sw.WriteLine("//		BUSINESS INTERRUPTION) HOWEVER CAUSED AND ON ANY THEORY OF");
			sw.WriteLine("//		LIABILITY, WHETHER IN CONTRACT, STRICT LIABILITY, OR TORT");
			sw.WriteLine("//		(INCLUDING NEGLIGENCE OR OTHERWISE) ARISING IN ANY WAY OUT OF");
			sw.WriteLine("//		THE USE OF THIS SOFTWARE, AND/OR ANY RELATED MATERIALS, EVEN IF");
			sw.WriteLine("//		ADVISED OF THE POSSIBILITY OF SUCH DAMAGE.\"");
			sw.WriteLine("//		· Copyright Notice: \"Copyright (c) 2005, eBay Inc.");
			sw.WriteLine("//		All rights reserved.\"");
			sw.WriteLine("#endregion");
			sw.WriteLine("");
		}

		/// <summary>
		/// write the object model class for a mapping 
		/// </summary>
		/// <param name="mapping">the mapping for writing object model class</param>
		private void WriteObjectModelClass(Mapping mapping)
		{
			// Output goes five directories above the current working directory, so the result
			// depends on where the tool is started from.
			string path = Directory.GetCurrentDirectory();
            string sdkpath = "\\..\\..\\..\\..\\..\\eBay.Service.SDK.Integration\\";
			string fileName = mapping.Name + ".cs";
			string fullpath = path + sdkpath + fileName;
			Console.WriteLine(fullpath);
			// FileMode.Create overwrites any existing file of the same name.
			FileStream stream = new FileStream(fullpath, FileMode.Create, FileAccess.Write);
			StreamWriter sw = new StreamWriter(stream);
			
			//write copyright works
			WriteCopyRight(sw);

			sw.WriteLine("// This code was automatically generated from the MappingCodeGen tool.");
			sw.WriteLine("// Do not maunally modify these generated classes, since they may be overriden by the re-run of codegen.");
			sw.WriteLine("// eBay, Inc.\n");

			// imports
			sw.WriteLine("using System;");
			sw.WriteLine("using eBay.Service.Core.Sdk;");
			sw.WriteLine("using eBay.Service.Core.Soap;\n");

			// class declaration
			sw.WriteLine("namespace eBay.Service.SDK.Integration");
			sw.WriteLine("{");
			sw.WriteLine("	/// <summary>");
			sw.WriteLine("	/// public interface for {0} implementation",mapping.Name);
			sw.WriteLine("	/// </summary>");
			sw.WriteLine("	public interface I{0}",mapping.Name);
			sw.WriteLine("	{");

			sw.WriteLine("		#region properties\n");
			// Several dotted properties can share one first segment, e.g. "Item.Title" and
			// "Item.Price" both give "Item"; the table records names already written so each
			// top-level property appears once, and the first property with that name decides its
			// type.
			Hashtable map = new Hashtable();
			foreach (MappingProperty prop in mapping.PropertyList)
			{
				string name = GetObjectModelPropertyName(prop.Name, prop.DataRowName);
				if (map[name] == null)
				{
					sw.WriteLine("		/// <summary>");
					sw.WriteLine("		/// {0}",name);
					sw.WriteLine("		/// </summary>");
					sw.WriteLine("		{0} {1}",GetObjectModelPropertyType(prop.Type, prop.RootType, prop.DataRowName), name);
					sw.WriteLine("		{");
					sw.WriteLine("			get; set;");
					sw.WriteLine("		}\n");
					map[name] = "exist";
				}
			}
			sw.WriteLine("		#endregion");
			sw.WriteLine("	}\n");

			sw.WriteLine("	/// <summary>");
			sw.WriteLine("	/// The default implementation class of the I{0} interface", mapping.Name);
			sw.WriteLine("	/// </summary>");
			sw.WriteLine("	public class {0} : I{0}",  mapping.Name);
			sw.WriteLine("	{");
			sw.WriteLine("		#region constructors\n");

			// a parameterless constructor
			sw.WriteLine("		/// <summary>");
			sw.WriteLine("		/// parameterless constructor");
			sw.WriteLine("		/// </summary>");
			sw.WriteLine("		public {0}()", mapping.Name);
			sw.WriteLine("		{");
			sw.WriteLine("		}\n");

			// a constructor with one parameter
			sw.WriteLine("		/// <summary>");
			sw.WriteLine("		/// constructor with one parameter DBID");
			sw.WriteLine("		/// </summary>");
			// The generated constructor assigns m_DBID, so the mapping needs a property whose
			// DataRowName is ID for the emitted class to compile.
			sw.WriteLine("		public {0}(int DBID)", mapping.Name);
			sw.WriteLine("		{");
			sw.WriteLine("			m_DBID = DBID;");
			sw.WriteLine("		}\n");
			sw.WriteLine("		#endregion\n");
			
			// write get & set methods
			sw.WriteLine("		#region properties\n");
			// The same table is reused for each of the three passes, so it must be cleared first
			// or every name would already be marked and nothing would be written.
			map.Clear();
			foreach (MappingProperty prop in mapping.PropertyList)
			{
				string name = GetObjectModelPropertyName(prop.Name, prop.DataRowName);
				if (map[name] == null)
				{
					sw.WriteLine("		/// <summary>");
					sw.WriteLine("		/// {0}, inherited from interface", name);
					sw.WriteLine("		/// </summary>");
					sw.WriteLine("		public {0} {1}", GetObjectModelPropertyType(prop.Type, prop.RootType, prop.DataRowName), name);
					sw.WriteLine("		{");
					sw.WriteLine("			get");
					sw.WriteLine("			{");
					sw.WriteLine("				return m_{0};",GetObjectModelPropertyName(prop.Name, prop.DataRowName));
					sw.WriteLine("			}");
					sw.WriteLine("			set");
					sw.WriteLine("			{");
					sw.WriteLine("				m_{0} = value;",GetObjectModelPropertyName(prop.Name, prop.DataRowName));
					sw.WriteLine("			}");
					sw.WriteLine("		}\n");
					map[name] = "exist";
				}
			}
			sw.WriteLine("		#endregion\n");

			// define private fields
			sw.WriteLine("		#region private fields\n");
			map.Clear();
			foreach (MappingProperty prop in mapping.PropertyList)
			{
				string name = GetObjectModelPropertyName(prop.Name, prop.DataRowName);
				if (map[name] == null)
				{
					// The field initializer is null when a RootType is given, otherwise the
					// Default attribute, or NullSymbol when no Default is set; e.g. Type int,
					// Default absent, NullSymbol "-1" gives "private int m_Qty = -1;".
					sw.WriteLine("		private {0} m_{1} = {2};",GetObjectModelPropertyType(prop.Type, prop.RootType, prop.DataRowName),name, prop.RootType != null? "null" : prop.Default == null? prop.NullSymbol : prop.Default);
					map[name] = "exist";
				}
			}
			sw.WriteLine("\n		#endregion");

			sw.WriteLine("	}");
			sw.WriteLine("}");
			
			// Closing the writer flushes buffered text; the stream is closed after it.
			sw.Close();
			stream.Close();
		}

		/// <summary>
		/// write object mapping class for mapping between object and dataRow
		/// </summary>
		/// <param name="mapping">the mapping for generating code</param>
		private void WriteMappingClass(Mapping mapping)
		{
			//create one file for one mapping class
			string path = Directory.GetCurrentDirectory();
            // Mapper files go to the Mappings folder under the same base path as the object model
            // files, named after the mapping with a Mapper suffix.
            string sdkpath = "\\..\\..\\..\\..\\..\\eBay.Service.SDK.Integration\\Mappings\\";
			string fileName = mapping.Name + "Mapper.cs";
			string fullpath = path + sdkpath + fileName;
			Console.WriteLine(fullpath);
			FileStream stream = new FileStream(fullpath, FileMode.Create, FileAccess.Write);
			StreamWriter sw = new StreamWriter(stream);
			
			WriteCopyRight(sw);

			// lower case
			string objInstanceName = mapping.Name.ToLower();

			sw.WriteLine("// This code was automatically generated from the MappingCodeGen tool.");
			sw.WriteLine("// Do not maunally modify these generated classes, since they may be overriden by the re-run of codegen.");
			sw.WriteLine("// eBay, Inc.\n");

			// imports
			sw.WriteLine("using System;");
			sw.WriteLine("using System.Data;");
			sw.WriteLine("using System.Data.OleDb;");
			sw.WriteLine("using eBay.Service.Core.Sdk;");
			sw.WriteLine("using eBay.Service.Core.Soap;");
			sw.WriteLine("using eBay.Service.SDK.Integration.DataSets;\n");

			// class declaration
			sw.WriteLine("namespace eBay.Service.SDK.Integration.Mappings");
			sw.WriteLine("{");
			sw.WriteLine("	/// <summary>");
			sw.WriteLine("	/// A mapper class that maps between {0} class and {1} table", mapping.Name, mapping.TableName);
			sw.WriteLine("	/// </summary>");
			sw.WriteLine("	internal class {0}Mapper : IObjectMapper", mapping.Name);
			sw.WriteLine("	{");

			// a parameterless constructor
			sw.WriteLine("		/// <summary>");
			sw.WriteLine("		/// parameterless constructor");
			sw.WriteLine("		/// </summary>");
			sw.WriteLine("		public {0}Mapper()", mapping.Name);
			sw.WriteLine("		{");
			sw.WriteLine("		}\n");

			// write mapFromDataRow methods
			sw.WriteLine("		/// <summary>");
			sw.WriteLine("		/// Mapping from a record in {0} table to an object {1}", mapping.TableName, mapping.Name);
			sw.WriteLine("		/// </summary>");
			sw.WriteLine("		public void mapFromDataRow(DataRow datarow, object target)");
			sw.WriteLine("		{");
			sw.WriteLine("			if (datarow == null || target == null) throw new SdkIntegrationException(\"datarow or target is null\");");
			sw.WriteLine("			if (!(target is {0})) throw new SdkIntegrationException(\"target is not of type {0}\");", mapping.Name);
			// The generated code relies on a typed DataSet named DataSet plus the mapping name,
			// containing a row class named after the table.
			sw.WriteLine("			if (!(datarow is DataSet{0}.{1}Row)) throw new SdkIntegrationException(\"datarow is not of type DataSet{0}.{1}Row\");", mapping.Name, mapping.TableName);
			sw.WriteLine("			{0} {1} = ({0}) target;", mapping.Name, objInstanceName);
			sw.WriteLine("			DataSet{0}.{1}Row row = (DataSet{0}.{1}Row) datarow;", mapping.Name, mapping.TableName);
			foreach (MappingProperty prop in mapping.PropertyList)
			{
				sw.WriteLine("			// {0}", prop.Name);
				// DirectAssign properties are copied without checking the column for DBNull; all
				// others are guarded by the typed row's Is...Null method.
				if (prop.DirectAssign)
				{
					sw.WriteLine("			{0}.{1} = {2};", objInstanceName, GetObjectModelFullPropertyName(prop.Name, prop.DataRowName), GetRightHandSideInFromDataRow(prop));
				}
				else
				{
					sw.WriteLine("			if (!row.Is{0}Null())",prop.DataRowName);
					sw.WriteLine("			{");
					// Passing null as the tracking table makes every property emit its own
					// parent-creation lines; the generated null guards keep repeats from replacing
					// objects already created.
					HandleQualifiedName(prop, objInstanceName, sw, null);
					sw.WriteLine("				{0}.{1} = {2};", objInstanceName, GetObjectModelFullPropertyName(prop.Name, prop.DataRowName), GetRightHandSideInFromDataRow(prop));
					sw.WriteLine("			}"); 
					sw.WriteLine("			else");
					sw.WriteLine("			{");
					// The comparison string already carries its own parentheses, so "if " plus it
					// forms a valid condition, and the next written line is its body.
					sw.WriteLine("				if {0}", GetNoLeafNullComparison(prop, objInstanceName, false));
					// An optional value-typed property reached through a RootType is cleared by
					// setting its Specified flag to false; every other case assigns NullSymbol.
					if (isValueType(prop.Type) && prop.RootType != null && !prop.Required)
					{
						sw.WriteLine("					{0}.{1}Specified = false;", objInstanceName, GetObjectModelFullPropertyName(prop.Name, prop.DataRowName));
					}
					else
					{
						sw.WriteLine("					{0}.{1} = {2};", objInstanceName, GetObjectModelFullPropertyName(prop.Name, prop.DataRowName), prop.NullSymbol);
					}
					sw.WriteLine("			}");
				}
			}
			sw.WriteLine("		}\n");


			// write mapToDataRow methods
			sw.WriteLine("		/// <summary>");
			sw.WriteLine("		/// Mapping from an object {0} to a record in {1} table", mapping.Name, mapping.TableName);
			sw.WriteLine("		/// </summary>");
			sw.WriteLine("		public void mapToDataRow(object source, DataRow datarow)");
			sw.WriteLine("		{");
			sw.WriteLine("			if (datarow == null || source == null) throw new SdkIntegrationException(\"datarow or source is null\");");
			sw.WriteLine("			if (!(source is {0})) throw new SdkIntegrationException(\"source is not of type {0}\");", mapping.Name);
			sw.WriteLine("			if (!(datarow is DataSet{0}.{1}Row)) throw new SdkIntegrationException(\"datarow is not of type DataSet{0}.{1}Row\");", mapping.Name, mapping.TableName);
			sw.WriteLine("			{0} {1} = ({0}) source;", mapping.Name, objInstanceName);
			sw.WriteLine("			DataSet{0}.{1}Row row = (DataSet{0}.{1}Row) datarow;", mapping.Name, mapping.TableName);
			foreach (MappingProperty prop in mapping.PropertyList)
			{
				sw.WriteLine("			// {0}", prop.Name);
				if (prop.DirectAssign)
				{
					// Direct properties are written only when the object value differs from the
					// row value, so unchanged columns are not touched.
					sw.WriteLine("			if ({0}) row.{1} = {2};",GetNotEqualExpression(prop, objInstanceName), prop.DataRowName, GetRightHandSideInToDataRow(prop, objInstanceName));
				}
				else
				{
					// The first branch clears the column when the object side (any parent or the
					// leaf) is missing and the column is not already null; the second assigns only
					// when the object side is present and the column is null or holds a different
					// value.
					sw.WriteLine("			if ({0} && !row.Is{1}Null()) ", GetFullNullComparison(prop, objInstanceName, true), prop.DataRowName);
					sw.WriteLine("				row.Set{0}Null();",prop.DataRowName);
					sw.WriteLine("			else if ({0} && (row.Is{1}Null() || {2})) ",GetFullNullComparison(prop, objInstanceName, false), prop.DataRowName, GetNotEqualExpression(prop, objInstanceName));
					sw.WriteLine("				row.{0} = {1};", prop.DataRowName, GetRightHandSideInToDataRow(prop, objInstanceName));
				} 
			}
			sw.WriteLine("		}"); // end of method
			sw.WriteLine("	}\n"); // end of class

			sw.WriteLine("}"); // end of namespace

			sw.Close();
			stream.Close();
		}

		/// <summary>
		/// gernerate null checking expression for all the node up to the leaf node. 
		/// vvvvvvvv only used for read 
		/// </summary>
		/// <param name="prop">the property to check</param>
		/// <param name="instanceName">the name of the checking object</param>
		/// <param name="isNull">whether check "null"</param>
		/// <returns>null checking expression</returns>
		private string GetNoLeafNullComparison(MappingProperty prop, string instanceName, bool isNull)
		{
			// Builds a condition over the parent nodes only, not the leaf; e.g. Name
			// "Item.Seller.UserID", instance "foo", isNull false gives "(foo.Item != null &&
			// foo.Item.Seller != null)".
			string name = prop.Name;
			string[] tokens = name.Split(new char[] { '.' });
			string equiSymbol = (isNull ? " == " : " != ");
			string connSymbol = (isNull ? " || " : " && ");
			string ineqSymbol = (isNull ? " <= " : " > ");
			StringBuilder sb = new StringBuilder( "(" );
			// A single-segment name has no parents, so the leaf itself is compared against
			// NullSymbol instead.
			if (tokens.Length <= 1)
			{
				sb.Append(instanceName).Append(".").Append(prop.Name).Append(equiSymbol).Append(prop.NullSymbol);  
			}
			else
			{
				StringBuilder currentChildPath = new StringBuilder(instanceName); 
				for(int i=0; i<tokens.Length-1; i++)
				{
					currentChildPath.Append(".").Append(tokens[i]);

					// check possible array types, e.g. QualifiedPath[2]
					if (tokens[i].EndsWith("]"))
					{
						string pathExpr = currentChildPath.ToString();
						int bracket = pathExpr.LastIndexOf("[");
						String arrayPrefix = pathExpr.Substring(0, bracket);
						// The index is the text between the last "[" and the closing bracket; for
						// "foo.Items[2]" of length 12 with "[" at 9 this is Substring(10, 1),
						// giving 2.
						int index = Int32.Parse(pathExpr.Substring(bracket + 1, pathExpr.Length - bracket - 2)); 
						sb.Append(arrayPrefix).Append(equiSymbol).Append("null").Append(connSymbol);
						sb.Append(arrayPrefix).Append(".Count").Append(ineqSymbol).Append(index).Append(connSymbol);
					}  

					// check current child path last node
					sb.Append(currentChildPath.ToString()).Append(equiSymbol).Append("null");

					// add connector, except the last statement
					if (i < tokens.Length - 2)
					{
						sb.Append(connSymbol);						
				}
			}
			}
			sb.Append(")");
			return sb.ToString();
		}

		/// <summary>
		/// gernerate null checking expression for all the node including the leaf node. 
		/// vvvvvvvv only used for write 
		/// </summary>
		/// <param name="prop">the property to check</param>
		/// <param name="instanceName">the name of the checking object</param>
		/// <param name="isNull">whether check "null"</param>
		/// <returns>null checking expression</returns>
		private string GetFullNullComparison(MappingProperty prop, string instanceName, bool isNull)
		{
			// Like GetNoLeafNullComparison but also tests the leaf; isNull true gives an "is
			// missing" test joined by ||, isNull false its negation joined by &&.
			string name = prop.Name;
			string[] tokens = name.Split(new char[] { '.' });
			string equiSymbol = (isNull ? " == " : " != ");
			string connSymbol =  (isNull ? " || " : " && ");
			string ineqSymbol = (isNull ? " <= " : " > ");
			string nullSymbol = (isNull ? "!" : "");
			string boolSymbol = (isNull ? "false" : "true");
			StringBuilder sb = new StringBuilder( "(" );
			if (tokens.Length <= 1)
			{
				sb.Append(instanceName).Append(".").Append(prop.Name).Append(equiSymbol).Append(prop.NullSymbol);  
			}
			else
			{
				StringBuilder currentChildPath = new StringBuilder(instanceName); 
				for(int i=0; i<tokens.Length-1; i++)
				{
					currentChildPath.Append(".").Append(tokens[i]);
					
					// check possible array types, e.g. QualifiedPath[2]
					if (tokens[i].EndsWith("]"))
					{
						string pathExpr = currentChildPath.ToString();
						int bracket = pathExpr.LastIndexOf("[");
						String arrayPrefix = pathExpr.Substring(0, bracket);
						int index = Int32.Parse(pathExpr.Substring(bracket + 1, pathExpr.Length - bracket - 2)); 
						sb.Append(arrayPrefix).Append(equiSymbol).Append("null").Append(connSymbol);
						sb.Append(arrayPrefix).Append(".Count").Append(ineqSymbol).Append(index).Append(connSymbol);
					}  

					// check current child path last node
					sb.Append(currentChildPath.ToString()).Append(equiSymbol).Append("null").Append(connSymbol);
				}
				// Reference-typed leaves compare against NullSymbol; e.g. "Item.Title" with isNull
				// true gives "(foo.Item == null || foo.Item.Title == null)" when NullSymbol is
				// null.
				if (!isValueType(prop.Type))
				{
					sb.Append(currentChildPath.ToString()).Append(".").Append(tokens[tokens.Length - 1]).Append(equiSymbol).Append(prop.NullSymbol);  
				}
				else
				{
					
					// A required bool has no separate missing state, so the leaf test becomes a
					// literal: false when testing for null and true otherwise, leaving only the
					// parent checks to decide.
					if (prop.Required)
					{
						if (prop.Type.ToLower().Equals("bool"))
						{
							sb.Append(boolSymbol);
						}
						else
						{
							sb.Append(currentChildPath.ToString()).Append(".").Append(tokens[tokens.Length - 1]).Append(equiSymbol).Append(prop.NullSymbol);  
						}
					}
					else
					{
						// Optional value types use their Specified flag; e.g. "Item.Quantity" of
						// type int with isNull true gives "(foo.Item == null ||
						// !foo.Item.QuantitySpecified)".
						sb.Append(nullSymbol).Append(currentChildPath.ToString()).Append(".").Append(tokens[tokens.Length - 1]).Append("Specified");
					}
				} 
			}
			sb.Append(")");
			return sb.ToString();
		}

				
		/// <summary>
		/// get inequality expression 
		/// vvvvvvvv only used for write 
		/// </summary>
		/// <param name="prop">the property to check not-equal</param>
		/// <param name="instanceName">the name of the checking object</param>
		/// <returns>return inequality expression</returns>
		private string GetNotEqualExpression(MappingProperty prop, string instanceName)
		{
			StringBuilder retExpr = new StringBuilder("");
			// Value types are compared with !=, other types with Equals on the object side, e.g.
			// "!foo.Title.Equals(row.Title)"; the right side is the row value converted to the
			// object's type, so both sides have the same type.
			if (isValueType(prop.Type))
			{
				retExpr.Append(instanceName).Append(".").Append(GetObjectModelFullPropertyName(prop.Name, prop.DataRowName));
				retExpr.Append(" != ").Append(GetRightHandSideInFromDataRow(prop)); 
			}
			else
			{
				retExpr.Append("!").Append(instanceName).Append(".").Append(GetObjectModelFullPropertyName(prop.Name, prop.DataRowName));
				retExpr.Append(".Equals(").Append( GetRightHandSideInFromDataRow(prop)).Append(")"); 
			}
			return retExpr.ToString();
		}
		
		/// <summary>
		/// check parent types for qualified name property path, e.g. QualifiedPath1.QualifiedPath2 ... QualifiedPathN, QualifiedPath1 won't be checked in this method
		/// </summary>
		/// <param name="prop">checking property</param>
		/// <param name="instanceName">the object instance name</param> 
		/// <param name="sw">stream writer</param>
		/// <param name="trackingMap">the tracking list for created child objects</param>
		private void HandleQualifiedName(MappingProperty prop, string instanceName, System.IO.StreamWriter sw, Hashtable trackingMap)
		{
			string name = prop.Name;
			string[] tokens = name.Split(new char[] { '.' });
			// Single-segment names are members of the target object itself, so there are no
			// parents to create.
			if (tokens.Length <= 1) // QualifiedPath1 doesnt need to be checked in this method
			{
 				return;
			}

			// Qualified name must have the RootType defined
			if (prop.RootType == null)
			{
				// The text is written into the generated code and no parents are created for this
				// property.
				sw.WriteLine("				// TODO - please fix here: can not instantiate parent types without RootType");
				return;
			}

			// length of Qualified name should be equals to tokens length - 1
			string[] rootTokens = prop.RootType.Split(new char[] { '.' });
			if (rootTokens.Length != tokens.Length - 1)
			{
				sw.WriteLine("				// TODO - warning: RootType does not have enough hierarchical length");
			}

			string typeName = null;
			StringBuilder currentChildPath = new StringBuilder("");
			// Each parent takes its type from the RootType segment at the same position, or from
			// the path token itself when RootType is shorter; e.g. "Item.Seller.UserID" with
			// RootType "ItemType.UserType" emits "if (foo.Item == null) foo.Item = new
			// ItemType();" then the same for foo.Item.Seller with UserType.
			for(int i=0; i<tokens.Length-1; i++)
			{
				// Decide which type 
				if (i >= rootTokens.Length) 
				{ 
					typeName = tokens[i];
				}
				else
				{
					typeName = rootTokens[i];
				}

				// The path starts with a dot so it can follow the instance name directly; the
				// comment line below drops that leading dot.
				currentChildPath.Append(".").Append(tokens[i]); 
				if (trackingMap == null || trackingMap[currentChildPath.ToString()] == null)
				{
					sw.WriteLine("				// {0}", currentChildPath.ToString(1, currentChildPath.Length-1));
					// For an indexed token the collection is created as the type name plus
					// Collection, and one new element is added when Count is not above the index.
					if (tokens[i].EndsWith("]"))
					{
						string pathExpr = currentChildPath.ToString();
						int bracket = pathExpr.LastIndexOf("[");
						String arrayPrefix = pathExpr.Substring(0, bracket);
						int index = Int32.Parse(pathExpr.Substring(bracket + 1, pathExpr.Length - bracket - 2)); 
						sw.WriteLine("				if ({0}{1} == null) {0}{1} = new {2}Collection();", instanceName, arrayPrefix, typeName);
						sw.WriteLine("				if ({0}{1}.Count <= {2}) {0}{1}.Add(new {3}());", instanceName, arrayPrefix, index, typeName);
					}  
					else
					{
						sw.WriteLine("				if ({0}{1} == null) {0}{1} = new {2}();", instanceName, currentChildPath.ToString(), typeName);
					}
					if (trackingMap != null)
					{
						// With a tracking table, paths already handled are recorded so later
						// properties sharing a parent do not emit it again.
						trackingMap[currentChildPath.ToString()] = "exist"; 
					}
				}
			}
		}

		/// <summary>
		/// get right hand side expression from dataRow
		/// </summary>
		/// <param name="prop">the mapping property</param> 
		/// <returns>the expression</returns>
		private string GetRightHandSideInFromDataRow(MappingProperty prop)
		{
			if (prop.FromDataRowConvert != null)
			{
				// (String2CodeType) parses the column text into the enum named by Type, e.g.
				// "(SiteCodeType) Enum.Parse(typeof(SiteCodeType), row.Site)".
				if (prop.FromDataRowConvert.Equals("(String2CodeType)"))
				{
					return "(" + prop.Type + ") Enum.Parse(typeof(" + prop.Type + "), row." + prop.DataRowName + ")";
				}

				else if (prop.FromDataRowConvert.Equals("(Decimal2AmountType)"))
				{
					// (Decimal2AmountType) wraps the decimal column through MappingUtils with the
					// currency code USD fixed in the generated call.
					return "MappingUtils.convertDecimalToAmount(row." + prop.DataRowName + ", \"USD\")";
				}
				else
				{
					// Any other value is used as a function or cast prefix, e.g. "Convert.ToInt32"
					// gives "Convert.ToInt32(row.Qty)".
					return prop.FromDataRowConvert + "(row."  + prop.DataRowName + ")";
				}
			}
			else
			{
				return "row." + prop.DataRowName;
			}
		}

		/// <summary>
		/// get right hand side expression from dataRow
		/// </summary>
		/// <param name="prop">the mapping property</param> 
		/// <param name="instanceName">the object name</param>
		/// <returns>the expression</returns>
		private string GetRightHandSideInToDataRow(MappingProperty prop, string instanceName)
		{
			if (prop.ToDataRowConvert != null)
			{
				// (CodeType2String) is the reverse of String2CodeType and writes the enum's name
				// into the column via ToString().
				if (prop.ToDataRowConvert.Equals("(CodeType2String)"))
				{
					return instanceName + "." + GetObjectModelFullPropertyName(prop.Name, prop.DataRowName) + ".ToString()";
				}
				else if (prop.ToDataRowConvert.Equals("(AmountType2Decimal)"))
				{
					// (AmountType2Decimal) reads the amount's Value member and casts it to
					// System.Decimal for the column.
					return "(System.Decimal) " + instanceName + "." + GetObjectModelFullPropertyName(prop.Name, prop.DataRowName) + ".Value";
				}
				else
				{
					// As in the reading direction, any other value is applied as a prefix around
					// the object member expression.
					return prop.ToDataRowConvert + "(" + instanceName + "." + GetObjectModelFullPropertyName(prop.Name, prop.DataRowName) + ")";
				}
			}
			else
			{
				return instanceName + "." + GetObjectModelFullPropertyName(prop.Name, prop.DataRowName);
			}
		}
	} // end of class
}
