/*
 * Declares add and update, with no delete, for staff qualification rows.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface IStaffQualificationDAL
    {
        bool Add(StaffQualification staffQualification);
        bool Update(StaffQualification staffQualification);
    }
}
