using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Xunit;

namespace ElviZa.Tests.Sync
{
	/// <summary>
	/// ePages synchronizer (ElviZa, loaded by path): the shop's category document read into the category tree.
	/// </summary>
	public class EPagesTests
	{
		/// <summary>
		/// Forty categories under Home > Garden > Tools, each listed with its path: the tree is read at once, each
		/// inner category once under its parent.
		/// </summary>
		[Fact]
		public void TheCategoryTreeOfFortyCategoriesWithTheirPathsIsReadAtOnce()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			var xml = new StringBuilder("<groups>");
			for (int i = 0; i < 40; i++)
				xml.Append("<group><path id=\"1\"><name>Home</name></path><path id=\"2\" parent_id=\"1\"><name>Garden</name></path><path id=\"3\" parent_id=\"2\"><name>Tools</name></path>"
					+ "<path id=\"" + (10 + i) + "\" parent_id=\"3\"><name>Tool " + i + "</name></path></group>");
			var doc = new XmlDocument();
			doc.LoadXml(xml.Append("</groups>").ToString());
			dynamic utils = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.EPages.EPagesCategoryUtils", true));
			dynamic root = Activator.CreateInstance(program.GetType("ElviZa.Helpers.Synchronizers.SynchronizerUtils.CategoryMappingUtil+CategoryData", true));

			Assert.True(Task.Run(() => { utils.ProcessCategoryData(doc, root); }).Wait(TimeSpan.FromSeconds(10)));
			dynamic tools = root.Children["Home"].Children["Garden"].Children["Tools"];
			Assert.Equal(new object[] { "1", "2", "3" }, new object[] { (string)root.Children["Home"].ID, (string)root.Children["Home"].Children["Garden"].ID, (string)tools.ID });
		}
	}
}
