using System;
using System.Linq;
using System.Windows.Forms;
using Ai.Control;
using Xunit;
using static Talnero.Tests.Forms;

namespace Talnero.Tests
{
    // Screens > Account DataView on accounts, fees and receipts of the test's own ids (n, n1, n2 …). The tree shows the
    // whole database, so the test reads its own nodes and checks each total against the nodes under it.
    public class AccountDataViewTests
    {
        // opens Screens > Account DataView on the main window and returns the tree's roots
        static Ai.Control.TreeNode[] open_tree()
        {
            frm_main main = new frm_main();
            try
            {
                Form f = null;
                Assert.Empty(Dialogs.Run(() => f = open<frm_acc_dataview>(main, "Account DataView")));
                return ((MultiColumnTree)f.Controls.Find("multiColumnTree2", true)[0]).Nodes.ToArray();
            }
            finally
            {
                main.Dispose();
            }
        }

        static Ai.Control.TreeNode node(Ai.Control.TreeNode n, params string[] path)
        {
            foreach (string p in path) n = n.Nodes.Single(c => c.Text == p);
            return n;
        }

        static decimal amount(Ai.Control.TreeNode n, params string[] path)
        {
            return (decimal)node(n, path).SubItems.Single();
        }

        // each total is the sum of the nodes under it
        static void totals_add_up(Ai.Control.TreeNode n)
        {
            if (n.Nodes.Count == 0) return;
            Assert.Equal(n.Nodes.Sum(c => (decimal)c.SubItems.Single()), (decimal)n.SubItems.Single());
            foreach (Ai.Control.TreeNode c in n.Nodes) totals_add_up(c);
        }

        // fee type n1 ("Tuition n") for std n ("9Fn") in the current academic year: boys' instalments n1 (100, due) and
        // n2 (50, not yet due), late fee 10 each; girls' instalment n3 (80, due), late fee 5
        static void fee_settings(int n)
        {
            TestDb.ready();
            talnero_info info = new talnero_info();
            if (info.get_type_id() == 0) TestDb.sql("INSERT INTO school_info(type_id) VALUES(" + n + ")");
            string type_id = info.get_type_id().ToString(), ac_year = info.get_current_ac_year(type_id);
            if (ac_year == "") TestDb.sql("INSERT INTO ac_year(ac_year,type_id,this_year) VALUES('" + (ac_year = "2025-26") + "'," + type_id + ",True)");
            string past = "format('" + DateTime.Today.AddDays(-10).ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')";
            string future = "format('" + DateTime.Today.AddDays(10).ToString("dd/MM/yyyy") + "', 'dd/MM/yyyy')";
            TestDb.sql("INSERT INTO faculty(faculty_id,faculty_code) VALUES(" + n + ",'F" + n + "')",
                "INSERT INTO standard(std_id,std,faculty_id) VALUES(" + n + ",9," + n + ")",
                "INSERT INTO fee_type(fee_type_id,fee_type) VALUES(" + n + "1,'Tuition " + n + "')",
                "INSERT INTO fee_type_detail(fee_type_detail_id,fee_type_id,ac_year) VALUES(" + n + "1," + n + "1,'" + ac_year + "')",
                "INSERT INTO fee_settings(fee_setting_id,fee_type_detail_id,std_id,sex,hapta_amt,hapta_date,dand_amt,dand_date_start) VALUES(" + n + "1," + n + "1," + n + ",True,100," + past + ",10," + past + ")",
                "INSERT INTO fee_settings(fee_setting_id,fee_type_detail_id,std_id,sex,hapta_amt,hapta_date,dand_amt,dand_date_start) VALUES(" + n + "2," + n + "1," + n + ",True,50," + future + ",10," + future + ")",
                "INSERT INTO fee_settings(fee_setting_id,fee_type_detail_id,std_id,sex,hapta_amt,hapta_date,dand_amt,dand_date_start) VALUES(" + n + "3," + n + "1," + n + ",False,80," + past + ",5," + past + ")");
        }

        // student n·10+k in std n, the fee set for him or her (or not)
        static int student(int n, int k, bool boy, bool fee_on = true)
        {
            int id = n * 10 + k;
            string ac_year = new connection().select("SELECT ac_year FROM fee_type_detail WHERE fee_type_detail_id = " + n + "1").Rows[0][0].ToString();
            TestDb.sql("INSERT INTO student_gr(student_id,sex) VALUES(" + id + "," + boy + ")",
                "INSERT INTO fee_student_settings(student_id,fee_type_detail_id,ac_year,std_id,status) VALUES(" + id + "," + n + "1,'" + ac_year + "'," + n + "," + fee_on + ")");
            return id;
        }

        static void receipt(int student_id, int fee_setting_id, decimal jama, decimal mafi)
        {
            TestDb.sql("INSERT INTO fee_receipt(fee_setting_id,student_id,jama_amt,mafi_amt,dand_amt) VALUES(" + fee_setting_id + "," + student_id + "," + jama + "," + mafi + ",0)");
        }

        [Fact]
        public void Assets_show_cash_each_bank_verified_and_to_be_banked_the_money_receivable_and_the_total()
        {
            fee_settings(131);
            receipt(student(131, 1, true), 1311, 40, 0);
            TestDb.sql("INSERT INTO fee_bank_cash(bank_cash_id,bank_cash,name,account_no) VALUES(1311,1,'Cash 131','')",
                "INSERT INTO fee_bank_cash(bank_cash_id,bank_cash,name,account_no) VALUES(1312,0,'SBI 131','1001')",
                "INSERT INTO fee_bank_cash(bank_cash_id,bank_cash,name,account_no) VALUES(1313,0,'BOB 131','2002')",
                "INSERT INTO acc_transaction(account_id,amount_inc,amount_dec) VALUES(1311,1000,0)",
                "INSERT INTO acc_transaction(account_id,amount_inc,amount_dec) VALUES(1311,0,250)",
                "INSERT INTO acc_transaction(account_id,amount_inc,amount_dec,varifacation_date) VALUES(1312,700,0,format('01/04/2025','dd/MM/yyyy'))",
                "INSERT INTO acc_transaction(account_id,amount_inc,amount_dec) VALUES(1312,300,0)",
                "INSERT INTO acc_transaction(account_id,amount_inc,amount_dec,varifacation_date) VALUES(1313,400,100,format('02/04/2025','dd/MM/yyyy'))");

            Ai.Control.TreeNode assets = open_tree()[0];
            Assert.Equal("Assets", assets.Text);
            Assert.Equal(new[] { "Cash On Hand", "Bank Account", "Money to be Banked", "Money Receivable" }, assets.Nodes.Select(n => n.Text));
            Assert.Equal(750m, amount(assets, "Cash On Hand", "Cash 131"));
            Assert.Equal(700m, amount(assets, "Bank Account", "SBI 131 - 1001"));
            Assert.Equal(300m, amount(assets, "Bank Account", "BOB 131 - 2002"));
            Assert.Equal(300m, amount(assets, "Money to be Banked", "SBI 131 - 1001"));
            Assert.Equal(0m, amount(assets, "Money to be Banked", "BOB 131 - 2002"));
            // 100 due + 10 late fee - 40 paid
            Assert.Equal(70m, amount(assets, "Money Receivable", "Tuition 131", "9F131"));
            totals_add_up(assets);
        }

        [Fact]
        public void Income_shows_fee_income_per_fee_type_and_std_and_each_other_group_with_its_sub_groups()
        {
            fee_settings(132);
            receipt(student(132, 1, true), 1321, 60, 15);
            receipt(student(132, 2, false), 1323, 30, 0);
            TestDb.sql("INSERT INTO acc_group(acc_group_id,acc_group_name) VALUES(1321,'Fee')",
                "INSERT INTO acc_group(acc_group_id,acc_group_name) VALUES(1322,'Donation 132')",
                "INSERT INTO acc_sub_group(acc_sub_group_id,acc_sub_group_name,acc_group_id) VALUES(1321,'Fees',1321)",
                "INSERT INTO acc_sub_group(acc_sub_group_id,acc_sub_group_name,acc_group_id) VALUES(1322,'Trust',1322)",
                "INSERT INTO acc_sub_group(acc_sub_group_id,acc_sub_group_name,acc_group_id) VALUES(1323,'Parents',1322)",
                "INSERT INTO acc_transaction(group_id,sub_group_id,account_id,amount_inc,amount_dec) VALUES(1321,1321,0,90,0)",
                "INSERT INTO acc_transaction(group_id,sub_group_id,account_id,amount_inc,amount_dec) VALUES(1322,1322,0,500,0)",
                "INSERT INTO acc_transaction(group_id,sub_group_id,account_id,amount_inc,amount_dec) VALUES(1322,1322,0,250,0)");

            Ai.Control.TreeNode income = open_tree()[1];
            Assert.Equal("Income", income.Text);
            Assert.Equal("Fee Income", income.Nodes[0].Text);
            Assert.DoesNotContain(income.Nodes, n => n.Text == "Fee");
            Assert.Equal(90m, amount(income, "Fee Income", "Tuition 132", "9F132"));
            Assert.Equal(750m, amount(income, "Donation 132", "Trust"));
            Assert.Equal(0m, amount(income, "Donation 132", "Parents"));
            totals_add_up(income);
        }

        [Fact]
        public void Expense_shows_fees_waived_per_fee_type_and_std_and_each_groups_expenses()
        {
            fee_settings(133);
            receipt(student(133, 1, true), 1331, 60, 15);
            receipt(student(133, 2, false), 1333, 30, 25);
            TestDb.sql("INSERT INTO acc_group(acc_group_id,acc_group_name) VALUES(1331,'Salary 133')",
                "INSERT INTO acc_sub_group(acc_sub_group_id,acc_sub_group_name,acc_group_id) VALUES(1331,'Teachers',1331)",
                "INSERT INTO acc_sub_group(acc_sub_group_id,acc_sub_group_name,acc_group_id) VALUES(1332,'Peons',1331)",
                "INSERT INTO acc_transaction(group_id,sub_group_id,account_id,amount_inc,amount_dec) VALUES(1331,1331,0,0,1200)",
                "INSERT INTO acc_transaction(group_id,sub_group_id,account_id,amount_inc,amount_dec) VALUES(1331,1332,0,0,300)");

            Ai.Control.TreeNode expense = open_tree()[2];
            Assert.Equal("Expanse", expense.Text);
            Assert.Equal("Fee Wived", expense.Nodes[0].Text);
            Assert.Equal(40m, amount(expense, "Fee Wived", "Tuition 133", "9F133"));
            Assert.Equal(1200m, amount(expense, "Salary 133", "Teachers"));
            Assert.Equal(300m, amount(expense, "Salary 133", "Peons"));
            totals_add_up(expense);
        }

        [Fact]
        public void Receivable_counts_instalments_due_for_boys_and_girls_late_fee_while_unpaid_less_paid_and_waived()
        {
            fee_settings(134);
            receipt(student(134, 1, true), 1341, 100, 0);   // paid the 100 due: no late fee
            receipt(student(134, 2, false), 1343, 30, 20);  // paid 30 + 20 waived of the 80 due: late fee 5
            student(134, 3, true);                          // owes the 100 due and the late fee 10
            student(134, 4, false, false);                  // fee not set for this student

            // (100 + 100 boys + 80 girls) + (10 + 5) late - (100 + 30 + 20)
            Assert.Equal(145m, amount(open_tree()[0], "Money Receivable", "Tuition 134", "9F134"));
        }
    }
}
