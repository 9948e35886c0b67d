/*
 * Tests the state DAL's add, update and delete methods, each asserting a true result. Update and
 * delete both use StateID 5, and MSTest does not order test methods, so the outcome of each
 * depends on whether the other already ran. An ArgumentException is caught and ends the test
 * without failure.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL.TESTS
{
    [TestClass]
    public class StateDALTest
    {
        private IStateDAL stateDAL = new StateDAL();
        [TestMethod]
        public void AddNewStateTest()
        {
            try
            {
                // CountryID 8 links the new state to a country, and the creator name goes into the
                // property spelled CteatedBy.
                State objState = new State()
                {
                    CountryID = 8,
                    StateName = "Uttar Pradesh",
                    Active = true,
                    CteatedBy = "Admin",
                    CreatedOn = DateTime.Now
                };

                bool isIsertedIn = stateDAL.Add(objState);

                Assert.IsTrue(isIsertedIn);
            }
            catch (ArgumentException ex)
            {
                // The body is empty, so any ArgumentException leaves the test passed, while a
                // failed assertion still fails it.
                if (ex.Message == "State Already Exist")
               {
                }
            }
        }

        [TestMethod]
        public void UpdateStateTest()
        {
            try
            {
                State objState = new State()
                {
                    StateID = 5,
                    StateName = "New Delhi",
                    Active = true,
                    ModifyBy = "Admin",
                    ModifyOn = DateTime.Now
                };

                bool isIsertedIn = stateDAL.Update(objState);

                Assert.IsTrue(isIsertedIn);
            }
            catch (ArgumentException ex)
            {
                // Same empty handling as in the add test: an ArgumentException with any message
                // ends the test without failure.
                if (ex.Message == "State doesn't exists")
                {
                }
            }
        }

        [TestMethod]
        public void DeleteStateTest()
        {
            try
            {
                // Delete gets the same fields as the update object, not only StateID 5.
                State objState = new State()
                {
                    StateID = 5,
                    StateName = "New Delhi",
                    Active = true,
                    ModifyBy = "Admin",
                    ModifyOn = DateTime.Now
                
                };
                bool isDeleted = stateDAL.Delete(objState);

                Assert.IsTrue(isDeleted);
            }
            catch (ArgumentException ex)
            {
                if (ex.Message == "State doesn't exists")
                {
                }
            }
        }
    }
}
