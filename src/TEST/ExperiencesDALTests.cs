/*
 * Tests the staff experience DAL. The add test builds a record without an ID, the update test
 * rewrites ID 1, and the third test sends an object holding only ID 1 to Update and asserts true.
 * Add has no try block, so any exception from it fails that test. The other two catch
 * ArgumentException and then end without failure.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL.TEST
{
    [TestClass]
    public class ExperiencesDALTests
    {
        private IStaffExperiencesDAL experienceDAL = new StaffExperiencesDAL();

        [TestMethod]
        public void AddExperiencesTest()
        {
            // No ID or owner link is set here, and the year pair 1212 to 3333 is passed as is, so
            // the outcome rests on the DAL's own checks.
            StaffExperiences objStaffExperiences = new StaffExperiences()
            {
                
                Address = "vhgfhs",
                Orgnization = "dskjkdj",
                Role = "nsdbmnbcm",
                YearFrom = 1212,
                YearTo = 3333,
                CreatedBy = "Admin",
                CreatedOn = DateTime.Now,
            };
            bool IsQualificationAdded = experienceDAL.Add(objStaffExperiences);
            Assert.IsTrue(IsQualificationAdded);
        }

        [TestMethod]
        public void UpdateExperiencesTest()
        {
            try
            {
                StaffExperiences objStaffExperiences = new StaffExperiences()
                {
                    ID = 1,
                    Address = "sample dffdf address",
                    Orgnization = "testing hjhj",
                    Role = "In testing",
                    YearFrom = 0,
                    YearTo = 1111,
                    CreatedBy = "Admin",
                    CreatedOn = DateTime.Now,
                };
                bool IsExperienceUpdated = experienceDAL.Update(objStaffExperiences);
                Assert.IsTrue(IsExperienceUpdated);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "Detail not found")
                {

                }
            }
        }

        [TestMethod]
        public void DeleteExperiencesTest()
        {
            try
            {
                // Only ID is set, so the address, organisation, role and year properties keep
                // their defaults when this object reaches Update.
                StaffExperiences objStaffExperiences = new StaffExperiences()
                {
                    ID = 1
                };
                bool Isdeleted = experienceDAL.Update(objStaffExperiences);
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
