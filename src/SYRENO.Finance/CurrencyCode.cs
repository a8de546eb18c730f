/*
 * Wraps a currency string; FromUnsafe stores the given value unchanged.
 */
namespace SYRENO.Finance
{
    public readonly record struct CurrencyCode(string Value)
    {
        public static CurrencyCode FromUnsafe(string value) => new(value);
    }
}
