-- Talnero database schema (SQLite), created by the start when the database file is missing.
-- Access types mapped: Yes/No -> BOOLEAN, AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT, Date/Time -> DATETIME,
-- Currency -> DECIMAL, Number -> INTEGER or DOUBLE, Text/Memo -> TEXT.

-- Custom marksheet templates: the wizard (frm_cust_c_mrksheet_new_templet)
CREATE TABLE cust_marksheet_templete (
templet_id INTEGER PRIMARY KEY AUTOINCREMENT,
templet_name TEXT,
std_id INTEGER,
cls_id TEXT,
ac_year TEXT
);
CREATE TABLE cust_marksheet_testdetail (
test_detail_id INTEGER PRIMARY KEY AUTOINCREMENT,
templete_id INTEGER,
sub_id INTEGER,
test_detail TEXT
);
CREATE VIEW cust_test_id_allocated AS SELECT templete_id, sub_id, test_detail FROM cust_marksheet_testdetail;
CREATE TABLE cust_marksheet_formula (
formula_id INTEGER PRIMARY KEY AUTOINCREMENT,
templete_id INTEGER,
formula INTEGER,
formula_test TEXT,
input_column TEXT,
output_column TEXT,
column_format INTEGER,
from_class_or_all INTEGER
);
CREATE TABLE cust_marksheet_string_datatype (
col_name TEXT,
templete_id INTEGER
);
CREATE TABLE cust_marksheet_column (
column_id INTEGER,
templete_id INTEGER
);
CREATE TABLE cust_marksheet_column_info (
column_name TEXT,
column_info TEXT,
memo TEXT,
templete_id INTEGER
);
CREATE TABLE cust_marksheet_mstr (
project_id INTEGER PRIMARY KEY AUTOINCREMENT,
project_name TEXT,
templete_id INTEGER,
rpt_path TEXT,
is_individual BOOLEAN,
rpt_tool INTEGER
);
CREATE TABLE cust_marksheet_excel_colum (
project_id INTEGER,
input_column TEXT,
output_row_indx INTEGER,
output_column_name TEXT
);
CREATE TABLE cust_evo_test_setup (
test_id INTEGER,
std_id INTEGER,
class TEXT,
test_type_id INTEGER,
entry_type INTEGER,
max_marks DOUBLE,
is_entry_in_excell BOOLEAN,
sub_id INTEGER,
test_date DATETIME,
test_memo TEXT,
ac_year TEXT,
search_txt TEXT,
is_show BOOLEAN
);
CREATE TABLE cust_evo_marks (
test_id INTEGER,
student_id INTEGER,
marks DOUBLE,
rank INTEGER,
is_absent BOOLEAN
);
CREATE TABLE cust_evo_fixed_info (
templete_id INTEGER,
param TEXT,
detail TEXT,
values_info TEXT
);
CREATE TABLE cust_test_mstr (
test_id INTEGER PRIMARY KEY AUTOINCREMENT,
test_name TEXT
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
CREATE TABLE result_indicator (
ID INTEGER PRIMARY KEY AUTOINCREMENT,
indicator TEXT
);
CREATE TABLE result_cust_indicator (
indicator_no INTEGER,
indicator_id INTEGER,
sub_id INTEGER,
std_id INTEGER,
ac_year TEXT
);
CREATE TABLE result_cust_indicator_sub (
id INTEGER PRIMARY KEY AUTOINCREMENT,
name TEXT
);
CREATE TABLE grad_system (
grad_system_id INTEGER PRIMARY KEY AUTOINCREMENT,
grad_system_name TEXT
);
CREATE TABLE grad_range (
grad_range_id INTEGER PRIMARY KEY AUTOINCREMENT,
grad_system_id INTEGER,
min_marks DOUBLE,
max_marks DOUBLE,
grad TEXT
);
CREATE TABLE column_detail2 (
column_id INTEGER PRIMARY KEY AUTOINCREMENT,
column_name TEXT,
column_cat_id INTEGER
);
CREATE TABLE standard (
std_id INTEGER PRIMARY KEY AUTOINCREMENT,
std INTEGER,
faculty_id INTEGER,
type_id INTEGER
);
CREATE TABLE faculty (
faculty_id INTEGER PRIMARY KEY AUTOINCREMENT,
faculty_code TEXT
);
CREATE TABLE class (
class_id INTEGER PRIMARY KEY AUTOINCREMENT,
class TEXT
);
CREATE TABLE ac_year (
ac_year TEXT,
type_id INTEGER,
this_year BOOLEAN
);
CREATE TABLE user_std_right (
user_id INTEGER,
form_name TEXT,
std_id INTEGER
);
CREATE TABLE student_gr (
student_id INTEGER PRIMARY KEY AUTOINCREMENT,
stud_gr INTEGER,
sirname TEXT,
student_name TEXT,
father_name TEXT,
is_leave BOOLEAN
);
CREATE TABLE jatwari (
student_id INTEGER,
std_id INTEGER,
class_id INTEGER,
roll_no INTEGER,
ac_year TEXT,
class_leave_date DATETIME
);
CREATE VIEW live_student AS SELECT jatwari.student_id, jatwari.std_id, jatwari.class_id FROM jatwari INNER JOIN student_gr ON jatwari.student_id = student_gr.student_id WHERE student_gr.is_leave = 0 AND jatwari.class_leave_date IS NULL;
CREATE TABLE sci_student_group (
student_id INTEGER,
groupA BOOLEAN,
groupB BOOLEAN,
groupAB BOOLEAN
);
CREATE TABLE attendance_std (
student_id INTEGER,
std_id INTEGER,
class_id INTEGER,
month INTEGER,
year INTEGER,
ac_year TEXT,
p_day INTEGER,
pre_att INTEGER,
"1" TEXT,
"2" TEXT,
"3" TEXT,
"4" TEXT,
"5" TEXT,
"6" TEXT,
"7" TEXT,
"8" TEXT,
"9" TEXT,
"10" TEXT,
"11" TEXT,
"12" TEXT,
"13" TEXT,
"14" TEXT,
"15" TEXT,
"16" TEXT,
"17" TEXT,
"18" TEXT,
"19" TEXT,
"20" TEXT,
"21" TEXT,
"22" TEXT,
"23" TEXT,
"24" TEXT,
"25" TEXT,
"26" TEXT,
"27" TEXT,
"28" TEXT,
"29" TEXT,
"30" TEXT,
"31" TEXT
);

-- SMS from a result (frm_cust_c_SMS_new_templet): the saved SMS templetes
CREATE TABLE sms_templete (
templete_id INTEGER PRIMARY KEY AUTOINCREMENT,
templete_name TEXT,
templete TEXT,
sms_type_id INTEGER
);
