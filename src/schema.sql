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
marks DOUBLE DEFAULT 0,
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
CREATE TABLE sci_student_group (
student_id INTEGER,
groupA BOOLEAN,
groupB BOOLEAN,
groupAB BOOLEAN
);

-- SMS from a result (frm_cust_c_SMS_new_templet): the saved SMS templetes
CREATE TABLE sms_templete (
templete_id INTEGER PRIMARY KEY AUTOINCREMENT,
templete_name TEXT,
templete TEXT,
sms_type_id INTEGER
);

-- Students (shared; sms_text reads these columns)
CREATE TABLE student_gr (
  student_id INTEGER PRIMARY KEY AUTOINCREMENT,
  sirname TEXT,
  student_name TEXT,
  father_name TEXT,
  dob DATETIME,
  stud_gr TEXT,
  sex BOOLEAN,
  current_std_id INTEGER,
  sch_enter_class INTEGER,
  is_leave BOOLEAN,
  StudentMasterId INTEGER,
  cast_id INTEGER,
  sch_enter_date DATETIME,
  sch_enter_std INTEGER,
  leave_dete DATETIME,
  leave_std_id INTEGER,
  reg_code TEXT,
  mother_name TEXT,
  [cast] TEXT,
  religion_id INTEGER,
  birth_village TEXT,
  birth_taluko TEXT,
  birth_dist TEXT,
  dob_in_words TEXT,
  pre_school TEXT,
  leave_pragati TEXT,
  leave_vartanuk TEXT,
  leave_reason TEXT,
  leave_note TEXT,
  lc_given_date DATETIME,
  lc_no TEXT,
  uid_no TEXT,
  adhar_card_no TEXT,
  name_as_adhar TEXT,
  dob_as_adhar TEXT,
  PEN TEXT,
  apaarId TEXT,
  pre_sch_gr TEXT
);

CREATE TABLE student_gr_eng (
  student_id INTEGER,
  sirname TEXT,
  student_name TEXT,
  father_name TEXT,
  mother_name TEXT,
  [cast] TEXT,
  birth_village TEXT,
  birth_taluko TEXT,
  birth_dist TEXT,
  pre_school TEXT,
  leave_reason TEXT,
  leave_note TEXT,
  pragati TEXT,
  vartanuk TEXT
);

CREATE TABLE pro_student_prent (
  student_id INTEGER,
  mobile1 TEXT,
  mobile2 TEXT,
  sirname TEXT,
  name TEXT,
  father TEXT,
  m_sirname TEXT,
  m_name TEXT,
  m_father TEXT,
  add_line1 TEXT,
  add_line2 TEXT,
  city TEXT,
  taluko TEXT,
  dist TEXT,
  pin TEXT,
  m_add_line1 TEXT,
  m_add_line2 TEXT,
  m_city TEXT,
  m_taluko TEXT,
  m_dist TEXT,
  m_pin TEXT,
  student_cont_id INTEGER PRIMARY KEY AUTOINCREMENT,
  occupation_id INTEGER,
  language_id INTEGER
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

-- Fee collection (frm_fee_collection_final): fees, receipts, receipt books, accounts and the receipt SMS
CREATE TABLE fee_bank_cash (
bank_cash_id INTEGER PRIMARY KEY AUTOINCREMENT,
bank_cash INTEGER,
name TEXT,
account_no TEXT,
branch_memo TEXT,
branch_code TEXT
);
CREATE TABLE acc_group (
acc_group_id INTEGER PRIMARY KEY AUTOINCREMENT,
acc_group_name TEXT,
acc_group_type INTEGER,
is_for_student BOOLEAN
);
CREATE TABLE acc_sub_group (
acc_sub_group_id INTEGER PRIMARY KEY AUTOINCREMENT,
acc_sub_group_name TEXT,
acc_group_id INTEGER
);
CREATE TABLE acc_transaction (
transaction_id INTEGER PRIMARY KEY AUTOINCREMENT,
cash_type INTEGER,
group_id INTEGER,
sub_group_id INTEGER,
[date] DATETIME,
amount_for TEXT,
amount_inc DECIMAL,
[memo] TEXT,
amount_from_id INTEGER,
amount_from_sub_id INTEGER,
account_id INTEGER,
document_type TEXT,
document_date DATETIME,
referance_no TEXT,
receipt_no TEXT,
from_name TEXT,
amount_dec DECIMAL,
head_id INTEGER,
receipt_bookID INTEGER,
is_newstudent BOOLEAN,
document_bank TEXT,
document_branch_code TEXT,
varifacation_date DATETIME
);
CREATE VIEW acc_transaction_pre_addmission AS SELECT * FROM acc_transaction WHERE is_newstudent = 1;
CREATE TABLE acc_recepit_book (
acc_receipt_bookID INTEGER PRIMARY KEY AUTOINCREMENT,
acc_group_id INTEGER,
format TEXT
);
CREATE TABLE acc_tran_setting (
tran_settings_id INTEGER PRIMARY KEY AUTOINCREMENT,
format TEXT,
next_no INTEGER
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
sex BOOLEAN,
hapta_no INTEGER,
hapta_amt DECIMAL,
hapta_date DATETIME,
dand_amt DECIMAL,
dand_date_start DATETIME
);
CREATE TABLE fee_student_settings (
student_id INTEGER,
fee_type_detail_id INTEGER,
ac_year TEXT,
std_id INTEGER,
status BOOLEAN
);
CREATE TABLE fee_head (
fee_head_id INTEGER PRIMARY KEY AUTOINCREMENT,
head_text TEXT,
receipt_path TEXT
);
CREATE TABLE fee_head_setting (
fee_type_id INTEGER,
fee_head_id INTEGER
);
CREATE TABLE fee_receipt_book_detail (
receipt_book_detailID INTEGER PRIMARY KEY AUTOINCREMENT,
receipt_bookID INTEGER,
fee_head_id INTEGER,
receipt_format TEXT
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
CREATE TABLE fee_receipt_next_yr_id (
student_id INTEGER,
receipt_no TEXT,
receipt_date DATETIME
);
CREATE TABLE fee_acc_check_userID (
user_id INTEGER,
account_id INTEGER
);
CREATE TABLE report_settings (
report_type_id INTEGER PRIMARY KEY,
report_type INTEGER,
no_of_copy INTEGER,
print_type INTEGER
);
CREATE TABLE pre_addmission (
id INTEGER PRIMARY KEY AUTOINCREMENT,
student_name TEXT,
mobile_no TEXT,
sex BOOLEAN,
ac_year TEXT,
std_id INTEGER
);
CREATE TABLE standard (
std_id INTEGER PRIMARY KEY AUTOINCREMENT,
std INTEGER,
faculty_id INTEGER,
type_id INTEGER,
guj_name_digi TEXT,
eng_name_digi TEXT,
guj_name_word TEXT,
eng_name_word TEXT,
SubSchoolMasterId INTEGER,
StandardMasterId INTEGER
);
CREATE TABLE class (
class_id INTEGER PRIMARY KEY AUTOINCREMENT,
class TEXT
);
CREATE TABLE ac_year (
ac_year TEXT,
type_id INTEGER,
this_year BOOLEAN,
s_date DATETIME,
e_date DATETIME
);
CREATE TABLE school_info (
type_id INTEGER,
school_name TEXT,
logo_banner TEXT
);
CREATE TABLE jatwari_last_roll_no (
student_id INTEGER,
roll_no INTEGER
);
CREATE VIEW FEE_RECEIPT_FOR_SMS AS SELECT fee_receipt.student_id, fee_receipt.receipt_date, fee_receipt.receipt_no, fee_receipt.document_type_id, SUM(fee_receipt.jama_amt) AS jama_amt, standard.std AS Standard, standard.std_id, standard.SubSchoolMasterId, standard.StandardMasterId FROM (fee_receipt INNER JOIN fee_settings ON fee_receipt.fee_setting_id = fee_settings.fee_setting_id) INNER JOIN standard ON fee_settings.std_id = standard.std_id GROUP BY fee_receipt.student_id, fee_receipt.receipt_date, fee_receipt.receipt_no, fee_receipt.document_type_id, standard.std, standard.std_id, standard.SubSchoolMasterId, standard.StandardMasterId;
CREATE TABLE NoticeBoards (
ID INTEGER PRIMARY KEY AUTOINCREMENT,
[Date] DATETIME,
Detail TEXT,
IsActive BOOLEAN,
NoticeTitle TEXT,
masterid INTEGER,
studentMasterIDs TEXT,
SubSchoolMasterId INTEGER,
StandardMasterId INTEGER
);

-- Reports (print_preview and the Reports menu): certificate prints, the library, a class's students, subject names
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
CREATE TABLE subject_mstr (
sub_id INTEGER PRIMARY KEY AUTOINCREMENT,
sub_name TEXT
);
CREATE TABLE jatwari (
student_id INTEGER,
std_id INTEGER,
class_id INTEGER,
ac_year TEXT,
roll_no INTEGER,
class_enter_date DATETIME,
class_leave_date DATETIME
);

-- Student statistics search (frm_report_search); also student_gr, jatwari, standard, class and ac_year
CREATE TABLE attendance_std (
  student_id INTEGER,
  std_id INTEGER,
  class_id INTEGER,
  [month] INTEGER,
  [year] INTEGER,
  p_day INTEGER,
  pre_att INTEGER,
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

CREATE TABLE [cast] (
  cast_id INTEGER PRIMARY KEY AUTOINCREMENT,
  cast_code TEXT,
  cast_eng TEXT
);

-- Account data view (frm_acc_dataview); its fee and account tables are under Fee collection, jatwari under Reports
CREATE TABLE faculty (
faculty_id INTEGER PRIMARY KEY AUTOINCREMENT,
faculty_code TEXT
);
CREATE VIEW live_student AS SELECT student_id, std_id, class_id FROM jatwari WHERE class_leave_date IS NULL;

-- Monthly return (frm_masik_patrak); also student_gr, jatwari, ac_year
CREATE TABLE temp_sem_1 (
student_id INTEGER,
sub1 INTEGER
);
CREATE TABLE holiday (
holiday_id INTEGER PRIMARY KEY AUTOINCREMENT,
category_id INTEGER,
[date] DATETIME
);

-- Student general report (frm_student_gen_report)
CREATE TABLE religion (
    religion_id INTEGER PRIMARY KEY AUTOINCREMENT,
    religion TEXT,
    religion_eng TEXT
);
CREATE TABLE bank (
    bank_id INTEGER PRIMARY KEY AUTOINCREMENT,
    bank_name TEXT
);
CREATE TABLE pro_stud_info_bank (
    student_id INTEGER,
    bank_id INTEGER,
    branch_name TEXT,
    branch_code TEXT,
    acc_no TEXT,
    AcRelation TEXT,
    rteApplicationNo TEXT,
    acc_name TEXT
);
CREATE TABLE pro_student_contact (
    student_id INTEGER,
    p_add_line1 TEXT,
    p_add_line2 TEXT,
    p_village TEXT,
    p_taluko TEXT,
    p_city TEXT,
    p_pin TEXT,
    ka_add_line1 TEXT,
    ka_add_line2 TEXT,
    ka_village TEXT,
    ka_taluko TEXT,
    ka_city TEXT,
    ka_pin TEXT
);
CREATE TABLE sala_suchan (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    student_id INTEGER,
    [date] DATETIME,
    suchan TEXT
);
CREATE TABLE bhalaman_parents (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    student_id INTEGER,
    [date] DATETIME,
    bhalaman TEXT
);
CREATE TABLE user_form_right (
    user_id INTEGER,
    form_name TEXT,
    std_id INTEGER,
    class_id INTEGER,
    is_search BOOLEAN

);

-- FA marks entry (frm_result_fa, frm_result_pravidhi); also student_gr, standard, jatwari, subject_mstr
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

-- Attendance and result reports (rpt_salant_praman_patra, the result sheets); also attendance_std, jatwari, subject_mstr and the FA tables
CREATE TABLE result_regu_oupcharik_muliyankan (
student_id INTEGER,
std_id INTEGER,
sub_id INTEGER,
marks INTEGER
);
CREATE TABLE result_regu_unoupcharik_total (
student_id INTEGER,
std_id INTEGER,
sub_id INTEGER,
total INTEGER
);
CREATE TABLE result_regu_sw_detail (
student_id INTEGER,
std_id INTEGER,
sub_id INTEGER,
total_marks INTEGER
);
CREATE TABLE result_regu_chhetra1 (
student_id INTEGER,
std_id INTEGER,
total INTEGER
);
CREATE TABLE result_regu_chhetra2 (
student_id INTEGER,
std_id INTEGER,
total INTEGER
);
CREATE TABLE result_regu_chhetra3 (
student_id INTEGER,
std_id INTEGER,
total INTEGER
);
CREATE TABLE result_regu_chhetra4 (
student_id INTEGER,
std_id INTEGER
);

-- Student GR settings (frm_stud_gr_settings); also student_gr, student_gr_eng, pro_student_prent, standard, faculty, class, ac_year, attendance_std and the fee tables
CREATE TABLE occupation (
  occupation_id INTEGER PRIMARY KEY AUTOINCREMENT,
  occupation TEXT
);
CREATE TABLE [language] (
  language_id INTEGER PRIMARY KEY AUTOINCREMENT,
  [language] TEXT
);
CREATE TABLE pro_stud_pre_school (
  student_id INTEGER,
  dise_code TEXT,
  pre_school_name TEXT,
  add_line1 TEXT,
  add_line2 TEXT,
  city TEXT,
  taluko TEXT,
  dist TEXT,
  pin TEXT,
  mobile TEXT,
  email TEXT,
  sch_enter_date DATETIME,
  sch_leave_date DATETIME,
  sch_enter_std TEXT,
  sch_leave_std TEXT,
  gr_no TEXT,
  tc_no TEXT,
  leave_reason TEXT,
  remark TEXT
);
CREATE TABLE tran_route (
  tran_route_id INTEGER PRIMARY KEY AUTOINCREMENT,
  route_name TEXT
);
CREATE TABLE tran_stop_name (
  tran_stop_id INTEGER PRIMARY KEY AUTOINCREMENT,
  tran_route_id INTEGER,
  stop_name TEXT
);
CREATE TABLE tran_student_stop (
  tran_student_stop_id INTEGER PRIMARY KEY AUTOINCREMENT,
  student_id INTEGER,
  tran_stop_id INTEGER
);
CREATE TABLE student_classification_cat (
  cla_cat_id INTEGER PRIMARY KEY AUTOINCREMENT,
  cla_cat_name TEXT
);
CREATE TABLE student_classification (
  cla_id INTEGER PRIMARY KEY AUTOINCREMENT,
  cla_name TEXT,
  cla_cat_id INTEGER
);
CREATE TABLE student_classification_for_student (
  student_id INTEGER,
  cla_id INTEGER
);
