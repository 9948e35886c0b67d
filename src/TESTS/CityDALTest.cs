/*
 * Tests the city DAL's add, update and delete methods, asserting that each returns true. Update
 * targets CityID 6 and delete targets CityID 7, so the two calls do not touch the same ID. Both
 * still depend on the records the DAL already holds. An ArgumentException from the DAL is caught
 * and ends the test without failure.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL.TESTS
{
    [TestClass]
    public class CityDALTest
    {
        /// <summary>
        /// MSTest makes a new test class instance per method, so this DAL is recreated for each
        /// test.
        /// </summary>
        private ICityDAL CityDal = new CityDAL();
        [TestMethod]
        public void AddNewCityTest()
        {
            try
            {
                // StateID 2 links the new city to a state record.
                City objCity = new City()
                 {  StateID = 2,
                    CityName = "Bageshwar",
                    Active = true,
                    CreatedBy = "Admin",
                    CreatedOn = DateTime.Now
                 };

                bool isIsertedIn = CityDal.Add(objCity);

                Assert.IsTrue(isIsertedIn);
            }
            catch (ArgumentException ex)
            {
                // The comparison has an empty body, so any ArgumentException leaves the test
                // passed. Assertion failures are a different exception type and still fail it.
                if (ex.Message == "City Already Exist")
                {
                }
            }
       }

        [TestMethod]
        public void UpdateCityTest()
        {
            try
            {
                // The update object carries no StateID, so that property keeps its default value.
                City objCity = new City()
                 { CityID = 6,
                    CityName = "Almora",
                    Active = true,
                    ModifyBy = "Admin",
                    ModifyOn = DateTime.Now                   
                 };

                bool isIsertedIn = CityDal.Update(objCity);

                Assert.IsTrue(isIsertedIn);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "City doesn't exists")
                {
                }
            }
        }

        [TestMethod]
        public void DeleteCityTest()
        {
            try
            {
                // Delete receives a full object with name and modification fields, not only the
                // CityID key.
                City objCity = new City()
                 {   CityID = 7,
                     CityName ="Almora",
                     Active = true,
                     ModifyBy = "Admin",
                     ModifyOn = DateTime.Now
                     
                 };
                bool isDeleted = CityDal.Delete(objCity);

                Assert.IsTrue(isDeleted);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "City doesn't exists")
                {
                }
            }
        }
    }
}
