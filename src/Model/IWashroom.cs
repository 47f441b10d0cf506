/*
 * Common shape of every washroom: a settable display name read by Person.Goto.
 */
namespace WashroomStategy.Model
{
    public interface IWashroom
    {
        public string Name { get; set; }
    }
}
