/*
 * Declares the add, update and delete operations for stored branches.
 */
using HMS.Entities;

namespace HMS.DAL.Interface
{
    public interface IBranchDAl
    {
        bool Add(Branch branch);
        bool Update(Branch branch);
        bool Delete(Branch branch);
    }
}
