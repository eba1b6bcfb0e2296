/*
 * Holds one person's data as shown and edited in the grid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace TelerikMvcGridEditingDropdown.Models
{
    public class Person
    {
        public int Id { get; set; }
        public string Name { get; set; }
        
        /// <summary>
        /// UIHint chooses the editor template with this name for the field.
        /// </summary>
        [UIHint("HairColor")]
        public string HairColor { get; set; }
        
        [UIHint("Birthday")]
        public DateTime Birthday { get; set; }
    }
}
