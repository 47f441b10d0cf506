/*
 * Washroom type from ThirdWashroomStrategy, given to people flagged IsDisability.
 */
namespace WashroomStategy.Model
{
    public class ThirdWashroom : IWashroom
    {
        public string Name { get; set; }
    }
}
