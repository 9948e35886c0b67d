/*
 * Stores staff qualification rows: Add inserts with no duplicate check, and Update rewrites a row
 * chosen by ID.
 */
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL
{
    public class StaffQualificationDAL : IStaffQualificationDAL
    {
        public bool Add(StaffQualification staffQualification)
        {
            return Database.Execute("INSERT INTO StaffQualification (CollegeName, Degree, Passout, CreatedBy, CreatedOn) " +
                "VALUES (@CollegeName, @Degree, @Passout, @CreatedBy, @CreatedOn)", staffQualification) == 1;
        }

        public bool Update(StaffQualification staffQualification)
        {
            // A missing ID writes no row, so Run throws "Detail not found"; CreatedBy and
            // CreatedOn stay unchanged.
            return Database.Run("UPDATE StaffQualification SET CollegeName = @CollegeName, Degree = @Degree, Passout = @Passout WHERE ID = @ID",
                staffQualification, "Detail not found");
        }
    }
}
