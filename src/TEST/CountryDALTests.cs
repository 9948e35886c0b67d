/*
 * Runs add, update and delete tests against the country DAL, and each asserts that the returned
 * bool is true. Update and Delete both use CountryID 6, and MSTest does not order test methods, so
 * whether Update finds the record depends on whether Delete already ran. An ArgumentException from
 * the DAL is caught and ends a test without failure.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL.TEST
{
    [TestClass]
    public class CountryDALTests
    {
        private ICountryDAL countryDAl = new CountryDAL();
              
          
        [TestMethod]
        public void AddnewCountryTest()
        {
            try
            {
                Country objCountry = new Country()
                {
                    CountryName = "abcd", Active =true, CreatedBy = "Admin",
                    CreatedOn = DateTime.Now
                };
                bool isCountryInserted = countryDAl.Add(objCountry);
                Assert.IsTrue(isCountryInserted);
            }
            catch (ArgumentException ex)
            {
                // The comparison has an empty body, so an ArgumentException with any message
                // leaves the test passed. An assertion failure is a different exception type and
                // still fails it.
                if (ex.Message == "Country Already Exist")
                {
 
                }
            }
        }

        [TestMethod]
        public void UpdateCountryTest()
        {
            try
            {
                Country objCountry = new Country()
                {
                    CountryID = 6, CountryName = "pppppppp", Active = true, ModifyBy = "Admin",
                    Modifyon = DateTime.Now
                };
                bool isUpdate = countryDAl.Update(objCountry);
                Assert.IsTrue(isUpdate);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "Country doesn't exists.")
                {
 
                }
            }
        }

        [TestMethod]
        public void DeleteCountryTest()
        {
            try
            {
                Country objCountry = new Country()
                {
                    CountryID = 6
                };
                bool isDeleted = countryDAl.Delete(objCountry);
                Assert.IsTrue(isDeleted);

            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "Country not found.")
                { 
                
                }
            }
        }
    
    
    
    }
}
