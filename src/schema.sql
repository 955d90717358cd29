-- Talnero database schema (SQLite), created by the start when the database file is missing.
-- Access types mapped: Yes/No -> BOOLEAN, AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT, Date/Time -> DATETIME,
-- Currency -> DECIMAL, Number -> INTEGER or DOUBLE, Text/Memo -> TEXT.

-- Student statistics search (frm_report_search); student_gr: sex, cast_id, stud_gr, sch_enter_date, leave_dete
CREATE TABLE jatwari (
  student_id INTEGER,
  std_id INTEGER,
  class_id INTEGER,
  ac_year TEXT,
  roll_no INTEGER,
  class_enter_date DATETIME,
  class_leave_date DATETIME
);

CREATE TABLE attendance_std (
  student_id INTEGER,
  std_id INTEGER,
  class_id INTEGER,
  [month] INTEGER,
  [year] INTEGER,
  [1] TEXT,
  [2] TEXT,
  [3] TEXT,
  [4] TEXT,
  [5] TEXT,
  [6] TEXT,
  [7] TEXT,
  [8] TEXT,
  [9] TEXT,
  [10] TEXT,
  [11] TEXT,
  [12] TEXT,
  [13] TEXT,
  [14] TEXT,
  [15] TEXT,
  [16] TEXT,
  [17] TEXT,
  [18] TEXT,
  [19] TEXT,
  [20] TEXT,
  [21] TEXT,
  [22] TEXT,
  [23] TEXT,
  [24] TEXT,
  [25] TEXT,
  [26] TEXT,
  [27] TEXT,
  [28] TEXT,
  [29] TEXT,
  [30] TEXT,
  [31] TEXT,
  ac_year TEXT
);

CREATE TABLE standard (
  std_id INTEGER PRIMARY KEY AUTOINCREMENT,
  std INTEGER
);

CREATE TABLE class (
  class_id INTEGER PRIMARY KEY AUTOINCREMENT,
  class TEXT
);

CREATE TABLE [cast] (
  cast_id INTEGER PRIMARY KEY AUTOINCREMENT,
  cast_code TEXT
);

CREATE TABLE ac_year (
  ac_year TEXT,
  s_date DATETIME,
  e_date DATETIME
);
