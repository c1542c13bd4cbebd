/*
 * Checks, through reflection into the program assembly, that VariationInstanceList.ValidateSpecs
 * refuses a variation list holding the same value twice. The test builds one Color spec and three
 * instances and hands them to the control's ItemVariations property. It then reads the result of
 * ValidateSpecs and the message left in LastError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.TypeClasses;
using Xunit;

namespace ElviZa.Tests.Controls
{
	/// <summary>
	/// Item variations: the variations dialog's OK rests on the instance list's check
	/// (from the program assembly): two variation instances with the same values are refused.
	/// </summary>
	public class VariationInstanceListTests
	{
		private static ItemVariationInstance Instance(string x_Color)
		{
			return new ItemVariationInstance { Values = new List<ItemVariationInstanceValue> { new ItemVariationInstanceValue { Key = "Color", Value = x_Color } } };
		}

		[Fact]
		public void ValidateSpecs_RefusesTheSameVariationTwice()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
			// The program may be built as a library or as an executable; the .exe beside the test
			// binaries is taken when no ElviZa.dll exists there.
			Assembly program = Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
			Type listType = program.GetType("ElviZa.Controls.Items.ItemVariations.VariationInstanceList");

			// The instances are Red, Blue and red, and no other pair repeats, so the test expects
			// the check to treat red as the same value as Red.
			var variations = new ItemVariations
			{
				VariationSpecs = new List<ItemVariationSpec>
				{
					new ItemVariationSpec { VariationName = "Color", Values = new List<ItemVariationSpecValue> { new ItemVariationSpecValue("Red"), new ItemVariationSpecValue("Blue") } }
				},
				VariationInstances = new List<ItemVariationInstance> { Instance("Red"), Instance("Blue"), Instance("red") }
			};

			using (var list = (Control)Activator.CreateInstance(listType))
			{
				listType.GetProperty("ItemVariations").SetValue(list, variations);

				Assert.False((bool)listType.GetMethod("ValidateSpecs").Invoke(list, null));
				Assert.Contains("listed twice", (string)listType.GetProperty("LastError").GetValue(list));
			}
		}
	}
}
