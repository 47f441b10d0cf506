/*
 * Describes someone needing a washroom; the controller reads Child, IsDisability and Gender to
 * pick a strategy, and Goto prints the chosen washroom's name.
 */
using System;

namespace WashroomStategy.Model
{
    public class Person
    {
        public string Name { get; set; }

        public string Gender { get; set; }

        public int Age { get; set; }

        public Person Child { get; set; }

        public bool IsDisability { get; set; }

        public void Goto(IWashroom washroom)
        {
            Console.WriteLine($"{Name} go to {washroom.Name}");
        }
    }
}
