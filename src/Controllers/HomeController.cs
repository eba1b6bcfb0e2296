/*
 * Serves a page that lists people and handles grid edits to them, keeping the list in session
 * state. Index puts the hair color choices in ViewBag and renders the list. UpdatePerson loads the
 * same list, copies the edited fields onto the matching entry, stores the list, and returns it
 * wrapped for the grid. GetPeople builds two sample people when the session holds none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using TelerikMvcGridEditingDropdown.Models;

namespace TelerikMvcGridEditingDropdown.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.HairColors = new string[] { "Brown", "Black", "Red", "Blonde" };
            return View(GetPeople());
        }

        [GridAction]
        public ActionResult UpdatePerson(Person updatedPerson)
        {
            var people = this.GetPeople();
            // First throws if no stored person has the posted Id.
            var personToUpdate = people.Where(p => p.Id == updatedPerson.Id).First();

            personToUpdate.Name = updatedPerson.Name;
            personToUpdate.HairColor = updatedPerson.HairColor;
            personToUpdate.Birthday = updatedPerson.Birthday;

            // On the first edit GetPeople returns a new list that is not yet in session, so this
            // save is what keeps the change.
            SavePeople(people);
            return View(new GridModel(people));
        }

        public ActionResult About()
        {
            return View();
        }

        private IList<Person> GetPeople()
        {
            IList<Person> people = null;
            if (this.Session["People"] == null)
            {
                people = new List<Person>();
                people.Add(new Person() { Id = 1, Name = "John Doe", HairColor = "Brown", Birthday = new DateTime(1973, 11, 30) });
                people.Add(new Person() { Id = 2, Name = "Jayne Doe", HairColor = "Black", Birthday = new DateTime(1967, 9, 5) });
            }
            else
            {
                people = this.Session["People"] as List<Person>;
            }

            return people;
        }

        private void SavePeople(IList<Person> people)
        {
            this.Session["People"] = people;
        }
    }
}
