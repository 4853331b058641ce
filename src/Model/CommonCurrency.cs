using SQLite;

namespace ExchangeRatePercentage.Model
{
    /// <summary>
    /// One row per currency marked common; rows are looked up by CurrencyName, hence the index.
    /// </summary>
    public class CommonCurrency
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the currency.
        /// </summary>
        [Indexed]
        public string CurrencyName { get; set; }
    }
}
