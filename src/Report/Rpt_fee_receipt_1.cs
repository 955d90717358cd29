/*
 * Fills a two-copy fee receipt from static fee values held on globel_variable. The constructor
 * builds the layout with InitializeComponent, then writes the same values into the first copy's
 * text boxes and again into the second copy's suffixed ones. The globel_variable values must be
 * set before the report is constructed, because they are read only here.
 */
using System.Drawing.Printing;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Talnero.report
{
	/// <summary>
	/// Fee receipt printed in two copies on one page.
	/// </summary>
	public partial class rpt_fee_receipt_1 : Telerik.Reporting.Report
	{
        public rpt_fee_receipt_1()
        {
            //
            // Required for telerik Reporting designer support
            //
            InitializeComponent();

            // This runs after InitializeComponent because the text boxes are created there. Dates
            // use the current culture's short date format.
            txt_date.Value = globel_variable.fee_date.ToShortDateString();
            txt_received_name.Value = "Received From : " + globel_variable.fee_receive_from;
            txt_reupess_inwrod.Value = globel_variable.fee_ruppes;
            txt_payment_of.Value = "For payment of " + globel_variable.fee_for_payment_of;

            // Amounts overwrite the designer's placeholder text with plain ToString output and get
            // no currency prefix here.
            txt_amount_due.Value =  globel_variable.fee_amount_due.ToString();
            txt_paid.Value =  globel_variable.fee_paid.ToString();
            txt_waived.Value =  globel_variable.fee_waived.ToString();
            txt_balance.Value   =  globel_variable.fee_balance.ToString();

            txt_receipt_no.Value = globel_variable.receipt_no;

            txt_paymode_by.Value =  globel_variable.fee_pay_mode;
            txt_ref_no.Value =  globel_variable.fee_ref_no;
            txt_paymode_date.Value =  globel_variable.fee_pay_date.ToShortDateString();


            // The second copy repeats each assignment, so any field changed in one copy must be
            // changed in the other too.
            txt_date_1.Value = globel_variable.fee_date.ToShortDateString();
            txt_received_name1.Value = "Received From : " + globel_variable.fee_receive_from;
            txt_reupess_inwrod1.Value = globel_variable.fee_ruppes;
            txt_payment_of1.Value = "For payment of " + globel_variable.fee_for_payment_of;

            txt_amount_due1.Value =  globel_variable.fee_amount_due.ToString();
            txt_paid1.Value =  globel_variable.fee_paid.ToString();
            txt_waived1.Value =  globel_variable.fee_waived.ToString();
            txt_balance1.Value =  globel_variable.fee_balance.ToString();


            txt_receipt_no1.Value = globel_variable.receipt_no;


            txt_paymode_by1.Value =  globel_variable.fee_pay_mode;
            txt_ref_no1.Value =  globel_variable.fee_ref_no;
            txt_paymode_date1.Value =  globel_variable.fee_pay_date.ToShortDateString();
        }
    }
}
