-- Talnero database schema (SQLite), created by the start when the database file is missing.
-- Access types mapped: Yes/No -> BOOLEAN, AutoNumber -> INTEGER PRIMARY KEY AUTOINCREMENT, Date/Time -> DATETIME,
-- Currency -> DECIMAL, Number -> INTEGER or DOUBLE, Text/Memo -> TEXT.

-- Student general report (frm_student_gen_report)
CREATE TABLE student_gr (
    student_id INTEGER PRIMARY KEY AUTOINCREMENT,
    stud_gr INTEGER,
    reg_code TEXT,
    sex BOOLEAN,
    sirname TEXT,
    student_name TEXT,
    father_name TEXT,
    mother_name TEXT,
    [cast] TEXT,
    cast_id INTEGER,
    religion_id INTEGER,
    birth_village TEXT,
    birth_taluko TEXT,
    birth_dist TEXT,
    dob DATETIME,
    dob_in_words TEXT,
    sch_enter_date DATETIME,
    sch_enter_std INTEGER,
    sch_enter_class INTEGER,
    is_leave BOOLEAN,
    pre_school TEXT,
    leave_dete DATETIME,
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
    apaarId TEXT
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
CREATE TABLE standard (
    std_id INTEGER PRIMARY KEY AUTOINCREMENT,
    std INTEGER,
    faculty_id INTEGER
);
CREATE TABLE faculty (
    faculty_id INTEGER PRIMARY KEY AUTOINCREMENT,
    faculty_code TEXT
);
CREATE TABLE class (
    class_id INTEGER PRIMARY KEY AUTOINCREMENT,
    class TEXT
);
CREATE TABLE religion (
    religion_id INTEGER PRIMARY KEY AUTOINCREMENT,
    religion TEXT,
    religion_eng TEXT
);
CREATE TABLE [cast] (
    cast_id INTEGER PRIMARY KEY AUTOINCREMENT,
    cast_code TEXT,
    cast_eng TEXT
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
CREATE TABLE pro_student_prent (
    student_id INTEGER,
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
    m_pin TEXT
);
CREATE TABLE jatwari (
    student_id INTEGER,
    std_id INTEGER,
    class_id INTEGER,
    ac_year TEXT,
    class_leave_date DATETIME
);
CREATE TABLE attendance_std (
    student_id INTEGER,
    ac_year TEXT,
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
    [31] TEXT
);
CREATE TABLE ac_year (
    ac_year TEXT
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
