/*
 * Maps one SQLite table row with an integer key, an indexed currency string and a rate.
 */
namespace ExchangeRatePercentage.Model
{
    using SQLite;

    public class ExchangeRateModel
    {
        /// <summary>
        /// The key has no AutoIncrement, so each row needs a distinct Id set by the caller.
        /// Otherwise, rows left at 0 collide on insert.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }
        // Create index for this column
        [Indexed]
        public string Currency { get; set; }
        public double ExchangeRate { get; set; }
    }
}
