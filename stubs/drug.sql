-- Schema of drug.mdb (the drug list), in SQLite's dialect for the OleDb stand-in, with a few
-- sample drugs: a missing drug.mdb is made from this script.
CREATE TABLE tbl_drug (DrugCode TEXT, ETCName TEXT, Sung_Code TEXT, PRINT_TYPE TEXT);
INSERT INTO tbl_drug VALUES ('641600190', '덱스트로메토르판시럽(20ml)', '101301ASY', '진해거담제');
INSERT INTO tbl_drug VALUES ('643100260', '세파클러건조시럽', '227801ASS', '항생제');
INSERT INTO tbl_drug VALUES ('644901470', '아세트아미노펜현탁액', '110701ASY', '해열진통제');
INSERT INTO tbl_drug VALUES ('645700370', '알마게이트정', '125201ATB', '제산제');
INSERT INTO tbl_drug VALUES ('648501280', '무피로신연고', '160401AOM', '항생연고');
