/*
 * Maps an optional CurrencyCode to a nullable string column and back, passing null through in both
 * directions and otherwise converting through Value and FromUnsafe.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using SYRENO.Finance;

namespace SYRENO.Finance.EfCore
{
    public sealed class NullableCurrencyCodeValueConverter
        : ValueConverter<CurrencyCode?, string>
    {
        /// <summary>
        /// Shared instance; the constructor is private, so code outside the class must use this
        /// field.
        /// </summary>
        public static readonly NullableCurrencyCodeValueConverter Instance = new();

        private NullableCurrencyCodeValueConverter() : base(
            v => v.HasValue ? v.Value.Value : null,
            v => v == null ? null : CurrencyCode.FromUnsafe(v),
            mappingHints: null) { }
    }
}
