/*
 * Holds one country row whose property names bind CountryDAL's parameters, including the Modifyon
 * spelling its Update SQL uses.
 */
using System;

namespace HMS.Entities
{
    public class Country
    {
        public int CountryID { get; set; }
        public string CountryName { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifyBy { get; set; }
        public DateTime Modifyon { get; set; }
    }
}
