using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.ReportViewer.WinForms;
using Xunit;

namespace Talnero.Tests
{
    public class ReportTests
    {
        // the lines the report viewer of an open print_preview shows
        static List<string> Lines(Form preview)
        {
            return preview.Controls.OfType<ReportViewer>().Single().output.Items.Cast<string>().ToList();
        }

        static Form Preview(string rpt_name)
        {
            globel_variable.rpt_name = rpt_name;
            print_preview f = new print_preview();
            f.Show();
            return f;
        }

        [Fact]
        public void The_fee_receipt_shows_both_copies()
        {
            globel_variable.fee_date = new DateTime(2024, 6, 14);
            globel_variable.fee_receive_from = "Patel Ravi Mohanbhai";
            globel_variable.fee_paid = 1500;
            globel_variable.receipt_no = "R-12";
            Form f = Preview("report_receipt_1");
            List<string> lines = Lines(f);
            f.Close();
            Assert.Equal(2, lines.Count(l => l == "Received From : Patel Ravi Mohanbhai"));
            Assert.Equal(2, lines.Count(l => l == "14/06/2024"));
            Assert.Equal(2, lines.Count(l => l == "R-12"));
            Assert.Equal(2, lines.Count(l => l == "1500"));
        }

        [Fact]
        public void A_report_whose_layout_the_first_commit_lacks_opens_empty()
        {
            Form f = Preview("LC");
            Assert.Empty(Lines(f));
            f.Close();
        }
    }
}
