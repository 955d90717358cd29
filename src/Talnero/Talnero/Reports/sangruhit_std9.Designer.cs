namespace Talnero.report
{
    using System.Linq;
    using System.Reflection;
    using Telerik.Reporting;

    partial class sangruhit_std9
    {
        public sangruhit_std9()
        {
            InitializeComponent();
            talnero_info info = new talnero_info();
            lbl_school_name.Value = globel_variable.school_name;
            txt_standard.Value = "ધોરણ : " + info.get_std_from_std_id(globel_variable.std_id.ToString()) + " - " + info.get_class_from_class_id(globel_variable.cls_id.ToString());
            txt_ac_year.Value = globel_variable.ac_year;
            table1.Filters.AddRange(new Telerik.Reporting.Data.Filter("=Fields.std_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.std_id),
                new Telerik.Reporting.Data.Filter("=Fields.cls_id", Telerik.Reporting.Data.FilterOperator.Equal, "=" + globel_variable.cls_id),
                new Telerik.Reporting.Data.Filter("=Fields.ac_year", Telerik.Reporting.Data.FilterOperator.Equal, "='" + globel_variable.ac_year + "'"));
        }

        private void InitializeComponent()
        {
            // every text box the class declares, named after its field (the grade counts stay blank)
            TextBox[] boxes = GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(TextBox))
                .Select(f => { TextBox t = new TextBox { Name = f.Name }; f.SetValue(this, t); return t; }).ToArray();
            table1 = result_sheet.table("table1", "SELECT jatwari.roll_no, student_gr.sirname & ' ' & student_gr.student_name & ' ' & student_gr.father_name AS student_name, subject_mstr.sub_name, result_report_fa.fa_kram, result_report_fa.total, result_report_fa.out_of_10, jatwari.std_id, jatwari.class_id AS cls_id, jatwari.ac_year FROM ((jatwari INNER JOIN student_gr ON jatwari.student_id = student_gr.student_id) INNER JOIN result_report_fa ON (jatwari.student_id = result_report_fa.student_id) AND (jatwari.ac_year = result_report_fa.ac_year)) INNER JOIN subject_mstr ON result_report_fa.sub_id = subject_mstr.sub_id ORDER BY jatwari.roll_no, subject_mstr.sub_id, result_report_fa.fa_kram",
                new[] { "ક્રમ", "વિદ્યાર્થીનું નામ", "વિષય", "FA", "FAના કુલ ગુણ", "૧૦માંથી મળવાપાત્ર ગુણ" },
                new[] { "=Fields.roll_no", "=Fields.student_name", "=Fields.sub_name", "=Fields.fa_kram", "=Fields.total", "=Fields.out_of_10" });
            table2 = new Table { Name = "table2" };
            table3 = new Table { Name = "table3" };
            pageHeader = new PageHeaderSection { Name = "pageHeader" };
            pageHeader.Items.AddRange(new ReportItemBase[] { lbl_school_name, txt_standard, txt_ac_year });
            detail = new DetailSection { Name = "detail" };
            detail.Items.AddRange(new ReportItemBase[] { table1, table2, table3 });
            detail.Items.AddRange(boxes.Except(pageHeader.Items));
            pageFooter = new PageFooterSection { Name = "pageFooter" };
            Items.AddRange(new ReportItemBase[] { pageHeader, detail, pageFooter });
        }
    }
}
