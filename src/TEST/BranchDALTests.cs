/*
 * Exercises the branch data-access class through its interface with one add, one update and one
 * delete test. Each test builds a Branch, calls the matching method and asserts that it returns
 * true. An ArgumentException from the DAL is caught, so a rejected call ends the test without a
 * failure, while assertion failures and other exceptions still fail it. Update and Delete both
 * target BranchID 1, and MSTest does not fix the order of test methods, so their results depend on
 * earlier runs and on what the DAL already holds.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL.TEST
{
    [TestClass]
    public class BranchDALTests
    {
        /// <summary>
        /// MSTest builds a new instance of the test class for each test method, so every test gets
        /// a fresh BranchDAL from this initializer.
        /// </summary>
        private IBranchDAl branchDAL = new BranchDAL();

        [TestMethod]
        public void AddnewBranchTest()
        {
            try
            {
                Branch branch = new Branch()
                {
                    BranchName = "Almora",
                    HospitalID = 2,
                    CountryID = 1,
                    CityID = 1,
                    StateID = 1,
                    Address = "hghghj ghgh ghgh  ",
                    Email = "jdkjkjdkj",
                    Established = Convert.ToInt32(3434),
                    Fax = "345454",
                    IFSC = "45454",
                    Mobile = "54545",
                    Phone = "78788778454",
                    Website = "k;lklklkl",
                    Active = true,
                    
                };               
                // Add reports success as a bool, and the assertion below turns false into a test
                // failure.
                bool IsAdded = branchDAL.Add(branch);
                Assert.IsTrue(IsAdded);
            }
            catch (ArgumentException ex)
            {
                // Any ArgumentException lands here, and the message comparison has an empty body,
                // so a duplicate name or any other argument error leaves the test passed.
                if (ex.Message == "Branch Already Exists")
                { }
            }
        }

        [TestMethod]
        public void UpdateBranchTest()
        {
            try
            {
                Branch branch = new Branch()
                {
                    BranchID = 1,
                    BranchName ="haldwani",
                    HospitalID = 1,
                    CountryID = 1,
                    CityID = 1,
                    StateID = 1,
                    Address = "hghghj ghgh ghgh  ",
                    Email = "jdkjkjdkj",
                    Established = Convert.ToInt32(3434),
                    Fax = "345454",
                    IFSC = "45454",
                    Mobile = "54545",
                    Phone = "11111111",
                    Website = "k;lklklkl",
                    Active = false,
                    
                };
                bool IsUpdated = branchDAL.Update(branch);
                Assert.IsTrue(IsUpdated);
            }
            catch (ArgumentException ex)
            {
                if(ex.Message == "Branch not found")
                {
                }
                
            }
        }

        [TestMethod]
        public void DeleteBranchTest()
        {
            try
            {
                // A separate local BranchDAL is used here rather than the field; both are new
                // instances of the same class.
                IBranchDAl objBranchDAL = new BranchDAL();
                // Only BranchID is set, and every other property keeps its default value.
                Branch objBranch = new Branch()
                {
                    BranchID = 1
                };
                bool Isdeleted = objBranchDAL.Delete(objBranch);
                Assert.IsTrue(Isdeleted);
            }
            catch (ArgumentException ex)
            {
                if(ex.Message == "Branch not found")
                { }
            }
        }
    }
}
