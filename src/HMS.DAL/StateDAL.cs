/*
 * Stores State rows through Database.Run, which throws ArgumentException with the given message
 * when the SQL writes no row.
 */
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL
{
    public class StateDAL : IStateDAL
    {
        public bool Add(State state)
        {
            // @CteatedBy binds because the State property has that same spelling; the NOT EXISTS
            // guard refuses a StateName used under any country.
            return Database.Run("INSERT INTO State (CountryID, StateName, Active, CteatedBy, CreatedOn) SELECT @CountryID, @StateName, @Active, @CteatedBy, @CreatedOn " +
                "WHERE NOT EXISTS (SELECT 1 FROM State WHERE StateName = @StateName)", state, "State Already Exist");
        }

        public bool Update(State state)
        {
            return Database.Run("UPDATE State SET CountryID = @CountryID, StateName = @StateName, Active = @Active, ModifyBy = @ModifyBy, ModifyOn = @ModifyOn " +
                "WHERE StateID = @StateID", state, "State doesn't exists");
        }

        public bool Delete(State state)
        {
            return Database.Run("DELETE FROM State WHERE StateID = @StateID", state, "State doesn't exists");
        }
    }
}
