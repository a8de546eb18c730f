/*
 * Checks that the converter singletons map CurrencyCode to and from its string form, including the
 * nullable converter's handling of null.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SYRENO.Finance.EfCore.Tests
{
    [TestClass]
    public sealed class ValueConverterTests
    {
        [TestMethod]
        public void ConvertsCurrencyCode()
        {
            Assert.AreEqual("EUR", CurrencyCodeValueConverter.Instance.ConvertToProviderTyped(new("EUR")));
            Assert.AreEqual("USD", CurrencyCodeValueConverter.Instance.ConvertFromProviderTyped("USD").Value);
        }

        [TestMethod]
        public void ConvertsNullableCurrencyCode()
        {
            var converter = NullableCurrencyCodeValueConverter.Instance;
            // Only the round trip is asserted here: null sent to the provider side and read back
            // must come out as null.
            Assert.IsNull(converter.ConvertFromProviderTyped(converter.ConvertToProviderTyped(null)));
            Assert.AreEqual("EUR", converter.ConvertFromProviderTyped("EUR")?.Value);
        }
    }
}
