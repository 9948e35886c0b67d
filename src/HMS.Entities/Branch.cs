/*
 * Holds one branch row whose property names are the @-parameters BranchDAL's SQL binds, so each
 * property must keep the name its SQL uses; BranchID is left out by Add and picks the row for
 * Update and Delete.
 */
namespace HMS.Entities
{
    public class Branch
    {
        public int BranchID { get; set; }
        public string BranchName { get; set; }
        public int HospitalID { get; set; }
        public int CountryID { get; set; }
        public int StateID { get; set; }
        public int CityID { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public int Established { get; set; }
        public string Fax { get; set; }
        public string IFSC { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Website { get; set; }
        public bool Active { get; set; }
    }
}
