/*
 * Runs each DAL class against the database named by Database.ConnectionString and checks its
 * results and exact error messages. CheckRules drives the add, duplicate, update, delete and
 * missing-key cycle for the five named entities, and CheckDetailRules the add, update and
 * missing-key cycle for the two staff detail entities, each with a fresh GUID so runs do not
 * collide with rows already stored. Both helpers reach properties by reflection, so the table, the
 * entity class and its Name and ID properties must share names. Read confirms each write by
 * querying the row back.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Npgsql;
using HMS.Entities;
using HMS.DAL.Interface;

namespace HMS.DAL.TEST
{
    /// <summary>
    /// The other tests let every ArgumentException pass. These fail when a DAL class breaks a rule:
    /// each checks its messages and reads the rows it wrote back from the database.
    /// </summary>
    [TestClass]
    public class DALRulesTests
    {
        private static object Read(string sql, object value)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Database.ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("value", value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Add, Add again, Update, Delete, then Update and Delete of the deleted key, on an entity named
        /// T with the properties TName and TID, stored in the table T.
        /// </summary>
        private static void CheckRules<T>(T row, Func<T, bool> add, Func<T, bool> update, Func<T, bool> delete,
            string nameTaken, string updateMissing, string deleteMissing)
        {
            // The GUID in N format (32 hex digits, no dashes) makes the name unique per run; for
            // Hospital the property set is HospitalName and the name reads "Hospital " followed by
            // the 32 digits.
            string table = typeof(T).Name, name = table + " " + Guid.NewGuid().ToString("N");
            typeof(T).GetProperty(table + "Name").SetValue(row, name);
            Assert.IsTrue(add(row));
            // The new key is read back by the unique name because Add returns only a bool; the
            // cast needs the ID column to read as an int.
            int id = (int)Read($"SELECT {table}ID FROM {table} WHERE {table}Name = @value", name);
            // Adding the same row again must hit the NOT EXISTS guard, write nothing and throw the
            // exact duplicate message.
            Assert.AreEqual(nameTaken, Assert.ThrowsExactly<ArgumentException>(() => add(row)).Message);

            // Setting the read ID makes Update and Delete target the row just added, and the
            // renamed value proves Update rewrites the name column.
            typeof(T).GetProperty(table + "ID").SetValue(row, id);
            typeof(T).GetProperty(table + "Name").SetValue(row, name + " updated");
            Assert.IsTrue(update(row));
            Assert.AreEqual(name + " updated", Read($"SELECT {table}Name FROM {table} WHERE {table}ID = @value", id));

            Assert.IsTrue(delete(row));
            // A null lookup shows the row is gone; the same row then serves as the missing key for
            // the two checks below.
            Assert.IsNull(Read($"SELECT {table}ID FROM {table} WHERE {table}ID = @value", id));
            Assert.AreEqual(updateMissing, Assert.ThrowsExactly<ArgumentException>(() => update(row)).Message);
            Assert.AreEqual(deleteMissing, Assert.ThrowsExactly<ArgumentException>(() => delete(row)).Message);
        }

        /// <summary>
        /// Add stores the row, Update stores the changed column, and Update of a key that does not
        /// exist throws "Detail not found".
        /// </summary>
        private static void CheckDetailRules<T>(T row, Func<T, bool> add, Func<T, bool> update, string keyColumn, string changedColumn)
        {
            // The GUID key goes into a string column so the row can be found again, since these
            // tables have no duplicate check to lean on.
            string table = typeof(T).Name, key = Guid.NewGuid().ToString("N");
            typeof(T).GetProperty(keyColumn).SetValue(row, key);
            Assert.IsTrue(add(row));
            int id = (int)Read($"SELECT ID FROM {table} WHERE {keyColumn} = @value", key);

            typeof(T).GetProperty("ID").SetValue(row, id);
            // The changed column must be a string property, as it is set to "changed".
            typeof(T).GetProperty(changedColumn).SetValue(row, "changed");
            Assert.IsTrue(update(row));
            Assert.AreEqual("changed", Read($"SELECT {changedColumn} FROM {table} WHERE ID = @value", id));

            // ID -1 is used as a key expected to match no row, so Update writes nothing and
            // throws.
            typeof(T).GetProperty("ID").SetValue(row, -1);
            Assert.AreEqual("Detail not found", Assert.ThrowsExactly<ArgumentException>(() => update(row)).Message);
        }

        [TestMethod]
        public void HospitalRulesTest()
        {
            IHospitalDAL dal = new HospitalDAL();
            CheckRules(new Hospital(), dal.Add, dal.Update, dal.Delete, "Hospital Already Exist", "Hospital not found", "Hospital not found");
        }

        [TestMethod]
        public void BranchRulesTest()
        {
            IBranchDAl dal = new BranchDAL();
            CheckRules(new Branch(), dal.Add, dal.Update, dal.Delete, "Branch Already Exists", "Branch not found", "Branch not found");
        }

        [TestMethod]
        public void CountryRulesTest()
        {
            ICountryDAL dal = new CountryDAL();
            // Country is the one entity here whose Update and Delete report a missing row with
            // different messages.
            CheckRules(new Country(), dal.Add, dal.Update, dal.Delete, "Country Already Exist", "Country doesn't exists.", "Country not found.");
        }

        [TestMethod]
        public void StateRulesTest()
        {
            IStateDAL dal = new StateDAL();
            CheckRules(new State(), dal.Add, dal.Update, dal.Delete, "State Already Exist", "State doesn't exists", "State doesn't exists");
        }

        [TestMethod]
        public void CityRulesTest()
        {
            ICityDAL dal = new CityDAL();
            CheckRules(new City(), dal.Add, dal.Update, dal.Delete, "City Already Exist", "City doesn't exists", "City doesn't exists");
        }

        [TestMethod]
        public void StaffQualificationRulesTest()
        {
            IStaffQualificationDAL dal = new StaffQualificationDAL();
            // Qualification rows are found again by CollegeName, and Degree is the column Update
            // must change.
            CheckDetailRules(new StaffQualification(), dal.Add, dal.Update, "CollegeName", "Degree");
        }

        [TestMethod]
        public void StaffExperiencesRulesTest()
        {
            IStaffExperiencesDAL dal = new StaffExperiencesDAL();
            // Experience rows are found again by Orgnization, spelled as the entity and SQL spell
            // it, and Role is the column Update must change.
            CheckDetailRules(new StaffExperiences(), dal.Add, dal.Update, "Orgnization", "Role");
        }
    }
}
