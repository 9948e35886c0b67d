/*
 * Holds one qualification row whose property names bind StaffQualificationDAL's parameters; Add
 * leaves ID out, Update selects by it.
 */
using System;

namespace HMS.Entities
{
    public class StaffQualification
    {
        public int ID { get; set; }
        public string CollegeName { get; set; }
        public string Degree { get; set; }
        public string Passout { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }
}
