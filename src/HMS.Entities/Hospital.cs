/*
 * Holds one hospital row whose property names bind HospitalDAL's parameters; Add writes the
 * Created fields and Update the Modify fields, while HospitalID is left out by Add and picks the
 * row for Update and Delete.
 */
using System;

namespace HMS.Entities
{
    public class Hospital
    {
        public int HospitalID { get; set; }
        public string HospitalName { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Established { get; set; }
        public string Fax { get; set; }
        public string MobileNumber { get; set; }
        public string PhoneNumber { get; set; }
        public string Logo { get; set; }
        public string Website { get; set; }
        public bool Active { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifyBy { get; set; }
        public DateTime ModifyOn { get; set; }
    }
}
