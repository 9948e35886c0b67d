/*
 * Declares the add, update and delete operations for stored hospitals.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface IHospitalDAL
    {
        bool Add(Hospital hospital);
        bool Update(Hospital hospital);
        bool Delete(Hospital hospital);
    }
}
