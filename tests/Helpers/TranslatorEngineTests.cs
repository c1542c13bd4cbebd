using DeepL;
using eBay.SDK.Model;
using ElviZa.Helpers.Translation;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class TranslatorEngineTests
    {
        // Translation of stock item texts between eBay sites: DeepL takes plain English as source
        // but needs the variant as target (American for the US site, British for the UK site and
        // for sites it has no language of its own for).
        [Fact]
        public void EnglishTargetsNameTheirVariant()
        {
            Assert.Equal(LanguageCode.English, TranslatorEngine.GetLanguageCode(SiteIdEnum.US, true));
            Assert.Equal(LanguageCode.EnglishAmerican, TranslatorEngine.GetLanguageCode(SiteIdEnum.US, false));
            Assert.Equal(LanguageCode.EnglishBritish, TranslatorEngine.GetLanguageCode(SiteIdEnum.UK, false));
            Assert.Equal(LanguageCode.German, TranslatorEngine.GetLanguageCode(SiteIdEnum.DE, false));
            Assert.Equal(LanguageCode.EnglishBritish, TranslatorEngine.GetLanguageCode(SiteIdEnum.Poland, false));
        }
    }
}
