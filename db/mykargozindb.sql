-- MariaDB in SQL Server's place: the database, the program's user, the tables and the six procedures
-- that MykargozindbEntities calls (parameters in the order of the model's store functions).
DROP DATABASE IF EXISTS mykargozindb;
CREATE DATABASE mykargozindb CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS kargozin@localhost IDENTIFIED BY 'kargozin';
GRANT ALL ON mykargozindb.* TO kargozin@localhost;
USE mykargozindb;
CREATE TABLE TblPersonel (Id int AUTO_INCREMENT PRIMARY KEY, firstname text, namefather text, shenas text, melli text, tavallodDate text, mahalTavallod text, farzand text, tell text, mobil text, posti text, addres text, dateEs text, noEs text, shomareEs text, shomarePers text, esar text, tahsil text, madrak text, post text, raste text, reshte text, tabage text, rotbe text, sanavat text, pic longblob);
CREATE TABLE TblMamoryat (Id int AUTO_INCREMENT PRIMARY KEY, firstName text, shomarePers text, mahalMamor text, firstDate text, lastDate text, modatMamor text, mozoMamor text, pic longblob);
CREATE TABLE TblMorH (Id int AUTO_INCREMENT PRIMARY KEY, firstname text, shomarePers text, datee text, firstHour text, endHour text, modat text, pic longblob);
CREATE TABLE TblMorR (Id int AUTO_INCREMENT PRIMARY KEY, firstname text, shomarePers text, noMorakhasi text, firstDate text, endDate text, modat text, pic longblob);
CREATE PROCEDURE ProceInsertMamor(firstName text, shomarePers text, mahalMamor text, firstDate text, lastDate text, modatMamor text, mozoMamor text, pic longblob)
  INSERT INTO TblMamoryat (firstName, shomarePers, mahalMamor, firstDate, lastDate, modatMamor, mozoMamor, pic) VALUES (firstName, shomarePers, mahalMamor, firstDate, lastDate, modatMamor, mozoMamor, pic);
CREATE PROCEDURE ProceUpdateMamor(Id int, firstName text, shomarePers text, mahalMamor text, firstDate text, lastDate text, modatMamor text, mozoMamor text, pic longblob)
  UPDATE TblMamoryat SET firstName = firstName, shomarePers = shomarePers, mahalMamor = mahalMamor, firstDate = firstDate, lastDate = lastDate, modatMamor = modatMamor, mozoMamor = mozoMamor, pic = pic WHERE TblMamoryat.Id = Id;
CREATE PROCEDURE ProceDelMamor(Id int)
  DELETE FROM TblMamoryat WHERE TblMamoryat.Id = Id;
CREATE PROCEDURE ProceInsertP(firstname text, namefather text, shenas text, melli text, tavallodDate text, mahalTavallod text, farzand text, tell text, mobil text, posti text, addres text, dateEs text, noEs text, shomareEs text, shomarePers text, esar text, tahsil text, madrak text, post text, raste text, reshte text, tabage text, rotbe text, sanavat text, pic longblob)
  INSERT INTO TblPersonel (firstname, namefather, shenas, melli, tavallodDate, mahalTavallod, farzand, tell, mobil, posti, addres, dateEs, noEs, shomareEs, shomarePers, esar, tahsil, madrak, post, raste, reshte, tabage, rotbe, sanavat, pic) VALUES (firstname, namefather, shenas, melli, tavallodDate, mahalTavallod, farzand, tell, mobil, posti, addres, dateEs, noEs, shomareEs, shomarePers, esar, tahsil, madrak, post, raste, reshte, tabage, rotbe, sanavat, pic);
CREATE PROCEDURE ProceInsertMorH(firstname text, shomarePers text, datee text, firstHour text, endHour text, modat text, pic longblob)
  INSERT INTO TblMorH (firstname, shomarePers, datee, firstHour, endHour, modat, pic) VALUES (firstname, shomarePers, datee, firstHour, endHour, modat, pic);
CREATE PROCEDURE ProceInsertMorR(firstname text, shomarePers text, noMorakhasi text, firstDate text, endDate text, modat text, pic longblob)
  INSERT INTO TblMorR (firstname, shomarePers, noMorakhasi, firstDate, endDate, modat, pic) VALUES (firstname, shomarePers, noMorakhasi, firstDate, endDate, modat, pic);
