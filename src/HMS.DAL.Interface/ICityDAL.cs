/*
 * Declares the add, update and delete operations for stored cities.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface ICityDAL
    {
        bool Add(City city);
        bool Update(City city);
        bool Delete(City city);
    }
}
