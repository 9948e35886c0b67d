/*
 * Stores Hospital rows through Database.Run, which binds each @Name to the Hospital property of
 * that name and throws ArgumentException with the given message when the SQL writes no row.
 */
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL
{
    public class HospitalDAL : IHospitalDAL
    {
        public bool Add(Hospital hospital)
        {
            // WHERE NOT EXISTS makes the INSERT write nothing for a taken HospitalName, so Run
            // throws "Hospital Already Exist" rather than adding a duplicate.
            return Database.Run("INSERT INTO Hospital (HospitalName, Address, Email, Established, Fax, MobileNumber, PhoneNumber, Logo, Website, Active, CreatedBy, CreatedOn) " +
                "SELECT @HospitalName, @Address, @Email, @Established, @Fax, @MobileNumber, @PhoneNumber, @Logo, @Website, @Active, @CreatedBy, @CreatedOn " +
                "WHERE NOT EXISTS (SELECT 1 FROM Hospital WHERE HospitalName = @HospitalName)", hospital, "Hospital Already Exist");
        }

        public bool Update(Hospital hospital)
        {
            // CreatedBy and CreatedOn keep their stored values; only the Modify fields are written
            // here.
            return Database.Run("UPDATE Hospital SET HospitalName = @HospitalName, Address = @Address, Email = @Email, Established = @Established, Fax = @Fax, " +
                "MobileNumber = @MobileNumber, PhoneNumber = @PhoneNumber, Logo = @Logo, Website = @Website, Active = @Active, ModifyBy = @ModifyBy, ModifyOn = @ModifyOn " +
                "WHERE HospitalID = @HospitalID", hospital, "Hospital not found");
        }

        public bool Delete(Hospital hospital)
        {
            return Database.Run("DELETE FROM Hospital WHERE HospitalID = @HospitalID", hospital, "Hospital not found");
        }
    }
}
