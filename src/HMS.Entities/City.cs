/*
 * Holds one city row whose property names bind CityDAL's parameters: Add writes the Created
 * fields, Update the Modify fields.
 */
using System;

namespace HMS.Entities
{
    public class City
    {
        public int CityID { get; set; }
        public int StateID { get; set; }
        public string CityName { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifyBy { get; set; }
        public DateTime ModifyOn { get; set; }
    }
}
