/*
 * Serves GET api/Washroom/Get by building four fixed Person objects, choosing a washroom for each
 * through one of three strategy classes, and returning the resulting sentences as a JSON array.
 * Each block tests one property (Child, IsDisability or Gender), creates a fresh strategy, calls
 * GetWashroom, passes the result to Person.Goto, which writes the same sentence to the console,
 * and appends a line to the list. Every test is true for the hard-coded data, so the array always
 * holds four entries: mother, disabled student, male student, female student.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using WashroomStategy.Model;
using WashroomStategy.Strategy;

namespace WashroomStategy.Controllers
{
    /// <summary>
    /// [controller] drops the Controller suffix, so with HttpGet("Get") the action answers at
    /// api/Washroom/Get.
    /// </summary>
    [Route("api/[controller]")]
    public class WashroomController : Controller
    {
        [HttpGet("Get")]
        public JsonResult Get()
        {
            List<string> list = new List<string>();
            Person child = new Person() { Name="Male Child", Gender="Man", Age=2, IsDisability=false };
            Person mother = new Person() { Name="Male Child's Mother", Gender="Women", Age=25, IsDisability=false, Child=child };
            // Having a child sends the mother to the women's washroom; the child's own Gender is
            // never consulted.
            if (mother.Child!=null)
            {
                WomenWashroomStrategy womenWashroomStrategy = new WomenWashroomStrategy();
                var washroom = womenWashroomStrategy.GetWashroom();
                mother.Goto(washroom);
                list.Add($"{mother.Name} go to {washroom.Name}");
            }

            Person people1 = new Person() { Name="Male student", Gender="Man", Age=18, IsDisability=true };
            // Disability outranks Gender here, so this male student gets the third washroom.
            if (people1.IsDisability)
            {
                ThirdWashroomStrategy thirdWashroomStrategy = new ThirdWashroomStrategy();
                var washroom = thirdWashroomStrategy.GetWashroom();
                people1.Goto(washroom);
                list.Add($"{people1.Name} go to {washroom.Name}");
            }

            Person people2 = new Person() { Name="Male student", Gender="Man", Age=18, IsDisability=false };
            // Gender is an exact, case-sensitive string match against "Man" or "Women".
            if (people2.Gender=="Man")
            {
                MenWashroomStrategy menWashroomStrategy = new MenWashroomStrategy();
                var washroom = menWashroomStrategy.GetWashroom();
                people2.Goto(washroom);
                list.Add($"{people2.Name} go to {washroom.Name}");
            }

            Person people3 = new Person() { Name="Female student", Gender="Women", Age=18, IsDisability=false };
            if (people3.Gender=="Women")
            {
                WomenWashroomStrategy womenWashroomStrategy = new WomenWashroomStrategy();
                var washroom = womenWashroomStrategy.GetWashroom();
                people3.Goto(washroom);
                list.Add($"{people3.Name} go to {washroom.Name}");
            }

            return Json(list);
        }
    }
}
