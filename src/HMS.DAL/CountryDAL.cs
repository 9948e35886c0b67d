/*
 * Stores Country rows through Database.Run, which throws ArgumentException with the given message
 * when the SQL writes no row.
 */
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL
{
    public class CountryDAL : ICountryDAL
    {
        public bool Add(Country country)
        {
            return Database.Run("INSERT INTO Country (CountryName, Active, CreatedBy, CreatedOn) SELECT @CountryName, @Active, @CreatedBy, @CreatedOn " +
                "WHERE NOT EXISTS (SELECT 1 FROM Country WHERE CountryName = @CountryName)", country, "Country Already Exist");
        }

        public bool Update(Country country)
        {
            return Database.Run("UPDATE Country SET CountryName = @CountryName, Active = @Active, ModifyBy = @ModifyBy, Modifyon = @Modifyon " +
                "WHERE CountryID = @CountryID", country, "Country doesn't exists.");
        }

        public bool Delete(Country country)
        {
            // A missing CountryID throws "Country not found." here but "Country doesn't exists."
            // from Update; the tests check both texts exactly.
            return Database.Run("DELETE FROM Country WHERE CountryID = @CountryID", country, "Country not found.");
        }
    }
}
