/*
 * Checks that Lang's texts, its language tag and TranslateVariant follow the static CurrentLang
 * index. An index with no language of its own gives English.
 */
using Xunit;

namespace ElneRen.Tests
{
    public class LangTests
    {
        [Fact]
        public void TextsFollowCurrentLangAndFallBackToEnglish()
        {
            // CurrentLang is static and shared with every other test, so the old value is kept
            // here and put back in finally even when an assertion fails.
            int before = Lang.CurrentLang;
            try
            {
                Lang.CurrentLang = 2;
                Assert.Equal("Schließen", Lang.Close);
                Assert.Equal("[DE]", Lang.GetLanguageTag());
                Assert.Equal("Monatsabo", Lang.TranslateVariant("Pro Monthly"));
                Lang.CurrentLang = 13;
                Assert.Equal("Закрыть", Lang.Close);
                Assert.Equal("[RU]", Lang.GetLanguageTag());

                // Both 14, one past Russian's 13, and a negative index give the English text and
                // tag.
                Lang.CurrentLang = 14;
                Assert.Equal("Close", Lang.Close);
                Assert.Equal("[EN]", Lang.GetLanguageTag());
                Lang.CurrentLang = -1;
                Assert.Equal("Close", Lang.Close);
                Assert.Equal("[EN]", Lang.GetLanguageTag());
            }
            finally { Lang.CurrentLang = before; }
        }

        [Fact]
        public void TranslateVariantMatchesMonthBeforeYearAndKeepsUnknownNames()
        {
            // A name with both month and year words gives the monthly text, so month is matched
            // first.
            Assert.Equal("Monthly Subscription", Lang.TranslateVariant("monthly or yearly"));
            Assert.Equal("Monthly Subscription", Lang.TranslateVariant("Aylık"));
            Assert.Equal("Yearly Subscription", Lang.TranslateVariant("Yıllık Paket"));
            Assert.Equal("Lifetime Deal", Lang.TranslateVariant("Lifetime Deal"));
            Assert.Equal("", Lang.TranslateVariant(null));
        }
    }
}
