/*
 * Checks that PersistentItemManager, reading a system file and a custom file, lists the custom
 * file's items first. Each file is written through Save, with a scratch file as the other target,
 * and a final Load reads both into one list.
 */
using System.IO;
using System.Linq;
using ElviZa.BLL.Misc;
using Xunit;

namespace ElviZa.Tests.BLL
{
	/// <summary>PersistentItemManager (the export configurations' store) loads its custom file's items ahead of its system file's.</summary>
	public class PersistentItemManagerTests
	{
		/// <summary>
		/// Minimal PersistentItem whose overridden properties are plain settable ones, so the test
		/// can set Name.
		/// </summary>
		public class NamedItem : PersistentItem
		{
			public override bool IsSystemItem { get; set; }
			public override bool IsPersistable { get; set; }
			public override string Name { get; set; }
		}

		[Fact]
		public void LoadsTheCustomItemsAheadOfTheSystemItems()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			try
			{
				string sys = Path.Combine(dir, "system.xml"), custom = Path.Combine(dir, "custom.xml");
				var manager = new PersistentItemManager(typeof(NamedItem), sys, custom);
				// Neither file exists yet in the fresh folder, and loading gives an empty list.
				manager.Load();
				Assert.Empty(manager.Items);

				manager.Items.Add(new NamedItem { Name = "Shipped orders" });
				manager.Save(sys, Path.Combine(dir, "other.xml"));
				// Replacing index 0 keeps a single item, so the second Save puts only this one
				// into the custom file.
				manager.Items[0] = new NamedItem { Name = "My orders" };
				manager.Save(Path.Combine(dir, "other.xml"), custom);

				manager.Load();
				Assert.Equal(new[] { "My orders", "Shipped orders" }, manager.Items.Select(i => i.Name));
			}
			finally { Directory.Delete(dir, true); }
		}
	}
}
