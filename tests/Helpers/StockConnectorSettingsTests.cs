using System;
using System.Collections.Generic;
using ElviZa.Config;
using ElviZa.Helpers.StockConnectors;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class StockConnectorSettingsTests
    {
        // External stock: the settings of a foreign warehouse are stored as XML and read back by the
        // stock's type, which picks the settings class (an AutoStore stock gets its own, a local
        // stock the plain base).
        [Fact]
        public void ForeignSettingsRoundTripByStockType()
        {
            var settings = (ForeignStockConnectorSettings)StockConnectorSettingsBase.Create(StockType.Foreign);
            settings.UID = "W1";
            settings.Active = true;
            settings.FTPHost = "127.0.0.1";
            settings.FTPUploadFiles = new List<ForeignStockConnectorSettings.TransferFileSetting> { ForeignStockConnectorSettings.TransferFileSetting.CreateForShippingLabel(true, "out", "label.pdf", Guid.Empty) };

            var read = StockConnectorSettingsBase.Deserialize(settings.Serialize(), StockType.Foreign) as ForeignStockConnectorSettings;

            Assert.NotNull(read);
            Assert.Equal("W1", read.UID);
            Assert.True(read.Active);
            Assert.Equal("127.0.0.1", read.FTPHost);
            Assert.Equal("label.pdf", Assert.Single(read.FTPUploadFiles).DestFilename);
            Assert.IsType<AutoStoreStockConnectorSettings>(StockConnectorSettingsBase.Create(StockType.AutoStore));
            Assert.Equal(typeof(StockConnectorSettingsBase), StockConnectorSettingsBase.Create(StockType.Local).GetType());
        }
    }
}
