/*
 * Runs the LLBLGen adapter against a real Firebird database. FirebirdDatabase creates a fresh
 * database file from the schema script and drops it on Dispose; as a class fixture it is built
 * once and shared by every test in DataAccessAdapterTests. Each test opens its own adapter on that
 * connection string and saves entities. It then fetches them back through predicate buckets,
 * relations, prefetch paths and a typed view to check keys, filters, sorting, inheritance and
 * partial updates. Rows from earlier tests stay in the shared database, so tests narrow their
 * fetches by environment number or key.
 */
using System;
using System.IO;
using System.Linq;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedViewClasses;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace ElviZa.Tests.DAL
{
	/// <summary>A new database made from the schema script on the local Firebird server (tests/DAL/start-firebird.sh).</summary>
	public sealed class FirebirdDatabase : IDisposable
	{
		/// <summary>
		/// Built once in the constructor; the test adapters connect with it and Dispose drops the
		/// database it names.
		/// </summary>
		public string ConnectionString { get; }
		private readonly string _file;

		public FirebirdDatabase()
		{
			// A new GUID per fixture gives each fixture instance its own database file in the temp
			// folder.
			_file = Path.Combine(Path.GetTempPath(), "elviza-test-" + Guid.NewGuid().ToString("N") + ".fdb");
			// Pooling is off, so closed connections do not stay attached to a file that Dispose
			// later drops.
			ConnectionString = new FbConnectionStringBuilder
			{
				DataSource = "127.0.0.1", Database = _file, UserID = "SYSDBA", Password = SysdbaPassword(), Charset = "UTF8", Pooling = false
			}.ToString();
			// Page size 16384, forced writes off, and overwrite allowed should a file of that name
			// already exist.
			FbConnection.CreateDatabase(ConnectionString, 16384, false, true);
			// The schema script is read from a sql folder beside the test binaries; Parse splits
			// it into statements before the batch runs them.
			var script = new FbScript(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql", "ElviZa.Firebird.sql")));
			script.Parse();
			using (var c = new FbConnection(ConnectionString))
			{
				c.Open();
				var batch = new FbBatchExecution(c);
				batch.AppendSqlStatements(script);
				// Runs with autocommit on, so the schema is committed before any test connects.
				batch.Execute(true);
			}
		}

		/// <summary>
		/// Takes ELVIZA_FB_PASSWORD when it is set and non-empty; otherwise it reads the Firebird
		/// 3.0 password file and uses its first line starting with ISC_PASSWORD, and First throws
		/// when there is no such line.
		/// </summary>
		private static string SysdbaPassword()
		{
			var pw = Environment.GetEnvironmentVariable("ELVIZA_FB_PASSWORD");
			if (!string.IsNullOrEmpty(pw)) return pw;
			var line = File.ReadAllLines("/etc/firebird/3.0/SYSDBA.password").First(l => l.StartsWith("ISC_PASSWORD"));
			// Everything after the first '=' is trimmed of spaces and then of double quotes, so
			// ISC_PASSWORD = "x" yields x.
			return line.Substring(line.IndexOf('=') + 1).Trim().Trim('"');
		}

		public void Dispose()
		{
			// Pools are cleared before the drop so no cached connection keeps the database in use.
			FbConnection.ClearAllPools();
			// A failed drop is ignored so that disposing the fixture does not fail the test run.
			try { FbConnection.DropDatabase(ConnectionString); } catch (FbException) { }
		}
	}

	public class DataAccessAdapterTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public DataAccessAdapterTests(FirebirdDatabase db) { _db = db; }

		/// <summary>
		/// Each test creates its own adapter here and disposes it with using.
		/// </summary>
		private DataAccessAdapter Adapter() => new DataAccessAdapter(_db.ConnectionString);

		private StockItemEntity NewItem(int env, string refCode, string title)
			=> new StockItemEntity { EnvID = env, RefCode = refCode, Title = title, Stock = 3 };

		/// <summary>
		/// Fetches the stock items of one environment with no row limit (0), sorted by Title
		/// descending, optionally with a prefetch path; for example, Alpha and Beta come back as
		/// Beta, Alpha.
		/// </summary>
		private EntityCollection<StockItemEntity> FetchByEnv(DataAccessAdapter adapter, int env, IPrefetchPath2 path = null)
		{
			var items = new EntityCollection<StockItemEntity>(new ElviZa.DAL.FactoryClasses.StockItemEntityFactory());
			var bucket = new RelationPredicateBucket(StockItemFields.EnvID == env);
			adapter.FetchEntityCollection(items, bucket, 0, new SortExpression(StockItemFields.Title | SortOperator.Descending), path);
			return items;
		}

		[Fact]
		public void SavesWithGeneratorKeysAndFetchesBackFilteredAndSorted()
		{
			using (var adapter = Adapter())
			{
				var a = NewItem(11, "A-1", "Alpha");
				var b = NewItem(11, "B-1", "Beta");
				Assert.True(adapter.SaveEntity(a));
				Assert.True(adapter.SaveEntity(b));
				// IDs come from a generator on insert: the save sets both, and the one saved
				// second is larger.
				Assert.True(a.ID > 0 && b.ID > a.ID);
				Assert.False(a.IsNew);
				// Saved under environment 12, so the fetch of environment 11 below must leave it
				// out.
				adapter.SaveEntity(NewItem(12, "C-1", "Other environment"));

				var items = FetchByEnv(adapter, 11);
				Assert.Equal(new[] { "Beta", "Alpha" }, items.Select(i => i.Title).ToArray());
				// Descending title order puts Alpha, saved first as a, at index 1.
				Assert.Equal(a.ID, items[1].ID);
				// Freshly fetched entities carry no pending changes.
				Assert.False(items[0].IsDirty);
			}
		}

		[Fact]
		public void PrefetchFillsTheRelatedCollection()
		{
			using (var adapter = Adapter())
			{
				var item = NewItem(21, "P-1", "With prices");
				item.StockItemPrice.Add(new StockItemPriceEntity { MinQuantity = 1, Price = 9.5m });
				item.StockItemPrice.Add(new StockItemPriceEntity { MinQuantity = 10, Price = 8m });
				// The two prices go to the database with the item, and the check below expects
				// each to hold the item's key.
				adapter.SaveEntity(item);
				adapter.SaveEntity(NewItem(21, "P-2", "Without prices"));

				var path = new PrefetchPath2(EntityType.StockItemEntity);
				path.Add(StockItemEntity.PrefetchPathStockItemPrice);
				var items = FetchByEnv(adapter, 21, path);
				var fetched = items.Single(i => i.RefCode == "P-1");
				Assert.Equal(new[] { 8m, 9.5m }, fetched.StockItemPrice.Select(p => p.Price).OrderBy(p => p).ToArray());
				Assert.All(fetched.StockItemPrice, p => Assert.Equal(fetched.ID, p.StockItemDBID));
				// An item without prices is expected to get an empty collection from the prefetch.
				Assert.Empty(items.Single(i => i.RefCode == "P-2").StockItemPrice);
			}
		}

		[Fact]
		public void FetchesOverJoinedRelationsWithTheSitesOfEachEnvironment()
		{
			using (var adapter = Adapter())
			{
				var env = new EnvironmentEntity { Name = "With sites", ApiServerUrl = "", EnvironmentType = 0, Production = true };
				env.Sites.Add(new SiteEntity { SiteId = 77 });
				env.Sites.Add(new SiteEntity { SiteId = 16 });
				Assert.True(adapter.SaveEntity(env));
				adapter.SaveEntity(new EnvironmentEntity { Name = "Without sites", ApiServerUrl = "", EnvironmentType = 0 });

				var path = new PrefetchPath2(EntityType.EnvironmentEntity);
				path.Add(EnvironmentEntity.PrefetchPathSites);
				// The join to Site lets the filter SiteId == 77 select environments, so the one
				// without sites drops out, and Assert.Single shows the join yields the matching
				// environment just once.
				var found = adapter.FetchEntityCollection<EnvironmentEntity>(new RelationCollection(EnvironmentEntity.Relations.SiteEntityUsingEnvironmentID),
					new RelationPredicateBucket(SiteFields.SiteId == 77), null, path);
				var fetched = Assert.Single(found);
				Assert.True(fetched.Production);
				// The prefetch loads every site of that environment, 16 as well as 77, not just
				// the row that matched the filter.
				Assert.Equal(new[] { 16, 77 }, fetched.Sites.Select(s => s.SiteId).OrderBy(i => i).ToArray());
			}
		}

		[Fact]
		public void FiltersOnABitOfTheOwningDbusersFlags()
		{
			using (var adapter = Adapter())
			{
				// Flags 6 and 4 have bit 4 set and 1 does not, and the third owner is no master,
				// so only flag-on passes both conditions.
				var owners = new[] { new DbuserEntity { EnvironmentID = 51, EBayUser = "flag-on", PreferencesFlags = 6, IsMaster = true },
					new DbuserEntity { EnvironmentID = 51, EBayUser = "flag-off", PreferencesFlags = 1, IsMaster = true },
					new DbuserEntity { EnvironmentID = 51, EBayUser = "no-master", PreferencesFlags = 4, IsMaster = false } };
				foreach (var owner in owners)
				{
					adapter.SaveEntity(owner);
					// Saved after its owner so that owner.ID is already assigned.
					adapter.SaveEntity(new EbayuserEntity { EnvironmentID = 51, SiteID = 77, UserID = "of " + owner.EBayUser, DbUserID = owner.ID });
				}

				var bucket = new RelationPredicateBucket(EbayuserFields.EnvironmentID == 51);
				// Adding the relation joins Dbuser into the query, which the predicates on
				// DbuserFields below need.
				bucket.Relations.Add(EbayuserEntity.Relations.DbuserEntityUsingDbUserID);
				bucket.PredicateExpression.Add(DbuserFields.PreferencesFlags.BitwiseAnd(4).GreaterThan(0));
				bucket.PredicateExpression.Add(DbuserFields.IsMaster == true);
				var users = new EntityCollection<EbayuserEntity>();
				adapter.FetchEntityCollection(users, bucket);
				Assert.Equal("of flag-on", Assert.Single(users).UserID);
			}
		}

		[Fact]
		public void PrefetchMatchesAnIntForeignKeyToALongPrimaryKey()
		{
			using (var adapter = Adapter())
			{
				var pickList = new PickListEntity { Title = "Shipping notes", TypeID = 1, StatusID = 1 };
				adapter.SaveEntity(pickList);
				// The pick list's ID is cast to int for the document's foreign key; the prefetch
				// below must still pair the two.
				adapter.SaveEntity(new ApOrdersEntity { OrderId = "PL-1", EnvID = 81, BuyerDbID = 1, DbUserID = 1, PickListDBID = (int)pickList.ID });
				adapter.SaveEntity(new VendorOrderEntity { OrderId = "PL-2", EnvID = 81, BuyerDbID = 1, DbUserID = 1, PickListDBID = (int)pickList.ID });

				var path = new PrefetchPath2(EntityType.PickListEntity);
				path.Add(PickListEntity.PrefetchPathDocument);
				var fetched = adapter.FetchEntityCollection<PickListEntity>(new RelationCollection(), new RelationPredicateBucket(PickListFields.ID == pickList.ID), null, path).Single();
				// Both document subtypes come back through the one Document prefetch.
				Assert.Equal(new[] { "PL-1", "PL-2" }, fetched.Document.Select(d => d.OrderId).OrderBy(o => o).ToArray());
			}
		}

		[Fact]
		public void UpdateWritesOnlyTheChangedField()
		{
			using (var adapter = Adapter())
			{
				var item = NewItem(31, "U-1", "Before");
				adapter.SaveEntity(item);
				// loaded holds Stock 3 from this fetch and is not refreshed after the other
				// writer's change.
				var loaded = new StockItemEntity(item.ID);
				Assert.True(adapter.FetchEntity(loaded));

				// another writer changes Stock meanwhile; saving Title alone must leave that change alone
				var other = new StockItemEntity(item.ID);
				adapter.FetchEntity(other);
				other.Stock = 42;
				adapter.SaveEntity(other);

				loaded.Title = "After";
				Assert.True(adapter.SaveEntity(loaded));
				var check = new StockItemEntity(item.ID);
				adapter.FetchEntity(check);
				Assert.Equal("After", check.Title);
				// 42 survives only if the update sent Title alone and not the stale Stock of 3.
				Assert.Equal(42, check.Stock);
			}
		}

		[Fact]
		public void ABookStatusSavedWithItsStockLocationKeepsItsItemAndStoresTheLocation()
		{
			using (var adapter = Adapter())
			{
				var item = NewItem(51, "B-1", "Booked");
				adapter.SaveEntity(item);
				// Shelf A takes a location key first, so a match with Shelf B's ID shows that the
				// assigned location was stored, not merely some location.
				adapter.SaveEntity(new StockLocationEntity { EnvID = 51, Caption = "Shelf A" });
				var location = new StockLocationEntity { EnvID = 51, Caption = "Shelf B" };
				adapter.SaveEntity(location);

				var status = new TransactionBookStatusEntity { TransactionDBID = 1, StockItemDBID = item.ID, StockReserved = 2 };
				// Assigned as an entity rather than by key; the test expects the save to copy the
				// location's ID into StockLocationDBID.
				status.StockLocation = location;
				Assert.True(adapter.SaveEntity(status));

				var fetched = new TransactionBookStatusEntity(status.ID);
				adapter.FetchEntity(fetched);
				// The item key set in the initializer is expected to survive the location
				// assignment.
				Assert.Equal(item.ID, fetched.StockItemDBID);
				Assert.Equal(location.ID, fetched.StockLocationDBID);
			}
		}

		[Fact]
		public void DeleteRemovesOneRow()
		{
			using (var adapter = Adapter())
			{
				var a = NewItem(41, "D-1", "Keep");
				var b = NewItem(41, "D-2", "Drop");
				adapter.SaveEntity(a);
				adapter.SaveEntity(b);
				Assert.True(adapter.DeleteEntity(b));
				Assert.Equal(new[] { a.ID }, FetchByEnv(adapter, 41).Select(i => i.ID).ToArray());
			}
		}

		[Fact]
		public void TypedViewReadsTheStockItems()
		{
			using (var adapter = Adapter())
			{
				adapter.SaveEntity(NewItem(51, "V-1", "In view"));
				var view = new VwStockItemsTypedView();
				// No row limit, no sort expression, duplicates allowed.
				adapter.FetchTypedView(view, new RelationPredicateBucket(VwStockItemsFields.EnvID == 51), 0, null, true);
				Assert.Equal(1, view.Count);
				Assert.Equal("V-1", view[0].RefCode);
			}
		}

		[Fact]
		public void DocumentsComeBackAsTheirSubtype()
		{
			using (var adapter = Adapter())
			{
				adapter.SaveEntity(new ApOrdersEntity { OrderId = "O-1", EnvID = 61, BuyerDbID = 1, DbUserID = 1 });
				adapter.SaveEntity(new VendorOrderEntity { OrderId = "V-1", EnvID = 61, BuyerDbID = 1, DbUserID = 1 });
				var documents = new EntityCollection<DocumentEntity>();
				// Sorted by OrderId, O-1 comes before V-1, so the expected subtype at each index
				// is known.
				adapter.FetchEntityCollection(documents, new RelationPredicateBucket(DocumentFields.EnvID == 61), 0, new SortExpression(DocumentFields.OrderId | SortOperator.Ascending));
				Assert.IsType<ApOrdersEntity>(documents[0]);
				Assert.IsType<VendorOrderEntity>(documents[1]);
				var orders = new EntityCollection<ApOrdersEntity>();
				// The filter uses base-type fields, yet a collection of ApOrdersEntity returns
				// only O-1 and not the vendor order.
				adapter.FetchEntityCollection(orders, new RelationPredicateBucket(DocumentFields.EnvID == 61));
				Assert.Equal("O-1", orders.Single().OrderId);
			}
		}

		[Fact]
		public void PrefetchBackToTheFetchedOrderKeepsItsRelations()
		{
			using (var adapter = Adapter())
			{
				var order = new ApOrdersEntity { OrderId = "P-1", EnvID = 81, BuyerDbID = 1, DbUserID = 1 };
				var note = new ApOrdersEntity { OrderId = "P-2", EnvID = 81, BuyerDbID = 1, DbUserID = 1 };
				adapter.SaveEntity(order, true);
				adapter.SaveEntity(note, true);
				// Links note to order as its parent, with relation type 1.
				adapter.SaveEntity(new ApOrderRelationEntity { OrderDBID = note.ApAppId, ParentOrderDBID = order.ApAppId, RelationType = 1 });

				var path = new PrefetchPath2(ElviZa.DAL.EntityType.DocumentEntity);
				// Goes from the fetched document to its parent relations, then from each relation
				// back to its parent document, which is the order fetched at the top.
				path.Add(DocumentEntity.PrefetchPathApOrderParentRelation).SubPath.Add(ApOrderRelationEntity.PrefetchPathDocumentParent);
				var documents = new EntityCollection<DocumentEntity>();
				adapter.FetchEntityCollection(documents, new RelationPredicateBucket(DocumentFields.ApAppId == order.ApAppId), path);

				var relation = Assert.Single(Assert.Single(documents).ApOrderParentRelation);
				Assert.Equal(order.ApAppId, relation.DocumentParent.ApAppId);
			}
		}

		[Fact]
		public void NonRecursiveSaveOutsideATransactionTakesTheGeneratorKey()
		{
			using (var adapter = Adapter())
			{
				var item = NewItem(91, "G-1", "Gamma");
				// Refetch and recurse are both off, yet the generator key is still filled in.
				Assert.True(adapter.SaveEntity(item, false, false));
				Assert.True(item.ID > 0);
				Assert.Equal("G-1", FetchByEnv(adapter, 91).Single().RefCode);
			}
		}

		[Fact]
		public void RecursiveSaveGivesTheCollectionsLinesTheDocumentsKey()
		{
			using (var adapter = Adapter())
			{
				var document = new DocumentEntity { OrderId = "D-1", EnvID = 92, BuyerDbID = 1, DbUserID = 1 };
				document.Transactions.Add(new TransactionsEntity { ItemTitle = "Pen", QuantityPurchased = 1, EnvironmentID = 92, SiteID = 77 });
				document.Transactions.Add(new TransactionsEntity { ItemTitle = "Ink", QuantityPurchased = 2, EnvironmentID = 92, SiteID = 77 });
				// In the recursive save the two lines are inserted with the document and take its
				// ApAppId as OrderDBID, which the fetch below filters on.
				adapter.SaveEntity(document, false, true);
				var lines = new EntityCollection<TransactionsEntity>();
				adapter.FetchEntityCollection(lines, new RelationPredicateBucket(TransactionsFields.OrderDBID == document.ApAppId));
				Assert.Equal(new[] { "Ink", "Pen" }, lines.Select(l => l.ItemTitle).OrderBy(t => t));
			}
		}

		[Fact]
		public void FilterMatchingNothingGivesAnEmptyCollection()
		{
			using (var adapter = Adapter())
			{
				// An environment with no rows yields an empty collection rather than an error.
				Assert.Empty(FetchByEnv(adapter, 99999));
			}
		}
	}
}
