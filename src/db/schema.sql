-- The tables of DotNettyFrom.accdb. DbHelper reads the command tables' columns by position.
CREATE TABLE dtu (ID INTEGER PRIMARY KEY AUTOINCREMENT, my_index INTEGER, MY_ID TEXT, idInfo TEXT, len TEXT, mode TEXT, desp TEXT, default_value TEXT, user_value TEXT, remark TEXT, protocol_no INTEGER);
CREATE TABLE water2 (ID INTEGER PRIMARY KEY AUTOINCREMENT, my_index INTEGER, MY_ID TEXT, idInfo TEXT, len TEXT, mode TEXT, desp TEXT, default_value TEXT, user_value TEXT, remark TEXT, protocol_no INTEGER);
CREATE TABLE ip_his (ID INTEGER PRIMARY KEY AUTOINCREMENT, i_date TEXT, his_data TEXT);
CREATE TABLE addr_his (ID INTEGER PRIMARY KEY AUTOINCREMENT, i_date TEXT, his_data TEXT);
CREATE TABLE send_his (ID INTEGER PRIMARY KEY AUTOINCREMENT, i_date TEXT, his_data TEXT);
CREATE TABLE ccid_his (ID INTEGER PRIMARY KEY AUTOINCREMENT, i_date TEXT, his_data TEXT);
