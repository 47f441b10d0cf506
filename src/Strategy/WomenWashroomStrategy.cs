/*
 * Each GetWashroom call returns a new WomenWashroom named "Women's washroom".
 */
using WashroomStategy.Model;

namespace WashroomStategy.Strategy
{
    public class WomenWashroomStrategy
    {
        public IWashroom GetWashroom()
        {
            return new WomenWashroom() { Name="Women's washroom"};
        }
    }
}
