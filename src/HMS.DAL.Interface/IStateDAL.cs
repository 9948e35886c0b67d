/*
 * Declares the add, update and delete operations for stored states.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface IStateDAL
    {
        bool Add(State state);
        bool Update(State state);
        bool Delete(State state);
    }
}
