using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using SYRENO.Finance;

namespace SYRENO.Finance.EfCore
{
    /// <summary>
    /// Converts <see cref="CurrencyCode"/> to/from its string representation for EF Core mapping.
    /// </summary>
    public sealed class CurrencyCodeValueConverter
        : ValueConverter<CurrencyCode, string>
    {
        public static readonly CurrencyCodeValueConverter Instance = new();

        /// <summary>
        /// Private so every mapping reuses Instance. Writing stores Value; reading rebuilds through
        /// FromUnsafe from the stored column string.
        /// </summary>
        private CurrencyCodeValueConverter() : base(
            v => v.Value,
            v => CurrencyCode.FromUnsafe(v),
            mappingHints: null) { }
    }
}
