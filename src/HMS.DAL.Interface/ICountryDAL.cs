/*
 * Declares the add, update and delete operations for stored countries.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface ICountryDAL
    {
        bool Add(Country country);
        bool Update(Country country);
        bool Delete(Country country);
    }
}
