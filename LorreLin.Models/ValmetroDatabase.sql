CREATE TABLE IF NOT EXISTS Persons (Id int PRIMARY KEY NOT NULL, FirstName nvarchar, Name nvarchar, Age int, Rank float);
