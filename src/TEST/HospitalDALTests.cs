/*
 * Checks the hospital DAL's add, update and delete methods; each builds a Hospital, calls the DAL
 * and asserts a true result. Add supplies creation audit fields, update supplies modification
 * fields for HospitalID 1, and delete passes only that ID. Update and delete share HospitalID 1,
 * and MSTest runs methods in no fixed order, so their outcomes depend on earlier runs. An
 * ArgumentException from the DAL is caught and ends the test without failure.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL.TEST
{
    [TestClass]
    public class HospitalDALTests
    {
        /// <summary>
        /// A new HospitalDAL is created for each test, since MSTest instantiates the test class
        /// once per test method.
        /// </summary>
        private IHospitalDAL hospitalDAL = new HospitalDAL();

        [TestMethod]
        public void AddNewHospitalTest()
        {
            try
            {
                Hospital objHospital = new Hospital()
                {
                    Address = "Test Address",
                    HospitalName = "Sunrise Hospital",
                    Email = "contact@hospital.example",
                    Established = "2012",
                    Fax = "53536545",
                    MobileNumber = "9000000001",
                    PhoneNumber = "9000000002",
                    Logo = "j.jpg",
                    Website = "www.clinic.example",
                    Active = true,
                    CreatedBy = "Admin",
                    CreatedOn = DateTime.Now,
                };

                // The DAL reports insertion as a bool, and a false value fails the assertion that
                // follows.
                bool IsInserted = hospitalDAL.Add(objHospital);

                Assert.IsTrue(IsInserted);
            }
            catch (ArgumentException ex)
            {
                // The body is empty, so a name clash or any other ArgumentException leaves the
                // test passed. Assertion failures are a different exception type and still
                // propagate.
                if(ex.Message == "Hospital Already Exist")
                { 
                
                }
            }
        }

        [TestMethod]
        public void UpdateHospitalDetailsTest()
        {
            try
            {
                Hospital objHospital = new Hospital()
                {
                    HospitalID =1,
                    Address = "Updated Test Address",
                    HospitalName = "Sunrise Hospital Haldwani",
                    Email = "haldwani@hospital.example",
                    Established = "2010",
                    Fax = "53536545545",
                    MobileNumber = "9000000003",
                    PhoneNumber = "900000004",
                    Logo = "k.jpg",
                    Website = "www.clinic.example",
                    Active = true,
                    ModifyBy = "Admin",
                    ModifyOn = DateTime.Now
                };

                bool IsUpdatedHospital = hospitalDAL.Update(objHospital);

                Assert.IsTrue(IsUpdatedHospital);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "Hospital not found")
                {
 
                }
            }
        }

        [TestMethod]
        public void DeleteHospitalDetailsTest()
        {
            try
            {
                Hospital objHospital = new Hospital()
                {
                    HospitalID = 1
                };
                bool IsDeleted = hospitalDAL.Delete(objHospital);

                Assert.IsTrue(IsDeleted);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "Hospital not found")
                {

                }
            }
        }
    }
}
