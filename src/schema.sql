-- Talnero database schema (SQLite), created by the start when the database file is missing.
-- Access types mapped: Yes/No -> BOOLEAN, AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT, Date/Time -> DATETIME,
-- Currency -> DECIMAL, Number -> INTEGER or DOUBLE, Text/Memo -> TEXT.

-- Students (shared; sms_text reads these columns)
CREATE TABLE student_gr (
  student_id INTEGER PRIMARY KEY AUTOINCREMENT,
  sirname TEXT,
  student_name TEXT,
  father_name TEXT,
  dob DATETIME
);

CREATE TABLE student_gr_eng (
  student_id INTEGER,
  sirname TEXT,
  student_name TEXT,
  father_name TEXT
);

CREATE TABLE pro_student_prent (
  student_id INTEGER,
  mobile1 TEXT,
  mobile2 TEXT
);

-- SMS texts (sms_text)
CREATE TABLE message_text (
  message_id INTEGER PRIMARY KEY AUTOINCREMENT,
  msg_text TEXT,
  msg_type INTEGER
);

CREATE TABLE message_for_std (
  message_id INTEGER,
  std_id INTEGER
);

-- Database updates (update_database; design.mdb holds update_date and update_detail)
CREATE TABLE update_date (
  update_id INTEGER PRIMARY KEY AUTOINCREMENT,
  update_date DATETIME
);

CREATE TABLE [user] (
  user_id INTEGER PRIMARY KEY AUTOINCREMENT,
  is_admin BOOLEAN
);

CREATE TABLE child_manu (
  child_manu_id INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE user_right (
  user_id INTEGER,
  main_manu_id INTEGER,
  child_manu_id INTEGER,
  is_right BOOLEAN
);

-- Web/Android API token and message queues (common, d_connection, connection.InsertInQueus)
CREATE TABLE tkn (
  token TEXT,
  is_entry BOOLEAN
);

CREATE TABLE message_que (
  message_que_id INTEGER PRIMARY KEY AUTOINCREMENT,
  mobile_no TEXT,
  [date] DATETIME,
  [text] TEXT,
  is_mobile BOOLEAN,
  is_sent BOOLEAN,
  user_name TEXT
);

CREATE TABLE waQueue (
  wa_queue_id INTEGER PRIMARY KEY AUTOINCREMENT,
  mobile_no TEXT,
  [date] DATETIME,
  [text] TEXT,
  is_sent BOOLEAN,
  student_name TEXT,
  db_filename TEXT,
  MsgType INTEGER,
  Standard TEXT
);

CREATE TABLE sync_queue (
  queue_id INTEGER PRIMARY KEY AUTOINCREMENT,
  table_name TEXT,
  [action] TEXT,
  record_id TEXT,
  is_web BOOLEAN,
  detail TEXT,
  queue_type TEXT
);
