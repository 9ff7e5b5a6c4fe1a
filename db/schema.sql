-- HMS database: one table an entity of src/Entities, columns after its properties.
-- Safe to apply again: every table is created only when missing.

CREATE TABLE IF NOT EXISTS Hospital (
    HospitalID serial PRIMARY KEY,
    RegistrationID text,
    HospitalName text,
    MobileNumber text,
    PhoneNumber text,
    Email text,
    Fax text,
    Established text,
    Website text,
    Address text,
    CreatedBy text,
    CreatedOn timestamp
);

CREATE TABLE IF NOT EXISTS Branch (
    BranchID serial PRIMARY KEY,
    HospitalID int,
    RegistrationID text,
    BranchName text,
    Mobile text,
    Phone text,
    Email text,
    Fax text,
    Established int,
    Website text,
    Address text,
    Active boolean,
    CreatedBy text,
    CreatedOn timestamp
);

CREATE TABLE IF NOT EXISTS Role (
    RoleID serial PRIMARY KEY,
    RoleName text,
    Active boolean,
    CreatedBy text,
    CreatedOn timestamp
);

CREATE TABLE IF NOT EXISTS Staff (
    StaffID serial PRIMARY KEY,
    StaffName text,
    MobileNumber text,
    Email text,
    Address text,
    HospitalID int,
    BranchID int,
    RegistrationNum text,
    RoleID int,
    Time text,
    Active boolean,
    CreatedBy text,
    CreatedOn timestamp
);

CREATE TABLE IF NOT EXISTS StaffQualification (
    StaffID int,
    Degree text,
    CollegeName text,
    Passout text,
    CreatedBy text,
    CreatedOn timestamp
);

CREATE TABLE IF NOT EXISTS StaffExperiences (
    StaffID int,
    YearFrom int,
    YearTo int,
    Role text,
    Orgnization text,
    Address text,
    CreatedBy text,
    CreatedOn timestamp
);

-- Saved names of uploaded images (files in src/Images); added to databases made before them too.
ALTER TABLE Hospital ADD COLUMN IF NOT EXISTS Logo text;
ALTER TABLE Branch ADD COLUMN IF NOT EXISTS Image text;
