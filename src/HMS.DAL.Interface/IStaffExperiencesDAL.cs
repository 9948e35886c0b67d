/*
 * Declares add and update, with no delete, for staff work-history rows.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface IStaffExperiencesDAL
    {
        bool Add(StaffExperiences staffExperiences);
        bool Update(StaffExperiences staffExperiences);
    }
}
