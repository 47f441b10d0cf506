/*
 * Each GetWashroom call returns a new ThirdWashroom named "Third washroom".
 */
using WashroomStategy.Model;

namespace WashroomStategy.Strategy
{
    public class ThirdWashroomStrategy
    {
        public IWashroom GetWashroom()
        {
            return new ThirdWashroom() { Name= "Third washroom" };
        }
    }
}
