/*
 * Checks GlobalSettings and GlobalDbSettings: the settings file round trip with the database
 * password stored only in encrypted form, connection strings with their defaults, and path tokens
 * in the database file. It also checks ReportSalesByDBUserSettings.CopyFrom. Connection strings
 * are parsed back through FbConnectionStringBuilder so that each part is compared on its own.
 */
using System;
using System.IO;
using ElviZa.Config;
using ElviZa.Config.Data;
using FirebirdSql.Data.FirebirdClient;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Config
{
    public class GlobalSettingsTests
    {
        /// <summary>
        /// The base directory without its trailing separator, so Path.Combine on it matches the
        /// paths the tokens resolve to.
        /// </summary>
        static string ProgramFolder => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        [Fact]
        public void SettingsFileHoldsThePasswordEncryptedAndLoadsItBackInClear()
        {
            var settings = new GlobalSettings();
            settings.DbSettings.DatabaseFile = @"{AppDataPath}\Data\ELVIZA.FDB";
            settings.DbSettings.DbServerAddress = "127.0.0.1";
            settings.DbSettings.DbServerPort = 3051;
            settings.DbSettings.DbServerPassword = "s3cret-pw";
            settings.DbSettings.InstallType = NetworkInstallType.NetworkClient;
            string file = Path.GetTempFileName();
            try
            {
                SerializeHelper.Save(file, settings);
                string text = File.ReadAllText(file);
                // The clear password must not appear anywhere in the file; it is written into the
                // DbServerPasswordEnc element instead.
                Assert.DoesNotContain("s3cret-pw", text);
                Assert.Contains("<DbServerPasswordEnc>", text);

                GlobalSettings loaded = SerializeHelper.FromFile<GlobalSettings>(file);
                // Loading decrypts it back into DbServerPassword, and the other database settings
                // come back unchanged.
                Assert.Equal("s3cret-pw", loaded.DbSettings.DbServerPassword);
                Assert.Equal(@"{AppDataPath}\Data\ELVIZA.FDB", loaded.DbSettings.DatabaseFile);
                Assert.Equal("127.0.0.1", loaded.DbSettings.DbServerAddress);
                Assert.Equal(3051, loaded.DbSettings.DbServerPort);
                Assert.Equal(NetworkInstallType.NetworkClient, loaded.DbSettings.InstallType);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ConnectionStringForALocalDatabaseFile()
        {
            // Only a file and a password are set, so address, port and user take their defaults:
            // localhost, 3050 and sysdba.
            var db = new GlobalDbSettings { DatabaseFile = "{ApplicationRootPath}/Data/DEMO.FDB", DbServerPassword = "pw" };
            var cs = new FbConnectionStringBuilder(db.GetResolvedConnectionString());
            Assert.Equal("localhost", cs.DataSource);
            Assert.Equal(3050, cs.Port);
            // {ApplicationRootPath} resolves to the program folder, and the forward slashes in the
            // setting still give the platform's path.
            Assert.Equal(Path.Combine(ProgramFolder, "Data", "DEMO.FDB"), cs.Database);
            Assert.Equal("sysdba", cs.UserID);
            Assert.Equal("pw", cs.Password);
        }

        [Fact]
        public void ConnectionStringForAServerAddressAndPort()
        {
            var db = new GlobalDbSettings
            {
                DatabaseFile = "/srv/firebird/ELVIZA.FDB",
                DbServerAddress = "dbhost.local",
                DbServerPort = 3055,
                DbServerUsername = "ELVIZA",
                DbServerPassword = "pw",
            };
            // The given address, port and user name replace the defaults, and the absolute
            // database path is passed through as it is.
            var cs = new FbConnectionStringBuilder(db.GetResolvedConnectionString());
            Assert.Equal("dbhost.local", cs.DataSource);
            Assert.Equal(3055, cs.Port);
            Assert.Equal("/srv/firebird/ELVIZA.FDB", cs.Database);
            Assert.Equal("ELVIZA", cs.UserID);
        }

        [Fact]
        public void PathTokensResolveToTheProgramAndItsDataFolder()
        {
            var files = new Files();
            var db = new GlobalDbSettings { DatabaseFile = @"{AppDataPath}\Data\ELVIZA.FDB" };
            // {AppDataPath} resolves to Files.DirAppData, which lies under the local application
            // data folder.
            Assert.Equal(Path.Combine(files.DirAppData, "Data", "ELVIZA.FDB"), db.DatabaseFileResolved);
            Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), db.DatabaseFileResolved);

            db.DatabaseFile = @"{ApplicationRootPath}\ELVIZA.FDB";
            Assert.Equal(Path.Combine(ProgramFolder, "ELVIZA.FDB"), db.DatabaseFileResolved);

            db.DatabaseFile = "/var/lib/ELVIZA.FDB";
            // A path without a token is returned unchanged.
            Assert.Equal("/var/lib/ELVIZA.FDB", db.DatabaseFileResolved);
            // The global settings file path ends in the expected folder and file name.
            Assert.EndsWith(Path.Combine("Remotesoft", "settings.conf"), files.GlobalSettings);
        }

        [Fact]
        public void ReportSettingCopyTakesOverProjectDataStepAndCompareType()
        {
            var source = new ReportSalesByDBUserSettings { DispalyName = "Sales", ListLabelProjectData = "<project/>", StepType = ReportSalesByDBUserStepType.Week, CompareValueType = ReportSalesByDBUserComparedValueType.Quantity };
            var copy = new ReportSalesByDBUserSettings();

            // CopyFrom must take over the project data, the step type and the compared value type
            // from the source.
            copy.CopyFrom(source);

            Assert.Equal("<project/>", copy.ListLabelProjectData);
            Assert.Equal(ReportSalesByDBUserStepType.Week, copy.StepType);
            Assert.Equal(ReportSalesByDBUserComparedValueType.Quantity, copy.CompareValueType);
        }
    }
}
