-- Schema of main.mdb (label texts, print rules, aliases), in SQLite's dialect for the OleDb
-- stand-in: a missing main.mdb is made from this script.
CREATE TABLE tbl_print (ID INTEGER PRIMARY KEY AUTOINCREMENT, code TEXT, yongryang TEXT, hoi TEXT, gubun TEXT);
CREATE TABLE tbl_bokyak (code TEXT, contents TEXT, gubun TEXT, yongryang TEXT, hoisu TEXT);
CREATE TABLE tbl_합산별명 (ID INTEGER PRIMARY KEY AUTOINCREMENT, 합산드럭코드 TEXT, 별명 TEXT);
