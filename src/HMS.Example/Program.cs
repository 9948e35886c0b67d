using System;
using HMS.DAL;
using HMS.DAL.Interface;
using HMS.Entities;

// Adds a hospital by the name given on the command line and prints the result, or why it was refused.
IHospitalDAL hospitalDAL = new HospitalDAL();
try
{
    Console.WriteLine(hospitalDAL.Add(new Hospital { HospitalName = args[0], Active = true, CreatedBy = "Admin", CreatedOn = DateTime.Now }));
}
catch (ArgumentException ex)
{
    Console.WriteLine(ex.Message);
}
