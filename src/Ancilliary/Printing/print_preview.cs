/*
 * Shows one of many predefined reports in a maximized preview window and records some prints in
 * the database. When the form loads, print_preview_Load reads the shared globel_variable.rpt_name,
 * builds the single report or ReportBook that this key selects, hands it to the docked Telerik
 * ReportViewer and refreshes it. When the user prints from the viewer, reportViewer1_Print checks
 * rpt_name and globel_variable.rpt_type_id and may insert a row into report_print_detail for
 * globel_variable.student_id. All choices come from those static fields, so callers must set them
 * before showing the form. The print handler reads them again at print time, so changing them
 * while the preview is open changes what gets logged.
 */
using Talnero.report;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Talnero
{
    /// <summary>
    /// A form holding one full-size Telerik ReportViewer and no other controls. Which report it
    /// shows is decided once, in the Load handler, and the form keeps no report state of its own
    /// beyond the viewer's Report property. To add a report, add another key branch to
    /// print_preview_Load. If its prints must be recorded, also extend the conditions in
    /// reportViewer1_Print.
    /// </summary>
    public class print_preview : Form
    {
        /// <summary>
        /// Standard WinForms dispose pattern. Managed resources are released only when disposing is
        /// true, meaning a call from Dispose() rather than from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null if something has added to the designer container. When
            // it is null there is nothing extra to release, and the viewer is handled by the base
            // call below.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Form.Dispose disposes the controls in its Controls collection, so this call also
            // disposes reportViewer1 and the report currently assigned to it.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: creates the viewer, docks it to fill the whole client area (so
        /// Location and Size only matter until layout runs), and wires the viewer's Print event and
        /// the form's Load event. It also sets font-based auto-scaling against a 6x13 base unit,
        /// starts the window maximized and keeps it out of the taskbar. SuspendLayout and
        /// ResumeLayout(false) followed by PerformLayout batch these changes into a single layout
        /// pass instead of one per property.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            base.SuspendLayout();
            this.reportViewer1.AutoSize = true;
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(806, 493);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.Print += new System.ComponentModel.CancelEventHandler(this.reportViewer1_Print);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(806, 493);
            base.Controls.Add(this.reportViewer1);
            base.Name = "print_preview";
            base.ShowInTaskbar = false;
            this.Text = "Print Preview";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.print_preview_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Building the form does not load any report. That happens in the Load event, which fires
        /// the first time the form is shown.
        /// </summary>
        public print_preview()
        {
            // Must run first, because it creates reportViewer1 and attaches the Load and Print
            // handlers that the rest of the form depends on.
            this.InitializeComponent();
            // Applied after the designer setup so the shared application colour overrides the
            // default form colour. The docked viewer covers the client area, so the colour shows
            // mainly while the window is drawing.
            this.BackColor = globel_variable.frm_back_color;
        }

        /// <summary>
        /// Maps the string in globel_variable.rpt_name to a report by testing it against literal
        /// keys one after another. The first key that matches builds a new report object, assigns
        /// it to the viewer, refreshes and returns. If no key matches, including when rpt_name is
        /// null or differs only in letter case, the viewer is left with no report and shows an
        /// empty preview. Because Load fires only once per form instance, showing a different
        /// report needs a new print_preview with rpt_name set beforehand. No parameters or data
        /// sources are passed to any report here.
        /// </summary>
        private void print_preview_Load(object sender, EventArgs e)
        {
            // The string == operator compares ordinally and is case-sensitive. It returns false
            // rather than throwing when rpt_name is null, so a null key simply falls through every
            // branch.
            if (globel_variable.rpt_name == "LC")
            {
                // A fresh report instance is created on every load, so nothing from an earlier
                // preview carries over into this one.
                Report1 reportDocument = new Report1();
                this.reportViewer1.Report = reportDocument;
                // Assigning Report alone does not render it. RefreshReport makes the viewer
                // process the newly assigned report and draw its pages.
                this.reportViewer1.RefreshReport();
                // The early return stops the chain at the first match, so the remaining
                // comparisons are skipped. Key order matters only if two branches ever test the
                // same literal.
                return;
            }
            // Keys are matched whole, so "I_Card" never catches "I_Card2" or "I_Card3"; each
            // suffix needs its own branch.
            if (globel_variable.rpt_name == "I_Card")
            {
                i_card reportDocument2 = new i_card();
                this.reportViewer1.Report = reportDocument2;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Uses the fully qualified type name, which resolves to the same namespace imported at
            // the top of the file.
            if (globel_variable.rpt_name == "I_Card2")
            {
                Talnero.report.i_card_2 reportDocument3 = new Talnero.report.i_card_2();
                this.reportViewer1.Report = reportDocument3;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The key "I_Card3" has no underscore before the digit while "I_Card2" has one, and
            // the class names differ the same way. Callers must pass the exact spelling.
            if (globel_variable.rpt_name == "I_Card3")
            {
                Talnero.report.i_card3 reportDocument4 = new Talnero.report.i_card3();
                this.reportViewer1.Report = reportDocument4;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Kept separate from "birth_certific" further down, which loads a different class.
            // Only that plain key is recognised by the print logger, not this one.
            if (globel_variable.rpt_name == "birth_certific_custome")
            {
                rpt_birth_certificate_custome reportDocument5 = new rpt_birth_certificate_custome();
                this.reportViewer1.Report = reportDocument5;
                this.reportViewer1.RefreshReport();
                return;
            }
            // A ReportBook joins several reports into one document that the viewer pages through
            // and prints as a whole, in the order they are added. This book holds two reports,
            // mulyankan_1_std3 followed by mulyankan_3.
            if (globel_variable.rpt_name == "Result_std_3")
            {
                // The book is built fresh each time, like the single reports, so its Reports
                // collection starts empty before these adds.
                Telerik.Reporting.ReportBook reportBook = new Telerik.Reporting.ReportBook();
                reportBook.Reports.Add(new mulyankan_1_std3());
                reportBook.Reports.Add(new mulyankan_3());
                // A ReportBook is assigned to the same Report property as a single report, so the
                // refresh and print paths are the same for both kinds.
                this.reportViewer1.Report = reportBook;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The "_sem" keys load one report instead of a book.
            if (globel_variable.rpt_name == "Result_std_3_sem")
            {
                mulyankan_1_std3_sem1 reportDocument6 = new mulyankan_1_std3_sem1();
                this.reportViewer1.Report = reportDocument6;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Same pattern as "Result_std_3_sem", with the std4 class.
            if (globel_variable.rpt_name == "Result_std_4_sem")
            {
                mulyankan_1_std4_sem1 reportDocument7 = new mulyankan_1_std4_sem1();
                this.reportViewer1.Report = reportDocument7;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Four-step ordering is not needed here; the book has three parts, and it reuses
            // mulyankan_1_std3 as its first part, the same leading report as the "Result_std_3"
            // book.
            if (globel_variable.rpt_name == "Result_std_4")
            {
                Telerik.Reporting.ReportBook reportBook2 = new Telerik.Reporting.ReportBook();
                reportBook2.Reports.Add(new mulyankan_1_std3());
                reportBook2.Reports.Add(new rpt_4mulyankan_2());
                reportBook2.Reports.Add(new rpt_4mulyankan_3());
                this.reportViewer1.Report = reportBook2;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Four reports in this order. mulyankan_1_std3 again comes first, followed by the
            // three rpt_5mulyankan parts numbered 1 to 3.
            if (globel_variable.rpt_name == "Result_std_5")
            {
                Telerik.Reporting.ReportBook reportBook3 = new Telerik.Reporting.ReportBook();
                reportBook3.Reports.Add(new mulyankan_1_std3());
                reportBook3.Reports.Add(new rpt_5mulyankan_1());
                reportBook3.Reports.Add(new rpt_5mulyankan_2());
                reportBook3.Reports.Add(new rpt_5mulyankan_3());
                this.reportViewer1.Report = reportBook3;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Unlike "Result_std_5", this book starts with mulyankan_1_std3_sem and has two parts.
            if (globel_variable.rpt_name == "Result_std_5_sem")
            {
                Telerik.Reporting.ReportBook reportBook4 = new Telerik.Reporting.ReportBook();
                reportBook4.Reports.Add(new mulyankan_1_std3_sem());
                reportBook4.Reports.Add(new mulyankan_1_std_sem());
                this.reportViewer1.Report = reportBook4;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Five-part book mixing classes from other keys: mulyankan_1_std3, rpt_5mulyankan_1,
            // rpt_muliyankan_pt, then rpt_8mulyankan_4 and rpt_8mulyankan_5.
            if (globel_variable.rpt_name == "Result_std_6")
            {
                Telerik.Reporting.ReportBook reportBook5 = new Telerik.Reporting.ReportBook();
                reportBook5.Reports.Add(new mulyankan_1_std3());
                reportBook5.Reports.Add(new rpt_5mulyankan_1());
                reportBook5.Reports.Add(new rpt_muliyankan_pt());
                reportBook5.Reports.Add(new rpt_8mulyankan_4());
                reportBook5.Reports.Add(new rpt_8mulyankan_5());
                this.reportViewer1.Report = reportBook5;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Builds the same five reports in the same order as the "Result_std_6" branch, so both
            // keys give identical output. Changing one branch does not change the other.
            if (globel_variable.rpt_name == "Result_std_8")
            {
                Telerik.Reporting.ReportBook reportBook6 = new Telerik.Reporting.ReportBook();
                reportBook6.Reports.Add(new mulyankan_1_std3());
                reportBook6.Reports.Add(new rpt_5mulyankan_1());
                reportBook6.Reports.Add(new rpt_muliyankan_pt());
                reportBook6.Reports.Add(new rpt_8mulyankan_4());
                reportBook6.Reports.Add(new rpt_8mulyankan_5());
                this.reportViewer1.Report = reportBook6;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Single-report branches from here on follow the same create, assign, refresh, return
            // steps.
            if (globel_variable.rpt_name == "indicator_evolution")
            {
                rpt_10_indictor_evolution reportDocument8 = new rpt_10_indictor_evolution();
                this.reportViewer1.Report = reportDocument8;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Single report selected by the key "front_page".
            if (globel_variable.rpt_name == "front_page")
            {
                front_page_result3_8 reportDocument9 = new front_page_result3_8();
                this.reportViewer1.Report = reportDocument9;
                this.reportViewer1.RefreshReport();
                return;
            }
            // This key also matters at print time: reportViewer1_Print tests for "birth_certific"
            // by name and logs the print with category 1.
            if (globel_variable.rpt_name == "birth_certific")
            {
                rpt_birth_cerfificate reportDocument10 = new rpt_birth_cerfificate();
                this.reportViewer1.Report = reportDocument10;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Wrapped in a ReportBook even though the book holds only one report. At print time
            // this key is logged with category 2.
            if (globel_variable.rpt_name == "bona_certific")
            {
                Telerik.Reporting.ReportBook reportBook7 = new Telerik.Reporting.ReportBook();
                reportBook7.Reports.Add(new rpt_bonafide_certi());
                this.reportViewer1.Report = reportBook7;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Key "aupcharik_std" loads mulyankan_1. The next key, with "_blank" appended, loads a
            // separate class.
            if (globel_variable.rpt_name == "aupcharik_std")
            {
                mulyankan_1 reportDocument11 = new mulyankan_1();
                this.reportViewer1.Report = reportDocument11;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Matched whole, so it does not collide with "aupcharik_std" above.
            if (globel_variable.rpt_name == "aupcharik_std_blank")
            {
                mulyankan_1_blank reportDocument12 = new mulyankan_1_blank();
                this.reportViewer1.Report = reportDocument12;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The "fa_detail", "sa_detail" and "FA_SA" keys each map to their own class. "FA_SA"
            // is upper case and must be passed that way.
            if (globel_variable.rpt_name == "fa_detail")
            {
                fa_std9 reportDocument13 = new fa_std9();
                this.reportViewer1.Report = reportDocument13;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "sa_detail")
            {
                sa_std9 reportDocument14 = new sa_std9();
                this.reportViewer1.Report = reportDocument14;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Key spelled "vaiklpik"; the class is vaikalpik_1_std_9. The key must be passed as
            // written here.
            if (globel_variable.rpt_name == "vaiklpik")
            {
                vaikalpik_1_std_9 reportDocument15 = new vaikalpik_1_std_9();
                this.reportViewer1.Report = reportDocument15;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "indicator_optional")
            {
                indicator_1_std reportDocument16 = new indicator_1_std();
                this.reportViewer1.Report = reportDocument16;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Differs from "indicator_optional" only by its suffix. Whole-string matching keeps
            // them apart.
            if (globel_variable.rpt_name == "indicator_optional_sem_wise")
            {
                indicator_1_std_sem_wise reportDocument17 = new indicator_1_std_sem_wise();
                this.reportViewer1.Report = reportDocument17;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "FA_SA")
            {
                fa_and_sa_std9 reportDocument18 = new fa_and_sa_std9();
                this.reportViewer1.Report = reportDocument18;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The key "indicator_optional2" and the key "blank_std9_indicator_optional2" below
            // load different classes.
            if (globel_variable.rpt_name == "indicator_optional2")
            {
                indicator_2std reportDocument19 = new indicator_2std();
                this.reportViewer1.Report = reportDocument19;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "blank_std9_indicator_optional2")
            {
                blank_std9_indicator_optional reportDocument20 = new blank_std9_indicator_optional();
                this.reportViewer1.Report = reportDocument20;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The keys "address_label" and "Address_envelope" use different capitalisation from
            // each other, and each must match exactly.
            if (globel_variable.rpt_name == "address_label")
            {
                address_label_1_gen reportDocument21 = new address_label_1_gen();
                this.reportViewer1.Report = reportDocument21;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "Address_envelope")
            {
                address_label_2gen reportDocument22 = new address_label_2gen();
                this.reportViewer1.Report = reportDocument22;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The two "result_cust_test_id" keys differ only by the "_roll_no" suffix.
            if (globel_variable.rpt_name == "result_cust_test_id")
            {
                rpt_test_id reportDocument23 = new rpt_test_id();
                this.reportViewer1.Report = reportDocument23;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "result_cust_test_id_roll_no")
            {
                rpt_test_id_roll_no reportDocument24 = new rpt_test_id_roll_no();
                this.reportViewer1.Report = reportDocument24;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Three receipt keys follow. "report_receipt_2_detail" is separate from
            // "report_receipt_2" because the match is on the whole string.
            if (globel_variable.rpt_name == "report_receipt_1")
            {
                rpt_fee_receipt_1 reportDocument25 = new rpt_fee_receipt_1();
                this.reportViewer1.Report = reportDocument25;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "report_receipt_2")
            {
                rpt_fee_receipt_2 reportDocument26 = new rpt_fee_receipt_2();
                this.reportViewer1.Report = reportDocument26;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "report_receipt_2_detail")
            {
                rpt_fee_receipt_2_detail reportDocument27 = new rpt_fee_receipt_2_detail();
                this.reportViewer1.Report = reportDocument27;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Key "student_progress" loads rpt_mulyankan_std_9.
            if (globel_variable.rpt_name == "student_progress")
            {
                rpt_mulyankan_std_9 reportDocument28 = new rpt_mulyankan_std_9();
                this.reportViewer1.Report = reportDocument28;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "sangruhit")
            {
                sangruhit_std9 reportDocument29 = new sangruhit_std9();
                this.reportViewer1.Report = reportDocument29;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Two-part book: hajrai_1 first, then hajri_side_2.
            if (globel_variable.rpt_name == "hajari1")
            {
                Telerik.Reporting.ReportBook reportBook8 = new Telerik.Reporting.ReportBook();
                reportBook8.Reports.Add(new hajrai_1());
                reportBook8.Reports.Add(new hajri_side_2());
                this.reportViewer1.Report = reportBook8;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Single-report alternative to the "hajari1" book.
            if (globel_variable.rpt_name == "hajri_ligal")
            {
                rpt_att_type2 reportDocument30 = new rpt_att_type2();
                this.reportViewer1.Report = reportDocument30;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The key is spelled "hajari1_balnk", and the next one "hajari1_balnk_ligal". Callers
            // must use exactly these spellings or the lookup falls through.
            if (globel_variable.rpt_name == "hajari1_balnk")
            {
                // Blank counterpart of the "hajari1" book, with the same two-part order.
                Telerik.Reporting.ReportBook reportBook9 = new Telerik.Reporting.ReportBook();
                reportBook9.Reports.Add(new hajrai_1_blank());
                reportBook9.Reports.Add(new hajri_side_2_blank());
                this.reportViewer1.Report = reportBook9;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "hajari1_balnk_ligal")
            {
                rpt_att_blank_type2 reportDocument31 = new rpt_att_blank_type2();
                this.reportViewer1.Report = reportDocument31;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Single-report branches for forms, cards, attendance and photos continue below. Each
            // key maps to exactly one class.
            if (globel_variable.rpt_name == "student_blank_form")
            {
                student_info_form reportDocument32 = new student_info_form();
                this.reportViewer1.Report = reportDocument32;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "birth_daycard")
            {
                birthday_wishes reportDocument33 = new birthday_wishes();
                this.reportViewer1.Report = reportDocument33;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "monthly_att")
            {
                monthly_present_days reportDocument34 = new monthly_present_days();
                this.reportViewer1.Report = reportDocument34;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "sem_att")
            {
                attedance_sem_wise reportDocument35 = new attedance_sem_wise();
                this.reportViewer1.Report = reportDocument35;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "rachanatmak_blank")
            {
                rpt_rachanamatk_blank reportDocument36 = new rpt_rachanamatk_blank();
                this.reportViewer1.Report = reportDocument36;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "student_photo")
            {
                student_photo reportDocument37 = new student_photo();
                this.reportViewer1.Report = reportDocument37;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "Result_sub_10")
            {
                rpt_10_muliyankan_sub10 reportDocument38 = new rpt_10_muliyankan_sub10();
                this.reportViewer1.Report = reportDocument38;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The key "marksheet_std1" loads the class marksheet_std3, while "marksheet_std5" and
            // "marksheet_std6" load classes with matching names. The number in the key does not
            // pick the class.
            if (globel_variable.rpt_name == "marksheet_std1")
            {
                marksheet_std3 reportDocument39 = new marksheet_std3();
                this.reportViewer1.Report = reportDocument39;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "marksheet_std5")
            {
                marksheet_std5 reportDocument40 = new marksheet_std5();
                this.reportViewer1.Report = reportDocument40;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Separate classes for the "std67" and "std8" keys.
            if (globel_variable.rpt_name == "pragati_patrak_std67")
            {
                rpt_pragati_patrak reportDocument41 = new rpt_pragati_patrak();
                this.reportViewer1.Report = reportDocument41;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "pragati_patrak_std8")
            {
                rpt_pragati_patrak_std8 reportDocument42 = new rpt_pragati_patrak_std8();
                this.reportViewer1.Report = reportDocument42;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "marksheet_std6")
            {
                marksheet_std6 reportDocument43 = new marksheet_std6();
                this.reportViewer1.Report = reportDocument43;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "sw_adhyan")
            {
                rpt_sw_adhyan reportDocument44 = new rpt_sw_adhyan();
                this.reportViewer1.Report = reportDocument44;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "sw_adhyan_blank")
            {
                rpt_sw_adhyan_blank reportDocument45 = new rpt_sw_adhyan_blank();
                this.reportViewer1.Report = reportDocument45;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Two-part book: the "_first" report precedes the "_other" report.
            if (globel_variable.rpt_name == "vyaktitwa_vikash")
            {
                Telerik.Reporting.ReportBook reportBook10 = new Telerik.Reporting.ReportBook();
                reportBook10.Reports.Add(new rpt_6to8_patrak_b_first());
                reportBook10.Reports.Add(new rpt_6to8_patrak_b_other());
                this.reportViewer1.Report = reportBook10;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Blank version of the book above, built the same way in the same order.
            if (globel_variable.rpt_name == "vyaktitwa_vikash_blank")
            {
                Telerik.Reporting.ReportBook reportBook11 = new Telerik.Reporting.ReportBook();
                reportBook11.Reports.Add(new rpt_6to8_patrak_b_first_blank());
                reportBook11.Reports.Add(new rpt_6to8_patrak_b_other_blank());
                this.reportViewer1.Report = reportBook11;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Two-part book: rpt_sw_personal, then its side2 report.
            if (globel_variable.rpt_name == "result_vyakti_personal")
            {
                Telerik.Reporting.ReportBook reportBook12 = new Telerik.Reporting.ReportBook();
                reportBook12.Reports.Add(new rpt_sw_personal());
                reportBook12.Reports.Add(new rpt_sw_personal_side2());
                this.reportViewer1.Report = reportBook12;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Single report, custom_rpt_final.
            if (globel_variable.rpt_name == "cust_marksheet")
            {
                custom_rpt_final reportDocument46 = new custom_rpt_final();
                this.reportViewer1.Report = reportDocument46;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Four identity-card keys follow, built from "cust_i_card_user" with "_double",
            // "_demo" and "_demo_double" suffixes. Each suffix picks its own class.
            if (globel_variable.rpt_name == "cust_i_card_user")
            {
                rpt_custome_i_card_h reportDocument47 = new rpt_custome_i_card_h();
                this.reportViewer1.Report = reportDocument47;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "cust_i_card_user_double")
            {
                rpt_custome_i_card_h_double reportDocument48 = new rpt_custome_i_card_h_double();
                this.reportViewer1.Report = reportDocument48;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "cust_i_card_user_demo")
            {
                rpt_custome_i_card_h_demo reportDocument49 = new rpt_custome_i_card_h_demo();
                this.reportViewer1.Report = reportDocument49;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "cust_i_card_user_demo_double")
            {
                rpt_custome_i_card_h_demo_double reportDocument50 = new rpt_custome_i_card_h_demo_double();
                this.reportViewer1.Report = reportDocument50;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Keys "cust_marksheet1_col1" to "_col6" map in sequence to custm_marksheet1 to
            // custm_marksheet6. A seventh column would need its own branch.
            if (globel_variable.rpt_name == "cust_marksheet1_col1")
            {
                custm_marksheet1 reportDocument51 = new custm_marksheet1();
                this.reportViewer1.Report = reportDocument51;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "cust_marksheet1_col2")
            {
                custm_marksheet2 reportDocument52 = new custm_marksheet2();
                this.reportViewer1.Report = reportDocument52;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "cust_marksheet1_col3")
            {
                custm_marksheet3 reportDocument53 = new custm_marksheet3();
                this.reportViewer1.Report = reportDocument53;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "cust_marksheet1_col4")
            {
                custm_marksheet4 reportDocument54 = new custm_marksheet4();
                this.reportViewer1.Report = reportDocument54;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "cust_marksheet1_col5")
            {
                custm_marksheet5 reportDocument55 = new custm_marksheet5();
                this.reportViewer1.Report = reportDocument55;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "cust_marksheet1_col6")
            {
                custm_marksheet6 reportDocument56 = new custm_marksheet6();
                this.reportViewer1.Report = reportDocument56;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Receipt keys for fees, income, expense and transfer each map to a single report.
            if (globel_variable.rpt_name == "fee_recipt3")
            {
                rpt_fee_receipt3 reportDocument57 = new rpt_fee_receipt3();
                this.reportViewer1.Report = reportDocument57;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "income_recipt")
            {
                rpt_income_recipt reportDocument58 = new rpt_income_recipt();
                this.reportViewer1.Report = reportDocument58;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "expanse_recipt")
            {
                rpt_expense_recipt reportDocument59 = new rpt_expense_recipt();
                this.reportViewer1.Report = reportDocument59;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "transfer_recipt")
            {
                rpt_transefar_recipt reportDocument60 = new rpt_transefar_recipt();
                this.reportViewer1.Report = reportDocument60;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The key is spelled "annula_marksheet", distinct from the "annual_marksheet_std3/4/5"
            // keys further down.
            if (globel_variable.rpt_name == "annula_marksheet")
            {
                annual_marksheet_rpt reportDocument61 = new annual_marksheet_rpt();
                this.reportViewer1.Report = reportDocument61;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "mark_sheet_sem2")
            {
                marksheet_sem2 reportDocument62 = new marksheet_sem2();
                this.reportViewer1.Report = reportDocument62;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Two-part book: parisyst_personality, then its side2 report.
            if (globel_variable.rpt_name == "result_parisyst_vyakti_personal")
            {
                Telerik.Reporting.ReportBook reportBook13 = new Telerik.Reporting.ReportBook();
                reportBook13.Reports.Add(new parisyst_personality());
                reportBook13.Reports.Add(new parisyst_personality_side2());
                this.reportViewer1.Report = reportBook13;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Three-part book for "result_all_sub_sem1", built in the order shown.
            if (globel_variable.rpt_name == "result_all_sub_sem1")
            {
                Telerik.Reporting.ReportBook reportBook14 = new Telerik.Reporting.ReportBook();
                reportBook14.Reports.Add(new rpt_5muliyankan1_sem_wise());
                reportBook14.Reports.Add(new rpt_muliyankan2_sem_wise());
                reportBook14.Reports.Add(new rpt_muliyankan3_sem_wise());
                this.reportViewer1.Report = reportBook14;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Three-part book for "result_all_sub_sem2". Its classes differ from the sem1 book's,
            // so each book must be edited on its own.
            if (globel_variable.rpt_name == "result_all_sub_sem2")
            {
                Telerik.Reporting.ReportBook reportBook15 = new Telerik.Reporting.ReportBook();
                reportBook15.Reports.Add(new rpt_5muliyakan1_sem2_wise());
                reportBook15.Reports.Add(new rpt_muliyankan1_sem2_wise());
                reportBook15.Reports.Add(new rpt_muliyankan1_sem2());
                this.reportViewer1.Report = reportBook15;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "salant_praman_patra")
            {
                rpt_salant_praman_patra reportDocument63 = new rpt_salant_praman_patra();
                this.reportViewer1.Report = reportDocument63;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Blank templates for several keys follow, each a single report.
            if (globel_variable.rpt_name == "blank_fa_std9")
            {
                blank_std_9_fa reportDocument64 = new blank_std_9_fa();
                this.reportViewer1.Report = reportDocument64;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "blank_sa_std9")
            {
                blank_std_9_sa reportDocument65 = new blank_std_9_sa();
                this.reportViewer1.Report = reportDocument65;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "blank_santrant_std9")
            {
                blank_std_9_santrat reportDocument66 = new blank_std_9_santrat();
                this.reportViewer1.Report = reportDocument66;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "blank_indicator_subject")
            {
                blank_std_9_nirdesakonu_patrak reportDocument67 = new blank_std_9_nirdesakonu_patrak();
                this.reportViewer1.Report = reportDocument67;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The two "sisvruti" keys load a receipt class and a report class respectively.
            if (globel_variable.rpt_name == "sisvruti_pahoch")
            {
                rpt_sisvruti_receipt reportDocument68 = new rpt_sisvruti_receipt();
                this.reportViewer1.Report = reportDocument68;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "sisvruti_report")
            {
                rpt_sisvruti_report reportDocument69 = new rpt_sisvruti_report();
                this.reportViewer1.Report = reportDocument69;
                this.reportViewer1.RefreshReport();
                return;
            }
            // "custm_marksheet_list" and "custm_marksheet_list1" are distinct keys loading
            // different classes.
            if (globel_variable.rpt_name == "custm_marksheet_list")
            {
                custm_marksheet_list reportDocument70 = new custm_marksheet_list();
                this.reportViewer1.Report = reportDocument70;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "custm_marksheet_list1")
            {
                custome_marksheet_list_col1 reportDocument71 = new custome_marksheet_list_col1();
                this.reportViewer1.Report = reportDocument71;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The library report keys all start with the spelling "libary"; only "book_code" does
            // not.
            if (globel_variable.rpt_name == "libary_rpt_category")
            {
                rpt_library_category reportDocument72 = new rpt_library_category();
                this.reportViewer1.Report = reportDocument72;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "libary_student_report")
            {
                rpt_student_wise_libary1 reportDocument73 = new rpt_student_wise_libary1();
                this.reportViewer1.Report = reportDocument73;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "libary_book_issued")
            {
                rpt_libary_issued_book reportDocument74 = new rpt_libary_issued_book();
                this.reportViewer1.Report = reportDocument74;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "libary_book_over_due")
            {
                rpt_libary_book_over_due reportDocument75 = new rpt_libary_book_over_due();
                this.reportViewer1.Report = reportDocument75;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "libary_book_issued_to_staff")
            {
                rpt_libary_staff_book_issue reportDocument76 = new rpt_libary_staff_book_issue();
                this.reportViewer1.Report = reportDocument76;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "book_code")
            {
                rpt_libary reportDocument77 = new rpt_libary();
                this.reportViewer1.Report = reportDocument77;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Fee outstanding and fee collection keys each map to one report.
            if (globel_variable.rpt_name == "outstanding_rpt")
            {
                fee_outstanding_report reportDocument78 = new fee_outstanding_report();
                this.reportViewer1.Report = reportDocument78;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "fee_collection_rpt")
            {
                rpt_fee_collection_report reportDocument79 = new rpt_fee_collection_report();
                this.reportViewer1.Report = reportDocument79;
                this.reportViewer1.RefreshReport();
                return;
            }
            // "I_custome" and "I_custome_1" load custome_i_card1 and custome_i_card2.
            if (globel_variable.rpt_name == "I_custome")
            {
                custome_i_card1 reportDocument80 = new custome_i_card1();
                this.reportViewer1.Report = reportDocument80;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "I_custome_1")
            {
                custome_i_card2 reportDocument81 = new custome_i_card2();
                this.reportViewer1.Report = reportDocument81;
                this.reportViewer1.RefreshReport();
                return;
            }
            // The base and "_advance" progress report keys are separate branches.
            if (globel_variable.rpt_name == "progress_report")
            {
                rpt_cust_progress_report reportDocument82 = new rpt_cust_progress_report();
                this.reportViewer1.Report = reportDocument82;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "progress_report_advance")
            {
                rpt_cust_progress_report_advance reportDocument83 = new rpt_cust_progress_report_advance();
                this.reportViewer1.Report = reportDocument83;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "jatwari")
            {
                rpt_jatwari reportDocument84 = new rpt_jatwari();
                this.reportViewer1.Report = reportDocument84;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Register, holiday, leave and staff list keys each map to one report.
            if (globel_variable.rpt_name == "general_register1")
            {
                rpt_general_registar reportDocument85 = new rpt_general_registar();
                this.reportViewer1.Report = reportDocument85;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "holiday_list")
            {
                rpt_holiday_list reportDocument86 = new rpt_holiday_list();
                this.reportViewer1.Report = reportDocument86;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "staff_holiday_rpt")
            {
                rpt_staff_leave reportDocument87 = new rpt_staff_leave();
                this.reportViewer1.Report = reportDocument87;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "employee_list")
            {
                rpt_staff_detail reportDocument88 = new rpt_staff_detail();
                this.reportViewer1.Report = reportDocument88;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Three keys follow whose class names carry the prefix rpt_10.
            if (globel_variable.rpt_name == "indicator_10")
            {
                rpt_10_indicator_std_10 reportDocument89 = new rpt_10_indicator_std_10();
                this.reportViewer1.Report = reportDocument89;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "annual_fa_sa_10")
            {
                rpt_10_antarik_evolution_annual reportDocument90 = new rpt_10_antarik_evolution_annual();
                this.reportViewer1.Report = reportDocument90;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "std_10_prayogik")
            {
                rpt_10_precital_gred reportDocument91 = new rpt_10_precital_gred();
                this.reportViewer1.Report = reportDocument91;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Template and background-image report keys, each a single report.
            if (globel_variable.rpt_name == "cust_c_rpt_templete")
            {
                rpt_cust_c_marksheet_templete reportDocument92 = new rpt_cust_c_marksheet_templete();
                this.reportViewer1.Report = reportDocument92;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "custome_rpt_with_back_ground")
            {
                rpt_custome_rpt_with_background_demo reportDocument93 = new rpt_custome_rpt_with_background_demo();
                this.reportViewer1.Report = reportDocument93;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "custome_rpt_with_background_image")
            {
                rpt_custome_rpt_background_image reportDocument94 = new rpt_custome_rpt_background_image();
                this.reportViewer1.Report = reportDocument94;
                this.reportViewer1.RefreshReport();
                return;
            }
            // One class per key for the std3, std4 and std5 annual marksheets.
            if (globel_variable.rpt_name == "annual_marksheet_std3")
            {
                annual_marksheet_rpt_std3 reportDocument95 = new annual_marksheet_rpt_std3();
                this.reportViewer1.Report = reportDocument95;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "annual_marksheet_std4")
            {
                annual_marksheet_rpt_std4 reportDocument96 = new annual_marksheet_rpt_std4();
                this.reportViewer1.Report = reportDocument96;
                this.reportViewer1.RefreshReport();
                return;
            }
            if (globel_variable.rpt_name == "annual_marksheet_std5")
            {
                annual_marksheet_rpt_std5 reportDocument97 = new annual_marksheet_rpt_std5();
                this.reportViewer1.Report = reportDocument97;
                this.reportViewer1.RefreshReport();
                return;
            }
            // Last branch. It has no return because nothing follows it, so a new branch added
            // after it needs this branch to gain a return first.
            if (globel_variable.rpt_name == "student_wise_fee_collection")
            {
                rpt_student_wise_fee_collection reportDocument98 = new rpt_student_wise_fee_collection();
                this.reportViewer1.Report = reportDocument98;
                this.reportViewer1.RefreshReport();
            }
        }

        /// <summary>
        /// Raised by the viewer when the user prints. It may insert one row into
        /// report_print_detail and then returns without setting e.Cancel, so the print goes ahead
        /// either way. It reads rpt_name, rpt_type_id and student_id at print time, and nothing is
        /// logged unless one of the two conditions holds.
        /// </summary>
        private void reportViewer1_Print(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The name test and the type test are joined with ||, so either alone is enough. This
            // first branch is checked first, so a state that meets both conditions, for example
            // rpt_type_id 3 with rpt_name "bona_certific", is logged as category 1.
            if (globel_variable.rpt_name == "birth_certific" || globel_variable.rpt_type_id == 3)
            {
                // The statement is built by concatenation. student_id goes in unquoted, so it must
                // render as a numeric literal. DateTime.Now becomes text in the current culture's
                // default format and is wrapped in the database's format function with the pattern
                // dd/MM/yyyy. The category is the constant 1. With student_id 42 the values read
                // (42,format('<now as text>','dd/MM/yyyy'),1).
                new connection().insert("INSERT INTO report_print_detail (student_id, pinrt_date, rpt_cat)VALUES(" + globel_variable.student_id + ",format('" + System.DateTime.Now + "','dd/MM/yyyy'),1)");
                // Returning here stops a single print from being logged twice, since the second
                // condition could also be true.
                return;
            }
            // Reached only when the first condition failed, because of the return above, so at
            // most one row is written per print.
            if (globel_variable.rpt_name == "bona_certific" || globel_variable.rpt_type_id == 4)
            {
                // Same statement as the first branch except that the last value is 2, so the two
                // cases differ only in rpt_cat.
                new connection().insert("INSERT INTO report_print_detail (student_id, pinrt_date, rpt_cat)VALUES(" + globel_variable.student_id + ",format('" + System.DateTime.Now + "','dd/MM/yyyy'),2)");
            }
        }

        /// <summary>
        /// Designer container disposed in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The only control on the form. The Load handler assigns its report, and its Print event
        /// drives the print logging.
        /// </summary>
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;
    }
}
