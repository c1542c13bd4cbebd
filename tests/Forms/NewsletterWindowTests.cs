/*
 * Exercises FNewsletterSystem through reflection. OpenWindow creates the form and runs OnLoad,
 * Tree reads a private tree by field name, and Run invokes a private method that takes no
 * parameters. Project nodes sit under the first root of tvwNewsletter, keyed "Newsletter" plus the
 * ID, and group nodes sit under the first root of tvwReceiverGroups, keyed "Receiver" plus the ID.
 * Each node's Tag holds its entity. Persistence is checked either by opening a second window or by
 * fetching from the database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace ElviZa.Tests.Forms
{
	/// <summary>
	/// Newsletter: the window FNewsletterSystem loads its projects and groups when it opens; a project it adds is
	/// stored and listed again when the window is opened anew, a group it deletes is gone from the database and its tree.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class NewsletterWindowTests : IClassFixture<FirebirdDatabase>
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		private readonly FirebirdDatabase _db;
		public NewsletterWindowTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		/// <summary>The window as it opens (its Load).</summary>
		private static Form OpenWindow()
		{
			// The form is not shown, so OnLoad is invoked directly to run the load logic that
			// fills both trees.
			var form = (Form)Activator.CreateInstance(AuctionListTests.Program().GetType("ElviZa.Modules.NewsletterSystem.FNewsletterSystem", true));
			typeof(Form).GetMethod("OnLoad", Private).Invoke(form, new object[] { EventArgs.Empty });
			return form;
		}

		private static UltraTree Tree(Form x_Form, string x_Name)
		{
			return (UltraTree)x_Form.GetType().GetField(x_Name, Private).GetValue(x_Form);
		}

		private static void Run(Form x_Form, string x_Method)
		{
			// Type.EmptyTypes selects the overload that takes no parameters, so a same-named
			// overload with parameters is never picked.
			x_Form.GetType().GetMethod(x_Method, Private, null, Type.EmptyTypes, null).Invoke(x_Form, null);
		}

		[Fact]
		public void AProjectTheWindowAdds_IsListedAgainWhenTheWindowIsReopened()
		{
			long id;
			using (Form form = OpenWindow())
			{
				// Keys are recorded beforehand, so the added node is found as the one new key,
				// wherever it lands in the list.
				var before = Tree(form, "tvwNewsletter").Nodes[0].Nodes.Select(n => n.Key).ToList();
				Run(form, "AddNewNewsletterProject");
				UltraTreeNode added = Assert.Single(Tree(form, "tvwNewsletter").Nodes[0].Nodes.Where(n => !before.Contains(n.Key)));
				id = ((NewsletterProjectEntity)added.Tag).ID;
				// A nonzero ID shows that adding the project also saved it.
				Assert.NotEqual(0, id);
			}

			using (Form form = OpenWindow())
			{
				// The second window builds its tree from the database, so finding the key here
				// proves the project was stored.
				UltraTreeNode listed = Tree(form, "tvwNewsletter").Nodes[0].Nodes["Newsletter" + id];
				Assert.Equal(id, ((NewsletterProjectEntity)listed.Tag).ID);
			}
		}

		[Fact]
		public void AProjectTheWindowAdds_OpensWhenItsNodeIsSelected()
		{
			using (Form form = OpenWindow())
			{
				// This test shows the form before adding, then expects that selecting the new node
				// sets _ActiveProject to the node's Tag.
				form.Show();
				Run(form, "AddNewNewsletterProject");
				// Last expects the new project node to be appended at the end.
				UltraTreeNode added = Tree(form, "tvwNewsletter").Nodes[0].Nodes.Last();
				added.Selected = true;
				var project = (NewsletterProjectEntity)form.GetType().GetField("_ActiveProject", Private).GetValue(form);
				Assert.Same(added.Tag, project);
				// A nonzero group ID shows that a newly added project is assigned a group.
				Assert.NotEqual(0L, project.NewsletterGroupID);
			}
		}

		[Fact]
		public void AGroupTheWindowDeletes_IsGone()
		{
			using (Form form = OpenWindow())
			{
				UltraTree groups = Tree(form, "tvwReceiverGroups");
				Run(form, "AddNewReceiverGroup");
				UltraTreeNode node = groups.Nodes[0].Nodes.Last();
				long id = ((NewsletterGroupEntity)node.Tag).ID;
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.True(adapter.FetchEntity(new NewsletterGroupEntity(id)));

				// DeleteReceiverGroup takes no argument, so the node is selected first.
				node.Selected = true;
				Run(form, "DeleteReceiverGroup");

				// The key indexer returns null when no node has that key.
				Assert.Null(groups.Nodes[0].Nodes["Receiver" + id]);
				using (var adapter = new DataAccessAdapter(_db.ConnectionString))
					Assert.False(adapter.FetchEntity(new NewsletterGroupEntity(id)));
			}
		}
	}
}
