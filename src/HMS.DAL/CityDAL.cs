/*
 * Stores City rows through Database.Run, which throws ArgumentException with the given message
 * when the SQL writes no row.
 */
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL
{
    public class CityDAL : ICityDAL
    {
        public bool Add(City city)
        {
            // The NOT EXISTS guard compares CityName alone, not StateID, so a name already used
            // under any state is refused.
            return Database.Run("INSERT INTO City (StateID, CityName, Active, CreatedBy, CreatedOn) SELECT @StateID, @CityName, @Active, @CreatedBy, @CreatedOn " +
                "WHERE NOT EXISTS (SELECT 1 FROM City WHERE CityName = @CityName)", city, "City Already Exist");
        }

        public bool Update(City city)
        {
            return Database.Run("UPDATE City SET StateID = @StateID, CityName = @CityName, Active = @Active, ModifyBy = @ModifyBy, ModifyOn = @ModifyOn " +
                "WHERE CityID = @CityID", city, "City doesn't exists");
        }

        public bool Delete(City city)
        {
            return Database.Run("DELETE FROM City WHERE CityID = @CityID", city, "City doesn't exists");
        }
    }
}
