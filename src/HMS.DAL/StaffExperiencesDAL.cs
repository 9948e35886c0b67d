/*
 * Stores staff work-history rows: Add inserts with no duplicate check, and Update rewrites a row
 * chosen by ID.
 */
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL
{
    public class StaffExperiencesDAL : IStaffExperiencesDAL
    {
        public bool Add(StaffExperiences staffExperiences)
        {
            // Execute returns the written row count, so Add reports true for exactly one row and
            // does not pass through Run's not-found check.
            return Database.Execute("INSERT INTO StaffExperiences (Address, Orgnization, Role, YearFrom, YearTo, CreatedBy, CreatedOn) " +
                "VALUES (@Address, @Orgnization, @Role, @YearFrom, @YearTo, @CreatedBy, @CreatedOn)", staffExperiences) == 1;
        }

        public bool Update(StaffExperiences staffExperiences)
        {
            return Database.Run("UPDATE StaffExperiences SET Address = @Address, Orgnization = @Orgnization, Role = @Role, YearFrom = @YearFrom, YearTo = @YearTo WHERE ID = @ID",
                staffExperiences, "Detail not found");
        }
    }
}
