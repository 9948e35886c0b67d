/*
 * Stores Branch rows in PostgreSQL through Database.Run, which binds every @Name in the SQL to the
 * Branch property of that name and throws ArgumentException with the given message when the
 * statement writes no row, so Update and Delete of a missing BranchID throw rather than return
 * false.
 */
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL
{
    public class BranchDAL : IBranchDAl
    {
        public bool Add(Branch branch)
        {
            // INSERT ... SELECT ... WHERE NOT EXISTS writes no row when BranchName is already
            // taken, so a duplicate makes Run throw "Branch Already Exists" instead of inserting.
            return Database.Run("INSERT INTO Branch (BranchName, HospitalID, CountryID, StateID, CityID, Address, Email, Established, Fax, IFSC, Mobile, Phone, Website, Active) " +
                "SELECT @BranchName, @HospitalID, @CountryID, @StateID, @CityID, @Address, @Email, @Established, @Fax, @IFSC, @Mobile, @Phone, @Website, @Active " +
                "WHERE NOT EXISTS (SELECT 1 FROM Branch WHERE BranchName = @BranchName)", branch, "Branch Already Exists");
        }

        public bool Update(Branch branch)
        {
            return Database.Run("UPDATE Branch SET BranchName = @BranchName, HospitalID = @HospitalID, CountryID = @CountryID, StateID = @StateID, CityID = @CityID, " +
                "Address = @Address, Email = @Email, Established = @Established, Fax = @Fax, IFSC = @IFSC, Mobile = @Mobile, Phone = @Phone, Website = @Website, Active = @Active " +
                "WHERE BranchID = @BranchID", branch, "Branch not found");
        }

        public bool Delete(Branch branch)
        {
            return Database.Run("DELETE FROM Branch WHERE BranchID = @BranchID", branch, "Branch not found");
        }
    }
}
