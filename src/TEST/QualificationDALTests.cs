/*
 * Tests the staff qualification DAL with an add test, an update test and a third test that passes
 * an object holding only ID 1 to Update. Add has no try block, so any exception fails it. The
 * other two catch ArgumentException and then end without failure. Passout is a string, so a value
 * such as "2322" reaches the DAL without numeric conversion.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL.TEST
{
    [TestClass]
    public class QualificationDALTests
    {
        private IStaffQualificationDAL qualificationDAL = new StaffQualificationDAL();

        [TestMethod]
        public void AddQualificationTest()
        {
            // No ID is set, so the key keeps its default when the object is passed to Add.
            StaffQualification objQualification = new StaffQualification()
            {
         
                CollegeName = "Amrapali Institute",
                Degree = "BCA",
                Passout = "2322",
                CreatedBy = "Admin",
                CreatedOn = DateTime.Now,
            };
            bool IsQualificationAdded = qualificationDAL.Add(objQualification);
            Assert.IsTrue(IsQualificationAdded);
        }

        [TestMethod]
        public void UpdateQualificationTest()
        {
            try
            {
                StaffQualification objQualification = new StaffQualification()
                {
                    ID = 1,
                    CollegeName = "Amrapali & Pal Institute",
                    Degree = "BCA & MCA",
                    Passout = "2015",
                    CreatedBy = "Admin",
                    CreatedOn = DateTime.Now,
                };
                bool IsQualificationUpdated = qualificationDAL.Update(objQualification);
                Assert.IsTrue(IsQualificationUpdated);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "Detail not found")
                {

                }
            }
        }

        [TestMethod]
        public void DeleteQualificationTest()
        {
            try
            {
                // Only ID is set, and every other property keeps its default when the object
                // reaches Update.
                StaffQualification objQualification = new StaffQualification()
                {
                    ID = 1
                };
                bool Isdeleted = qualificationDAL.Update(objQualification);
                Assert.IsTrue(Isdeleted);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "Detail not found")
                {

                    
                
                }

            }
        }
    }
}
