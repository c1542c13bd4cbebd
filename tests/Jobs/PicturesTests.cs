using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using eBay.Service.Core.Sdk;
using ElviZa.BLL.Managers;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.Tests.BLL;
using ElviZa.Tests.DAL;
using ElviZa.Tests.Forms;
using Xunit;

namespace ElviZa.Tests.Jobs
{
	/// <summary>
	/// Item pictures. No caller in the program sends a picture: EbaySynchronizer.UploadPicturesToEps
	/// and UploadPictureUrlToEps are empty, and nothing loads ItemImages. The nearest path is the
	/// program's picture uploader itself (EbaySynchronizer hooks its BeforeExecuteCall): a local picture file goes to
	/// eBay's picture service on the host of the seller's Trading API server, which the test puts on 127.0.0.1.
	/// The item pictures control's Save stores a thumbnail's picture record and copies its file into the image folder.
	/// </summary>
	[Collection(BllTestDatabase.Collection)]
	public class PicturesTests : IClassFixture<FirebirdDatabase>
	{
		private readonly FirebirdDatabase _db;
		public PicturesTests(FirebirdDatabase db) { _db = db; BllTestDatabase.Use(db); }

		// A canceled sync of the image folder with the database leaves the images it had not taken yet.
		[Fact]
		public void ACanceledImageFolderSyncTakesNoFurtherImage()
		{
			var images = new ElviZa.DAL.HelperClasses.EntityCollection<ElviZa.DAL.EntityClasses.ApImagesEntity>();
			images.Add(new ElviZa.DAL.EntityClasses.ApImagesEntity { Filename = "a.jpg", Hash = "aa" });
			images.Add(new ElviZa.DAL.EntityClasses.ApImagesEntity { Filename = "b.jpg", Hash = "bb" });
			var cancel = new global::Utils.DataTypes.CancelableObject { Cancel = true };
			var sync = new ElviZa.BLL.Misc.Helpers.SyncImagesDbWithHdThreadHelper(Path.GetTempPath(), images, null, cancel);

			sync.Start(1);
			sync.WaitForFinsih(10);

			Assert.Equal(0, sync.ItemsProcessed);
			Assert.Equal(2, images.Count);
		}

		// ItemImages' Save stores an added picture's record and copies the picture into the image folder under the record's id.
		[Fact]
		public void SavingAnAddedPictureStoresItsRecordAndCopiesItIntoTheImageFolder()
		{
			string file = Path.Combine(Path.GetTempPath(), "itemimages-" + Guid.NewGuid().ToString("N") + ".png");
			using (var picture = new Bitmap(4, 3))
				picture.Save(file, ImageFormat.Png);
			Type imagesType = AuctionListTests.Program().GetType("ElviZa.Controls.ItemImages", true);
			using (var images = (System.Windows.Forms.Control)Activator.CreateInstance(imagesType))
			{
				// one thumbnail box, bound to the picture as the image dialog's choice binds it
				((System.Collections.ArrayList)imagesType.GetField("_Thumbnails", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(images)).Add(new global::Infragistics.Win.UltraWinEditors.UltraPictureBox());
				object picked = imagesType.Assembly.GetType("ElviZa.Controls.ItemImagesData", true).GetMethod("MetaDataOf").Invoke(null, new object[] { file });
				imagesType.GetMethod("SetThumbnailData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(images, new object[] { 0, picked, new Bitmap(4, 3) });
				imagesType.GetMethod("Save").Invoke(images, null);
			}
			File.Delete(file);
			var saved = new ElviZa.DAL.HelperClasses.EntityCollection<ElviZa.DAL.EntityClasses.ApImagesEntity>();
			using (var adapter = new DataAccessAdapter(_db.ConnectionString))
				adapter.FetchEntityCollection(saved, new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(ElviZa.DAL.HelperClasses.ApImagesFields.RelativePath == file));
			string folder = (string)imagesType.GetProperty("ImageFolder", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			Assert.Single(Directory.GetFiles(folder, Assert.Single(saved).ApImageId + ".png", SearchOption.AllDirectories));
		}

		[Fact]
		public void ALocalPictureIsPostedToThePictureServiceWithTheSellersTokenAndEbaysAnswerComesBack()
		{
			string file = Path.Combine(Path.GetTempPath(), "pictures-lamp-" + Guid.NewGuid().ToString("N") + ".png");
			using (var picture = new Bitmap(4, 3))
				picture.Save(file, ImageFormat.Png);
			string answer = "<?xml version=\"1.0\" encoding=\"utf-8\"?><UploadSiteHostedPicturesResponse xmlns=\"urn:ebay:apis:eBLBaseComponents\"><Ack>Success</Ack>"
				+ "<SiteHostedPictureDetails><FullURL>http://127.0.0.1/pictures/lamp.jpg</FullURL></SiteHostedPictureDetails></UploadSiteHostedPicturesResponse>";
			int envId = EbayTradingApiTestServer.NewSeller(_db.ConnectionString, "picseller", out _);
			string response = null;
			try
			{
				string request = EbayTradingApiTestServer.Serve(r => answer, 1, url =>
				{
					var config = new EbayConfiguration();
					using (var adapter = new DataAccessAdapter(_db.ConnectionString))
						Assert.True(config.LoadBasicConfiguration(envId, adapter));
					config.Environment.ApiServerUrl = url;
					ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(config.Environment, config.DbUser, null);
					Type uploaderType = AuctionListTests.Program().GetType("ElviZa.SDKHelpers.eBayPictureUploader", true);
					object uploader = Activator.CreateInstance(uploaderType, new object[] { context, null });
					response = (string)uploaderType.GetMethod("UploadPictures", new[] { typeof(string), typeof(string) }).Invoke(uploader, new object[] { file, "" });
				})[0];

				Assert.Contains("<UploadSiteHostedPicturesRequest xmlns=\"urn:ebay:apis:eBLBaseComponents\">", request);
				Assert.Contains("<eBayAuthToken>AgAAAA**picseller-token</eBayAuthToken>", request);
				Assert.Contains("<PictureName>" + Path.GetFileNameWithoutExtension(file) + "</PictureName>", request);
				Assert.Contains("IHDR", request);
				Assert.Equal(answer, response);
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
