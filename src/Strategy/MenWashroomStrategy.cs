/*
 * Each GetWashroom call returns a new MenWashroom named "Men's washroom".
 */
using WashroomStategy.Model;

namespace WashroomStategy.Strategy
{
    public class MenWashroomStrategy
    {
        public IWashroom GetWashroom()
        {
            return new MenWashroom() { Name="Men's washroom"};
        }
    }
}
