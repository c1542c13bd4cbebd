/*
 * Small tests of the Utils library, one case each. They cover JSON to XML conversion, XML round
 * trips of settings objects through SerializeHelper, natural sorting, text search, hashing a file
 * held open by a writer, encryption, a two-way map, form reuse, IBAN parsing, text cutting, an EU
 * lookup, character cleanup, status publishing across threads, HTML to plain text and XAML grid
 * generation. Tests that create temp files or change the current culture undo that in finally
 * blocks.
 */
using System;
using System.IO;
using System.Threading;
using Utils;
using Utils.DataManipulation;
using Utils.Sys;
using Xunit;

namespace ElviZa.Tests.Utils
{
    /// <summary>
    /// The public fields Name and Port are the data written and read back by SerializeHelper.
    /// </summary>
    public class SettingsFile : SerializeableObject
    {
        public string Name;
        public int Port;
    }

    /// <summary>
    /// A dictionary field followed by a plain field: reading After back proves the dictionary's
    /// reader stops at the right element.
    /// </summary>
    public class NotesFile : SerializeableObject
    {
        public global::Utils.DataTypes.SerializableDictionary<long, string> Notes = new global::Utils.DataTypes.SerializableDictionary<long, string>();
        public string After;
    }

    public class UtilsTests
    {
        [Fact]
        public void JsonArrayOfTwoItemsBecomesXml()
        {
            // Two-element array with the root name 'orders'. Each element becomes an 'orders'
            // child of the root, so /orders/orders/sku matches twice.
            var doc = Json.ConvertJsonToXml("[{\"sku\":\"A1\"},{\"sku\":\"B2\"}]", "orders");

            Assert.NotNull(doc);
            Assert.Equal(2, doc.SelectNodes("/orders/orders/sku").Count);
        }

        [Fact]
        public void SerializableDictionaryKeepsItsPairsInTheXmlText()
        {
            NotesFile file = new NotesFile { After = "end" };
            file.Notes[1001] = "front axle";
            file.Notes[1002] = "rear axle";

            // Round trip through a string. Keys 1001 and 1002 must come back with their text.
            NotesFile loaded = SerializeHelper.FromString<NotesFile>(SerializeHelper.ToString(file));

            Assert.Equal(2, loaded.Notes.Count);
            Assert.Equal("rear axle", loaded.Notes[1002]);
            Assert.Equal("end", loaded.After);
        }

        [Fact]
        public void SettingsObjectIsSavedAndLoadedBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // The temp file is named by a new GUID so runs don't collide, and finally deletes
                // it even when an assertion fails.
                SerializeHelper.Save(file, new SettingsFile { Name = "server1", Port = 3050 });

                SettingsFile loaded = SerializeHelper.FromFile<SettingsFile>(file);

                Assert.Equal("server1", loaded.Name);
                Assert.Equal(3050, loaded.Port);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void MissingSettingsFileGivesNewObjectOrNull()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

            // The file was never created. The default call returns a new object with null fields,
            // while passing false returns null.
            SettingsFile created = SerializeHelper.FromFile<SettingsFile>(file);
            Assert.NotNull(created);
            Assert.Null(created.Name);
            Assert.Null(SerializeHelper.FromFile<SettingsFile>(file, false));
        }

        [Fact]
        public void NumbersSharingLeadingDigitsSortByValue()
        {
            var comparer = new NaturalStringSortComparer();

            // Ordinal comparison would put 'Item 100' first because '0' sorts before '2'; the
            // natural comparer compares 12 and 100 as numbers.
            Assert.True(comparer.Compare("Item 12", "Item 100") < 0);
        }

        [Fact]
        public void TextSearcherFindsPatternInsideText()
        {
            // Returns the index where the pattern starts: 'axle' begins at 6 in 'front axle'.
            Assert.Equal(6, new TextSearcher("axle").Search("front axle", 0));
        }

        [Fact]
        public void HashOfFileHeldOpenByWriter()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            try
            {
                File.WriteAllText(file, "abc");
                // This stream keeps write access open while hashing. The hash can only be computed
                // if the file is opened with a share mode that allows that existing writer.
                using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    // Expected uppercase hex digest of the three bytes written; it is compared as
                    // exact text, so case matters.
                    Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Hash.ComputeMD5FileHash(file));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExtraDecimalIsReadInvariantUnderGermanCulture()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as decimal separator, so parsing 2.5 with the current culture
                // would not give 2.5.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                // Price is no field of SettingsFile; GetValueFromAny still reads it from the XML,
                // with 0m as the default.
                SettingsFile loaded = SerializeHelper.FromString<SettingsFile>("<SettingsFile><Name>server1</Name><Price>2.5</Price></SettingsFile>");

                Assert.Equal(2.5m, loaded.GetValueFromAny("Price", 0m));
            }
            finally
            {
                // Restores the thread's culture so later tests on this thread see the original
                // one.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void HashtableIsSerializedAndReadBack()
        {
            var table = new System.Collections.Hashtable { { "front", 2 } };
            using (var stream = new MemoryStream())
            {
                DictionarySerializer.Serialize(table, stream);
                // Rewinds the stream, because Serialize leaves the position at the end.
                stream.Position = 0;

                Assert.Equal(2, DictionarySerializer.Deserialize(stream)["front"]);
            }
        }

        [Fact]
        public void EncryptedPasswordDecryptsOnlyWithItsKey()
        {
            string cipher = Crypto.Encrypt("masterkey", "key1");

            Assert.NotEqual("masterkey", cipher);
            Assert.Equal("masterkey", Crypto.Decrypt(cipher, "key1"));
            // Decrypting with another key must throw a CryptographicException or a subclass of it.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => Crypto.Decrypt(cipher, "key2"));
        }

        [Fact]
        public void MapEntrySetThroughIndexerIsFoundByItsValue()
        {
            var map = new global::Utils.DataTypes.Map<int, string>();
            map.Add(1, "A");
            // Setting through the indexer replaces 'A' with 'B'; the reverse lookup must follow,
            // so 'A' is no longer found.
            map.ValueByKey[1] = "B";

            Assert.Equal(1, map.KeyByValue["B"]);
            Assert.False(map.KeyByValue.Contains("A"));
        }

        private class ReopenedForm : System.Windows.Forms.Form
        {
        }

        [Fact]
        public void ClosedFormIsNotHandedOutAgain()
        {
            var form = new ReopenedForm();
            global::Utils.Forms.FormMgr.ShowForm(form);
            form.Close();

            // After the form was closed, GetForm for the same type must hand out a form that is
            // not disposed.
            var again = global::Utils.Forms.FormMgr.GetForm(typeof(ReopenedForm));

            Assert.False(again.IsDisposed);
            // Disposes the form handed out so it does not outlive the test.
            again.Dispose();
        }

        [Fact]
        public void GermanIbanIsSplitIntoBankCodeAndAccount()
        {
            // After the country code and check digits, a German IBAN holds eight digits of bank
            // code and then ten digits of account number.
            IBAN iban = IBAN.Parse("DE89 3704 0044 0532 0130 00");

            Assert.Equal("37040044", iban.BankCode);
            Assert.Equal("0532013000", iban.BankAccountNumber);
        }

        [Fact]
        public void FindTextCutsTheTextBetweenEqualMarkers()
        {
            string text = "a|b|c";
            int at = 0;

            // With equal start and end markers and these flags, the text between the first two '|'
            // is returned and cut out of the ref string, leaving both markers.
            Assert.Equal("b", global::Utils.Parser.TextParser.FindText(ref text, "|", "|", false, false, true, ref at));
            Assert.Equal("a||c", text);
        }

        [Fact]
        public void ItalyIsInTheEU()
        {
            Assert.True(CountryCodeHelper.IsCountryInEU("IT"));
        }

        [Fact]
        public void SharpSStaysInTheWord()
        {
            // ß is kept as it is, not replaced or dropped.
            Assert.Equal("Straße", global::Utils.Data.ReplaceGermanUmlautsAndRemoveSpecialCharsExceptSpace("Straße"));
        }

        [Fact]
        public void StatusFromWorkerReachesSubscriber()
        {
            var publisher = new StatusPublisher();
            string received = null;
            int progress = 0;
            StatusPublisherResult? result = null;
            int threadId = Thread.CurrentThread.ManagedThreadId, workerThreadId = threadId;
            publisher.AddCallBack((x_Status, x_Progress, x_LogId, x_Result) =>
            {
                received = x_Status;
                progress = x_Progress;
                result = x_Result;
                workerThreadId = Thread.CurrentThread.ManagedThreadId;
            });

            var worker = new ThreadHelper(() =>
            {
                var sph = publisher.CreateStatusPublisherHelper();
                // The helper maps 0..100 onto 20..60, so 50 gives 20 + (60 - 20) * 50 / 100 = 40,
                // the progress the subscriber sees.
                sph.StartProgress = 20;
                sph.EndProgress = 60;
                sph.UpdateStatus("3 items imported", 50, StatusPublisherResult.Positive);
            });
            worker.Start();
            // Blocks until the worker ends, so the values captured by the callback are set before
            // the asserts.
            worker.WaitForFinishing();

            Assert.True(worker.IsFinished);
            Assert.Equal("3 items imported", received);
            Assert.Equal(40, progress);
            Assert.Equal(StatusPublisherResult.Positive, result);
            // The callback ran on the worker thread, not on the test thread.
            Assert.NotEqual(threadId, workerThreadId);
        }

        [Fact]
        public void HtmlToPlainKeepsAmpersandsAndQuotes()
        {
            // Unescaped & and quotes pass through unchanged, and the closing paragraph becomes a
            // trailing CRLF.
            Assert.Equal("Tom & Jerry \"Deluxe\"\r\n", global::Utils.Web.WebStrings.HtmlToPlain("<P>Tom & Jerry \"Deluxe\"</P>"));
        }

        [Fact]
        public void GridRowsGoIntoOneRowDefinitionsBlock()
        {
            var doc = new System.Xml.XmlDocument();
            var userControl = global::Utils.WPF.XamlGuiGenerationHelper.CreateNewUserControl(doc, "");
            doc.AppendChild(userControl);
            var grid = global::Utils.WPF.XamlGuiGenerationHelper.AddGridLayoutWith2Columns(userControl);

            // Each call returns the new row's index 0, 1, 2. All three rows must land in one
            // RowDefinitions element, not one per call.
            Assert.Equal(0, global::Utils.WPF.XamlGuiGenerationHelper.AddNewRowDefintitionXmlToGrid(grid));
            Assert.Equal(1, global::Utils.WPF.XamlGuiGenerationHelper.AddNewRowDefintitionXmlToGrid(grid));
            Assert.Equal(2, global::Utils.WPF.XamlGuiGenerationHelper.AddNewRowDefintitionXmlToGrid(grid));

            var blocks = doc.GetElementsByTagName("Grid.RowDefinitions");
            Assert.Equal(1, blocks.Count);
            Assert.Equal(3, blocks[0].ChildNodes.Count);
        }
    }
}
