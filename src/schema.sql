-- Talnero database schema (SQLite), created by the start when the database file is missing.
-- Access types mapped: Yes/No -> BOOLEAN, AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT, Date/Time -> DATETIME,
-- Currency -> DECIMAL, Number -> INTEGER or DOUBLE, Text/Memo -> TEXT.

-- Students (shared; sms_text reads these columns)
CREATE TABLE student_gr (
  student_id INTEGER PRIMARY KEY AUTOINCREMENT,
  sirname TEXT,
  student_name TEXT,
  father_name TEXT,
  dob DATETIME,
  is_leave BOOLEAN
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

-- FA marks entry (frm_result_fa, frm_result_pravidhi)
CREATE TABLE standard (
  std_id INTEGER PRIMARY KEY AUTOINCREMENT,
  std INTEGER
);

CREATE TABLE jatwari (
  student_id INTEGER,
  std_id INTEGER,
  class_id INTEGER,
  roll_no INTEGER,
  ac_year TEXT
);

CREATE TABLE subject_mstr (
  sub_id INTEGER PRIMARY KEY AUTOINCREMENT,
  sub_name TEXT
);

CREATE TABLE result_std_subject (
  std_id INTEGER,
  sub_id INTEGER,
  order_no INTEGER
);

CREATE TABLE sub_classification (
  sub_id INTEGER,
  std_id INTEGER,
  is_main_sub INTEGER
);

CREATE TABLE result_fa_mstr (
  fa_kram INTEGER,
  fa_detail TEXT
);

CREATE TABLE result_pravidhi (
  pravidhi_id INTEGER PRIMARY KEY AUTOINCREMENT,
  pravidhi_name TEXT
);

CREATE TABLE result_pravidhi_detail (
  result_pravidhi_id INTEGER PRIMARY KEY AUTOINCREMENT,
  pravidhi_id INTEGER,
  pravidhi_max_marks INTEGER,
  pravidhi_kram INTEGER,
  std_id INTEGER,
  clas_id INTEGER,
  ac_year TEXT,
  sub_id INTEGER,
  fa_kram INTEGER
);

CREATE TABLE result_fa_detail (
  student_id INTEGER,
  std_id INTEGER,
  result_pravidhi_id INTEGER,
  cls_id INTEGER,
  marks INTEGER,
  ac_year TEXT,
  fa_kram INTEGER,
  sub_id INTEGER
);

CREATE TABLE result_fa_detail_total (
  student_id INTEGER,
  std_id INTEGER,
  cls_id INTEGER,
  ac_year TEXT,
  fa_kram INTEGER,
  sub_id INTEGER,
  per DOUBLE
);

CREATE TABLE result_report_fa (
  student_id INTEGER,
  std_id INTEGER,
  cls_id INTEGER,
  sub_id INTEGER,
  ac_year TEXT,
  fa_kram INTEGER,
  fa_1 TEXT,
  fa_2 TEXT,
  fa_3 TEXT,
  fa_4 TEXT,
  fa_5 TEXT,
  fa_6 TEXT,
  fa_7 TEXT,
  fa_8 TEXT,
  fa_9 TEXT,
  fa_10 TEXT,
  total INTEGER,
  out_of_10 DOUBLE
);
