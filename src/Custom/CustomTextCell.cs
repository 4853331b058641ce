/*
 * Subclasses TextCell with an empty constructor and adds nothing to it.
 */
using Xamarin.Forms;

namespace ExchangeRatePercentage.Custom
{
   public class CustomTextCell : TextCell
    {
        public CustomTextCell()
        {
        }
    }
}
