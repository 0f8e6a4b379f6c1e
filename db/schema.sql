-- The site's database on MariaDB (standing in for SQL Server): the tables that the BAL classes write.
CREATE DATABASE IF NOT EXISTS cit;
CREATE USER IF NOT EXISTS 'cit'@'localhost' IDENTIFIED BY 'cit';
GRANT ALL ON cit.* TO 'cit'@'localhost';
USE cit;

CREATE TABLE IF NOT EXISTS Partner (
    PartnerId INT AUTO_INCREMENT PRIMARY KEY,
    PartnerTypeId INT NOT NULL,
    PartnerName TEXT,
    LogoPath TEXT,
    PointOfContact TEXT,
    Email TEXT,
    Phone TEXT,
    Location TEXT,
    CreatedBy INT NOT NULL
);

CREATE TABLE IF NOT EXISTS Endorsor (
    EndorsorId INT AUTO_INCREMENT PRIMARY KEY,
    EndorsorTypeId INT NOT NULL,
    FirstName TEXT,
    MiddleName TEXT,
    LastName TEXT,
    Email TEXT,
    Phone TEXT,
    Location TEXT,
    Specialization TEXT,
    CreatedBy INT NOT NULL
);

CREATE TABLE IF NOT EXISTS Learner (
    LearnerId INT AUTO_INCREMENT PRIMARY KEY,
    FirstName TEXT,
    MiddleName TEXT,
    LastName TEXT,
    Email TEXT,
    Phone TEXT,
    Qualification TEXT,
    Experience TEXT,
    Employer TEXT,
    DateOfBirth DATE NULL,
    DateOfJoin DATETIME NOT NULL,
    Geography TEXT,
    ImagePath TEXT,
    IDProofPath TEXT,
    ReferedId INT NOT NULL,
    CreatedBy INT NOT NULL
);
