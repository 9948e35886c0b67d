-- One table per entity of HMS.Entities, a column per property. Safe to load again.
CREATE TABLE IF NOT EXISTS Hospital (HospitalID serial PRIMARY KEY, HospitalName text, Address text, Email text,
    Established text, Fax text, MobileNumber text, PhoneNumber text, Logo text, Website text, Active boolean,
    CreatedBy text, CreatedOn timestamp, ModifyBy text, ModifyOn timestamp);
CREATE TABLE IF NOT EXISTS Branch (BranchID serial PRIMARY KEY, BranchName text, HospitalID integer, CountryID integer,
    StateID integer, CityID integer, Address text, Email text, Established integer, Fax text, IFSC text, Mobile text,
    Phone text, Website text, Active boolean);
CREATE TABLE IF NOT EXISTS Country (CountryID serial PRIMARY KEY, CountryName text, Active boolean, CreatedBy text,
    CreatedOn timestamp, ModifyBy text, Modifyon timestamp);
CREATE TABLE IF NOT EXISTS State (StateID serial PRIMARY KEY, CountryID integer, StateName text, Active boolean,
    CteatedBy text, CreatedOn timestamp, ModifyBy text, ModifyOn timestamp);
CREATE TABLE IF NOT EXISTS City (CityID serial PRIMARY KEY, StateID integer, CityName text, Active boolean,
    CreatedBy text, CreatedOn timestamp, ModifyBy text, ModifyOn timestamp);
CREATE TABLE IF NOT EXISTS StaffQualification (ID serial PRIMARY KEY, CollegeName text, Degree text, Passout text,
    CreatedBy text, CreatedOn timestamp);
CREATE TABLE IF NOT EXISTS StaffExperiences (ID serial PRIMARY KEY, Address text, Orgnization text, Role text,
    YearFrom integer, YearTo integer, CreatedBy text, CreatedOn timestamp);
