-- Talnero database schema (SQLite), created by the start when the database file is missing.
-- Access types mapped: Yes/No -> BOOLEAN, AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT, Date/Time -> DATETIME,
-- Currency -> DECIMAL, Number -> INTEGER or DOUBLE, Text/Memo -> TEXT.

-- frm_stud_gr_settings (Student GR settings)
CREATE TABLE student_gr (
    student_id INTEGER PRIMARY KEY AUTOINCREMENT,
    stud_gr INTEGER,
    sirname TEXT,
    student_name TEXT,
    father_name TEXT,
    mother_name TEXT,
    [cast] TEXT,
    birth_village TEXT,
    birth_taluko TEXT,
    birth_dist TEXT,
    sex BOOLEAN,
    sch_enter_std INTEGER,
    sch_enter_class INTEGER,
    current_std_id INTEGER,
    is_leave BOOLEAN,
    pre_school TEXT,
    pre_sch_gr TEXT,
    leave_reason TEXT,
    leave_note TEXT,
    leave_pragati TEXT,
    leave_vartanuk TEXT,
    uid_no TEXT,
    adhar_card_no TEXT,
    name_as_adhar TEXT,
    dob_as_adhar TEXT,
    PEN TEXT,
    apaarId TEXT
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
    type_id INTEGER,
    ac_year TEXT,
    this_year BOOLEAN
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
    student_cont_id INTEGER PRIMARY KEY AUTOINCREMENT,
    student_id INTEGER,
    add_line1 TEXT,
    add_line2 TEXT,
    city TEXT,
    taluko TEXT,
    dist TEXT,
    pin TEXT,
    mobile2 TEXT,
    occupation_id INTEGER,
    language_id INTEGER
);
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
CREATE TABLE attendance_std (
    student_id INTEGER,
    std_id INTEGER,
    class_id INTEGER,
    [month] INTEGER,
    [year] INTEGER,
    ac_year TEXT,
    p_day INTEGER,
    pre_att INTEGER
);
CREATE TABLE fee_head (
    fee_head_id INTEGER PRIMARY KEY AUTOINCREMENT,
    head_text TEXT
);
CREATE TABLE fee_head_setting (
    fee_type_id INTEGER,
    fee_head_id INTEGER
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
    sex BOOLEAN
);
CREATE TABLE fee_student_settings (
    fee_type_detail_id INTEGER,
    ac_year TEXT,
    std_id INTEGER,
    status BOOLEAN,
    student_id INTEGER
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
