-- Talnero database schema (SQLite), created by the start when the database file is missing.
-- Access types mapped: Yes/No -> BOOLEAN, AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT, Date/Time -> DATETIME,
-- Currency -> DECIMAL, Number -> INTEGER or DOUBLE, Text/Memo -> TEXT.

-- Reports (print_preview and the Reports menu): certificate prints, the library, and what the menu's selection and
-- the fee receipt read
CREATE TABLE report_print_detail (
student_id INTEGER,
pinrt_date DATETIME,
rpt_cat INTEGER
);
CREATE TABLE libary_book (
book_id INTEGER PRIMARY KEY AUTOINCREMENT,
book_code TEXT,
title TEXT
);
CREATE TABLE libary_book_issue (
issue_id INTEGER PRIMARY KEY AUTOINCREMENT,
book_id INTEGER,
student_id INTEGER,
issue_date DATETIME,
return_last_date DATETIME
);
CREATE TABLE ac_year (
ac_year TEXT,
type_id INTEGER,
this_year BOOLEAN
);
CREATE TABLE standard (
std_id INTEGER PRIMARY KEY AUTOINCREMENT,
std INTEGER,
faculty_id INTEGER,
type_id INTEGER,
guj_name_digi TEXT,
eng_name_digi TEXT,
guj_name_word TEXT,
eng_name_word TEXT
);
CREATE TABLE class (
class_id INTEGER PRIMARY KEY AUTOINCREMENT,
class TEXT
);
CREATE TABLE subject_mstr (
sub_id INTEGER PRIMARY KEY AUTOINCREMENT,
sub_name TEXT
);
CREATE TABLE school_info (
type_id INTEGER,
school_name TEXT,
logo_banner TEXT
);
CREATE TABLE student_gr (
student_id INTEGER PRIMARY KEY AUTOINCREMENT,
sirname TEXT,
student_name TEXT,
father_name TEXT
);
CREATE TABLE jatwari (
student_id INTEGER,
std_id INTEGER,
class_id INTEGER,
ac_year TEXT
);
CREATE TABLE fee_type (
fee_type_id INTEGER PRIMARY KEY AUTOINCREMENT,
fee_type TEXT
);
CREATE TABLE fee_type_detail (
fee_type_detail_id INTEGER PRIMARY KEY AUTOINCREMENT,
fee_type_id INTEGER,
ac_year TEXT
);
CREATE TABLE fee_settings (
fee_setting_id INTEGER PRIMARY KEY AUTOINCREMENT,
fee_type_detail_id INTEGER,
std_id INTEGER,
hapta_no INTEGER,
hapta_amt DECIMAL
);
CREATE TABLE fee_receipt (
receipt_id INTEGER PRIMARY KEY AUTOINCREMENT,
fee_setting_id INTEGER,
jama_amt DECIMAL,
mafi_amt DECIMAL,
bank_cash_id INTEGER,
document_type_id TEXT,
referance_no TEXT,
document_date DATETIME,
student_id INTEGER,
receipt_no TEXT,
receipt_date DATETIME,
head_id INTEGER,
receipt_bookID INTEGER,
is_newstudent BOOLEAN,
dand_amt DECIMAL,
document_bank TEXT,
document_branch_code TEXT,
class TEXT
);
