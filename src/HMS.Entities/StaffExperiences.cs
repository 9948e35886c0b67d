/*
 * Holds one work-history row whose property names bind StaffExperiencesDAL's parameters; Add
 * leaves ID out of its INSERT and Update selects by it.
 */
using System;

namespace HMS.Entities
{
    public class StaffExperiences
    {
        public int ID { get; set; }
        public string Address { get; set; }
        public string Orgnization { get; set; }
        public string Role { get; set; }
        public int YearFrom { get; set; }
        public int YearTo { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
