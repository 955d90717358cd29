using Telerik.Reporting;
using Telerik.Reporting.Drawing;

namespace Talnero.report
{
    partial class rpt_fee_receipt_1
    {
        private void InitializeComponent()
        {
            this.detail = new DetailSection();
            this.panel1 = new Panel();
            this.panel4 = new Panel();
            this.txt_paymode_by = new TextBox();
            this.txt_ref_no = new TextBox();
            this.txt_paymode_date = new TextBox();
            this.textBox21 = new TextBox();
            this.textBox22 = new TextBox();
            this.shape1 = new Shape();
            this.textBox23 = new TextBox();
            this.textBox24 = new TextBox();
            this.txt_amount_due = new TextBox();
            this.textBox11 = new TextBox();
            this.textBox12 = new TextBox();
            this.textBox13 = new TextBox();
            this.txt_balance = new TextBox();
            this.txt_waived = new TextBox();
            this.txt_paid = new TextBox();
            this.textBox10 = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox3 = new TextBox();
            this.txt_date = new TextBox();
            this.txt_receipt_no = new TextBox();
            this.textBox6 = new TextBox();
            this.panel3 = new Panel();
            this.txt_received_name = new TextBox();
            this.txt_reupess_inwrod = new TextBox();
            this.txt_payment_of = new TextBox();
            this.panel2 = new Panel();
            this.panel5 = new Panel();
            this.txt_paymode_by1 = new TextBox();
            this.txt_ref_no1 = new TextBox();
            this.txt_paymode_date1 = new TextBox();
            this.textBox27 = new TextBox();
            this.textBox28 = new TextBox();
            this.shape2 = new Shape();
            this.textBox29 = new TextBox();
            this.textBox30 = new TextBox();
            this.txt_amount_due1 = new TextBox();
            this.textBox32 = new TextBox();
            this.textBox33 = new TextBox();
            this.textBox34 = new TextBox();
            this.txt_balance1 = new TextBox();
            this.txt_waived1 = new TextBox();
            this.txt_paid1 = new TextBox();
            this.textBox38 = new TextBox();
            this.textBox39 = new TextBox();
            this.textBox40 = new TextBox();
            this.txt_date_1 = new TextBox();
            this.txt_receipt_no1 = new TextBox();
            this.textBox43 = new TextBox();
            this.panel6 = new Panel();
            this.txt_received_name1 = new TextBox();
            this.txt_reupess_inwrod1 = new TextBox();
            this.txt_payment_of1 = new TextBox();
            this.shape3 = new Shape();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Height = new Unit(10.300000190734863D, UnitType.Inch);
            this.detail.Items.AddRange(new ReportItemBase[] {
            this.panel1,
            this.panel2,
            this.shape3});
            this.detail.Name = "detail";
            // 
            // panel1
            // 
            this.panel1.Items.AddRange(new ReportItemBase[] {
            this.panel4,
            this.textBox1,
            this.textBox3,
            this.txt_date,
            this.txt_receipt_no,
            this.textBox6,
            this.panel3,
            this.txt_received_name,
            this.txt_reupess_inwrod,
            this.txt_payment_of});
            this.panel1.Location = new PointU(new Unit(0.0002367761335335672D, UnitType.Inch), new Unit(0.40000003576278687D, UnitType.Inch));
            this.panel1.Name = "panel1";
            this.panel1.Size = new SizeU(new Unit(7.90000057220459D, UnitType.Inch), new Unit(101.60000610351562D, UnitType.Mm));
            // 
            // panel4
            // 
            this.panel4.Items.AddRange(new ReportItemBase[] {
            this.txt_paymode_by,
            this.txt_ref_no,
            this.txt_paymode_date,
            this.textBox21,
            this.textBox22,
            this.shape1,
            this.textBox23,
            this.textBox24,
            this.txt_amount_due,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.txt_balance,
            this.txt_waived,
            this.txt_paid,
            this.textBox10});
            this.panel4.Location = new PointU(new Unit(3.941853719879873E-05D, UnitType.Inch), new Unit(0.40003952383995056D, UnitType.Inch));
            this.panel4.Name = "panel4";
            this.panel4.Size = new SizeU(new Unit(7.899960994720459D, UnitType.Inch), new Unit(3.5999605655670166D, UnitType.Inch));
            this.panel4.Style.BorderStyle.Default = BorderType.Solid;
            this.panel4.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            // 
            // txt_paymode_by
            // 
            this.txt_paymode_by.Location = new PointU(new Unit(2.199723958969116D, UnitType.Inch), new Unit(1.9527385234832764D, UnitType.Inch));
            this.txt_paymode_by.Name = "txt_paymode_by";
            this.txt_paymode_by.Size = new SizeU(new Unit(1.2000001668930054D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_paymode_by.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_paymode_by.Style.BorderStyle.Left = BorderType.Solid;
            this.txt_paymode_by.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_paymode_by.Style.Font.Italic = true;
            this.txt_paymode_by.Style.Font.Name = "Times New Roman";
            this.txt_paymode_by.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.txt_paymode_by.Style.TextAlign = HorizontalAlign.Center;
            this.txt_paymode_by.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_paymode_by.Value = "By Cheque";
            // 
            // txt_ref_no
            // 
            this.txt_ref_no.Location = new PointU(new Unit(2.199723958969116D, UnitType.Inch), new Unit(2.1528172492980957D, UnitType.Inch));
            this.txt_ref_no.Name = "txt_ref_no";
            this.txt_ref_no.Size = new SizeU(new Unit(1.2000001668930054D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_ref_no.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_ref_no.Style.BorderStyle.Left = BorderType.Solid;
            this.txt_ref_no.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_ref_no.Style.Font.Italic = true;
            this.txt_ref_no.Style.Font.Name = "Times New Roman";
            this.txt_ref_no.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.txt_ref_no.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_ref_no.Value = "Ref. No. :";
            // 
            // txt_paymode_date
            // 
            this.txt_paymode_date.Location = new PointU(new Unit(2.199723958969116D, UnitType.Inch), new Unit(2.350733995437622D, UnitType.Inch));
            this.txt_paymode_date.Name = "txt_paymode_date";
            this.txt_paymode_date.Size = new SizeU(new Unit(1.2000001668930054D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_paymode_date.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_paymode_date.Style.BorderStyle.Left = BorderType.Solid;
            this.txt_paymode_date.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_paymode_date.Style.Font.Italic = true;
            this.txt_paymode_date.Style.Font.Name = "Times New Roman";
            this.txt_paymode_date.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.txt_paymode_date.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_paymode_date.Value = "Date :";
            // 
            // textBox21
            // 
            this.textBox21.Location = new PointU(new Unit(2.199723958969116D, UnitType.Inch), new Unit(1.752274751663208D, UnitType.Inch));
            this.textBox21.Name = "textBox10";
            this.textBox21.Size = new SizeU(new Unit(1.2000001668930054D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox21.Style.BackgroundColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.textBox21.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox21.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox21.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox21.Style.Font.Italic = true;
            this.textBox21.Style.Font.Name = "Times New Roman";
            this.textBox21.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.textBox21.Style.TextAlign = HorizontalAlign.Center;
            this.textBox21.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox21.Value = "Payment Mode";
            // 
            // textBox22
            // 
            this.textBox22.Location = new PointU(new Unit(6.249109268188477D, UnitType.Inch), new Unit(2.619680643081665D, UnitType.Inch));
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new SizeU(new Unit(0.8000000715255737D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.textBox22.Style.Font.Name = "Times New Roman";
            this.textBox22.Style.TextAlign = HorizontalAlign.Center;
            this.textBox22.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox22.Value = "Receiced by";
            // 
            // shape1
            // 
            this.shape1.Location = new PointU(new Unit(5.629664897918701D, UnitType.Inch), new Unit(3.21960186958313D, UnitType.Inch));
            this.shape1.Name = "shape1";
            this.shape1.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.shape1.Size = new SizeU(new Unit(2.09999942779541D, UnitType.Inch), new Unit(0.20497830212116241D, UnitType.Inch));
            this.shape1.Style.Color = System.Drawing.Color.Gray;
            // 
            // textBox23
            // 
            this.textBox23.Location = new PointU(new Unit(6.415775299072266D, UnitType.Inch), new Unit(2.8197593688964844D, UnitType.Inch));
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new SizeU(new Unit(0.5D, UnitType.Inch), new Unit(0.5D, UnitType.Inch));
            this.textBox23.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox23.Style.BorderWidth.Default = new Unit(0.10000000149011612D, UnitType.Point);
            this.textBox23.Value = "";
            // 
            // textBox24
            // 
            this.textBox24.Location = new PointU(new Unit(0.002509382087737322D, UnitType.Inch), new Unit(3.39996075630188D, UnitType.Inch));
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new SizeU(new Unit(0.4998421370983124D, UnitType.Inch), new Unit(0.2000001221895218D, UnitType.Inch));
            this.textBox24.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox24.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox24.Style.Font.Italic = true;
            this.textBox24.Style.Font.Name = "Times New Roman";
            this.textBox24.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.textBox24.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox24.Value = "Copy1";
            // 
            // txt_amount_due
            // 
            this.txt_amount_due.Location = new PointU(new Unit(0.9999606013298035D, UnitType.Inch), new Unit(1.7522748708724976D, UnitType.Inch));
            this.txt_amount_due.Name = "txt_amount_due";
            this.txt_amount_due.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_amount_due.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_amount_due.Style.BorderStyle.Left = BorderType.None;
            this.txt_amount_due.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_amount_due.Style.Font.Name = "Times New Roman";
            this.txt_amount_due.Style.Font.Size = new Unit(9D, UnitType.Point);
            this.txt_amount_due.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_amount_due.Value = "Rs.*7582.00";
            // 
            // textBox11
            // 
            this.textBox11.Location = new PointU(new Unit(0.0024699633941054344D, UnitType.Inch), new Unit(1.952353835105896D, UnitType.Inch));
            this.textBox11.Name = "textBox10";
            this.textBox11.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox11.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox11.Style.BorderStyle.Left = BorderType.None;
            this.textBox11.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox11.Style.Font.Name = "Times New Roman";
            this.textBox11.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox11.Value = "Paid";
            // 
            // textBox12
            // 
            this.textBox12.Location = new PointU(new Unit(0.002509382087737322D, UnitType.Inch), new Unit(2.152432680130005D, UnitType.Inch));
            this.textBox12.Name = "textBox10";
            this.textBox12.Size = new SizeU(new Unit(0.9998815059661865D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox12.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox12.Style.BorderStyle.Left = BorderType.None;
            this.textBox12.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox12.Style.Font.Name = "Times New Roman";
            this.textBox12.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox12.Value = "Waived";
            // 
            // textBox13
            // 
            this.textBox13.Location = new PointU(new Unit(0.0024699633941054344D, UnitType.Inch), new Unit(2.352511167526245D, UnitType.Inch));
            this.textBox13.Name = "textBox10";
            this.textBox13.Size = new SizeU(new Unit(0.9998815059661865D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox13.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox13.Style.BorderStyle.Left = BorderType.None;
            this.textBox13.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox13.Style.Font.Name = "Times New Roman";
            this.textBox13.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox13.Value = "Balance";
            // 
            // txt_balance
            // 
            this.txt_balance.Location = new PointU(new Unit(0.9999606013298035D, UnitType.Inch), new Unit(2.352511167526245D, UnitType.Inch));
            this.txt_balance.Name = "txt_balance";
            this.txt_balance.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_balance.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_balance.Style.BorderStyle.Left = BorderType.None;
            this.txt_balance.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_balance.Style.Font.Name = "Times New Roman";
            this.txt_balance.Style.Font.Size = new Unit(9D, UnitType.Point);
            this.txt_balance.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_balance.Value = "Ammount Due";
            // 
            // txt_waived
            // 
            this.txt_waived.Location = new PointU(new Unit(0.9999606013298035D, UnitType.Inch), new Unit(2.152432441711426D, UnitType.Inch));
            this.txt_waived.Name = "txt_waived";
            this.txt_waived.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_waived.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_waived.Style.BorderStyle.Left = BorderType.None;
            this.txt_waived.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_waived.Style.Font.Name = "Times New Roman";
            this.txt_waived.Style.Font.Size = new Unit(9D, UnitType.Point);
            this.txt_waived.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_waived.Value = "Ammount Due";
            // 
            // txt_paid
            // 
            this.txt_paid.Location = new PointU(new Unit(0.9999603629112244D, UnitType.Inch), new Unit(1.952353835105896D, UnitType.Inch));
            this.txt_paid.Name = "txt_paid";
            this.txt_paid.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_paid.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_paid.Style.BorderStyle.Left = BorderType.None;
            this.txt_paid.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_paid.Style.Font.Name = "Times New Roman";
            this.txt_paid.Style.Font.Size = new Unit(9D, UnitType.Point);
            this.txt_paid.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_paid.Value = "Ammount Due";
            // 
            // textBox10
            // 
            this.textBox10.Location = new PointU(new Unit(0.0024699633941054344D, UnitType.Inch), new Unit(1.7522748708724976D, UnitType.Inch));
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox10.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox10.Style.BorderStyle.Left = BorderType.None;
            this.textBox10.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox10.Style.Font.Name = "Times New Roman";
            this.textBox10.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox10.Value = "Ammount Due";
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(0D, UnitType.Inch));
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new SizeU(new Unit(7.90000057220459D, UnitType.Inch), new Unit(0.3999606668949127D, UnitType.Inch));
            this.textBox1.Style.BackgroundColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.textBox1.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox1.Style.Font.Name = "Times New Roman";
            this.textBox1.Style.Font.Size = new Unit(16D, UnitType.Point);
            this.textBox1.Style.TextAlign = HorizontalAlign.Center;
            this.textBox1.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox1.Value = "Fee Receipt";
            // 
            // textBox3
            // 
            this.textBox3.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(0.49996069073677063D, UnitType.Inch));
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new SizeU(new Unit(0.4999209940433502D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.textBox3.Style.Font.Name = "Times New Roman";
            this.textBox3.Style.Font.Size = new Unit(12D, UnitType.Point);
            this.textBox3.Value = "Date :";
            // 
            // txt_date
            // 
            this.txt_date.Location = new PointU(new Unit(0.49999985098838806D, UnitType.Inch), new Unit(0.49996069073677063D, UnitType.Inch));
            this.txt_date.Name = "txt_date";
            this.txt_date.Size = new SizeU(new Unit(1.1999212503433228D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.txt_date.Style.Font.Name = "Times New Roman";
            this.txt_date.Style.Font.Size = new Unit(12D, UnitType.Point);
            this.txt_date.Value = "";
            // 
            // txt_receipt_no
            // 
            this.txt_receipt_no.Location = new PointU(new Unit(6.985874652862549D, UnitType.Inch), new Unit(0.49996069073677063D, UnitType.Inch));
            this.txt_receipt_no.Name = "txt_receipt_no";
            this.txt_receipt_no.Size = new SizeU(new Unit(0.9034724831581116D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.txt_receipt_no.Style.Font.Name = "Times New Roman";
            this.txt_receipt_no.Style.Font.Size = new Unit(12D, UnitType.Point);
            this.txt_receipt_no.Value = "";
            // 
            // textBox6
            // 
            this.textBox6.Location = new PointU(new Unit(6.036569595336914D, UnitType.Inch), new Unit(0.49996069073677063D, UnitType.Inch));
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new SizeU(new Unit(0.9492270350456238D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.textBox6.Style.Font.Name = "Times New Roman";
            this.textBox6.Style.Font.Size = new Unit(12D, UnitType.Point);
            this.textBox6.Value = "Receipt No. :";
            // 
            // panel3
            // 
            this.panel3.Location = new PointU(new Unit(1.9999209642410278D, UnitType.Inch), new Unit(1.8999608755111694D, UnitType.Inch));
            this.panel3.Name = "panel3";
            this.panel3.Size = new SizeU(new Unit(0D, UnitType.Inch), new Unit(0D, UnitType.Inch));
            // 
            // txt_received_name
            // 
            this.txt_received_name.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(0.9999606609344482D, UnitType.Inch));
            this.txt_received_name.Name = "txt_received_name";
            this.txt_received_name.Size = new SizeU(new Unit(7.889348030090332D, UnitType.Inch), new Unit(0.25D, UnitType.Inch));
            this.txt_received_name.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_received_name.Style.BorderStyle.Left = BorderType.None;
            this.txt_received_name.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_received_name.Style.Font.Name = "Times New Roman";
            this.txt_received_name.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_received_name.Value = "Received From";
            // 
            // txt_reupess_inwrod
            // 
            this.txt_reupess_inwrod.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(1.2491317987442017D, UnitType.Inch));
            this.txt_reupess_inwrod.Name = "txt_reupess_inwrod";
            this.txt_reupess_inwrod.Size = new SizeU(new Unit(7.889347076416016D, UnitType.Inch), new Unit(0.25D, UnitType.Inch));
            this.txt_reupess_inwrod.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_reupess_inwrod.Style.BorderStyle.Left = BorderType.None;
            this.txt_reupess_inwrod.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_reupess_inwrod.Style.Font.Name = "Times New Roman";
            this.txt_reupess_inwrod.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_reupess_inwrod.Value = "Rupees                                             in word";
            // 
            // txt_payment_of
            // 
            this.txt_payment_of.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(1.4981706142425537D, UnitType.Inch));
            this.txt_payment_of.Name = "txt_payment_of";
            this.txt_payment_of.Size = new SizeU(new Unit(7.889346122741699D, UnitType.Inch), new Unit(0.25D, UnitType.Inch));
            this.txt_payment_of.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_payment_of.Style.BorderStyle.Left = BorderType.None;
            this.txt_payment_of.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_payment_of.Style.Font.Name = "Times New Roman";
            this.txt_payment_of.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_payment_of.Value = "For payment of";
            // 
            // panel2
            // 
            this.panel2.Items.AddRange(new ReportItemBase[] {
            this.panel5,
            this.textBox39,
            this.textBox40,
            this.txt_date_1,
            this.txt_receipt_no1,
            this.textBox43,
            this.panel6,
            this.txt_received_name1,
            this.txt_reupess_inwrod1,
            this.txt_payment_of1});
            this.panel2.Location = new PointU(new Unit(0.0027856428641825914D, UnitType.Inch), new Unit(6.3000006675720215D, UnitType.Inch));
            this.panel2.Name = "panel1";
            this.panel2.Size = new SizeU(new Unit(7.90000057220459D, UnitType.Inch), new Unit(101.60000610351562D, UnitType.Mm));
            // 
            // panel5
            // 
            this.panel5.Items.AddRange(new ReportItemBase[] {
            this.txt_paymode_by1,
            this.txt_ref_no1,
            this.txt_paymode_date1,
            this.textBox27,
            this.textBox28,
            this.shape2,
            this.textBox29,
            this.textBox30,
            this.txt_amount_due1,
            this.textBox32,
            this.textBox33,
            this.textBox34,
            this.txt_balance1,
            this.txt_waived1,
            this.txt_paid1,
            this.textBox38});
            this.panel5.Location = new PointU(new Unit(3.941853719879873E-05D, UnitType.Inch), new Unit(0.40003952383995056D, UnitType.Inch));
            this.panel5.Name = "panel5";
            this.panel5.Size = new SizeU(new Unit(7.899960994720459D, UnitType.Inch), new Unit(3.5999605655670166D, UnitType.Inch));
            this.panel5.Style.BorderStyle.Default = BorderType.Solid;
            this.panel5.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            // 
            // txt_paymode_by1
            // 
            this.txt_paymode_by1.Location = new PointU(new Unit(2.199723958969116D, UnitType.Inch), new Unit(1.9527385234832764D, UnitType.Inch));
            this.txt_paymode_by1.Name = "txt_paymode_by1";
            this.txt_paymode_by1.Size = new SizeU(new Unit(1.2000001668930054D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_paymode_by1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_paymode_by1.Style.BorderStyle.Left = BorderType.Solid;
            this.txt_paymode_by1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_paymode_by1.Style.Font.Italic = true;
            this.txt_paymode_by1.Style.Font.Name = "Times New Roman";
            this.txt_paymode_by1.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.txt_paymode_by1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_paymode_by1.Value = "By Cheque";
            // 
            // txt_ref_no1
            // 
            this.txt_ref_no1.Location = new PointU(new Unit(2.199723958969116D, UnitType.Inch), new Unit(2.1528172492980957D, UnitType.Inch));
            this.txt_ref_no1.Name = "txt_ref_no1";
            this.txt_ref_no1.Size = new SizeU(new Unit(1.2000001668930054D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_ref_no1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_ref_no1.Style.BorderStyle.Left = BorderType.Solid;
            this.txt_ref_no1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_ref_no1.Style.Font.Italic = true;
            this.txt_ref_no1.Style.Font.Name = "Times New Roman";
            this.txt_ref_no1.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.txt_ref_no1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_ref_no1.Value = "Ref. No. :";
            // 
            // txt_paymode_date1
            // 
            this.txt_paymode_date1.Location = new PointU(new Unit(2.199723958969116D, UnitType.Inch), new Unit(2.350733995437622D, UnitType.Inch));
            this.txt_paymode_date1.Name = "txt_paymode_date1";
            this.txt_paymode_date1.Size = new SizeU(new Unit(1.2000001668930054D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_paymode_date1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_paymode_date1.Style.BorderStyle.Left = BorderType.Solid;
            this.txt_paymode_date1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_paymode_date1.Style.Font.Italic = true;
            this.txt_paymode_date1.Style.Font.Name = "Times New Roman";
            this.txt_paymode_date1.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.txt_paymode_date1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_paymode_date1.Value = "Date :";
            // 
            // textBox27
            // 
            this.textBox27.Location = new PointU(new Unit(2.199723958969116D, UnitType.Inch), new Unit(1.752274751663208D, UnitType.Inch));
            this.textBox27.Name = "textBox10";
            this.textBox27.Size = new SizeU(new Unit(1.2000001668930054D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox27.Style.BackgroundColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.textBox27.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox27.Style.BorderStyle.Left = BorderType.Solid;
            this.textBox27.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox27.Style.Font.Italic = true;
            this.textBox27.Style.Font.Name = "Times New Roman";
            this.textBox27.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.textBox27.Style.TextAlign = HorizontalAlign.Center;
            this.textBox27.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox27.Value = "Payment Detail";
            // 
            // textBox28
            // 
            this.textBox28.Location = new PointU(new Unit(6.249109268188477D, UnitType.Inch), new Unit(2.619680643081665D, UnitType.Inch));
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new SizeU(new Unit(0.8000000715255737D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.textBox28.Style.Font.Name = "Times New Roman";
            this.textBox28.Style.TextAlign = HorizontalAlign.Center;
            this.textBox28.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox28.Value = "Receiced by";
            // 
            // shape2
            // 
            this.shape2.Location = new PointU(new Unit(5.629664897918701D, UnitType.Inch), new Unit(3.21960186958313D, UnitType.Inch));
            this.shape2.Name = "shape2";
            this.shape2.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.shape2.Size = new SizeU(new Unit(2.09999942779541D, UnitType.Inch), new Unit(0.20497830212116241D, UnitType.Inch));
            this.shape2.Style.Color = System.Drawing.Color.Gray;
            // 
            // textBox29
            // 
            this.textBox29.Location = new PointU(new Unit(6.415775299072266D, UnitType.Inch), new Unit(2.8197593688964844D, UnitType.Inch));
            this.textBox29.Name = "textBox23";
            this.textBox29.Size = new SizeU(new Unit(0.5D, UnitType.Inch), new Unit(0.5D, UnitType.Inch));
            this.textBox29.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox29.Style.BorderWidth.Default = new Unit(0.10000000149011612D, UnitType.Point);
            this.textBox29.Value = "";
            // 
            // textBox30
            // 
            this.textBox30.Location = new PointU(new Unit(0.002509382087737322D, UnitType.Inch), new Unit(3.39996075630188D, UnitType.Inch));
            this.textBox30.Name = "textBox24";
            this.textBox30.Size = new SizeU(new Unit(0.4998421370983124D, UnitType.Inch), new Unit(0.2000001221895218D, UnitType.Inch));
            this.textBox30.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox30.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox30.Style.Font.Italic = true;
            this.textBox30.Style.Font.Name = "Times New Roman";
            this.textBox30.Style.Font.Size = new Unit(8D, UnitType.Point);
            this.textBox30.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox30.Value = "Copy2";
            // 
            // txt_amount_due1
            // 
            this.txt_amount_due1.Location = new PointU(new Unit(0.9999606013298035D, UnitType.Inch), new Unit(1.7522748708724976D, UnitType.Inch));
            this.txt_amount_due1.Name = "txt_amount_due1";
            this.txt_amount_due1.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_amount_due1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_amount_due1.Style.BorderStyle.Left = BorderType.None;
            this.txt_amount_due1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_amount_due1.Style.Font.Name = "Times New Roman";
            this.txt_amount_due1.Style.Font.Size = new Unit(9D, UnitType.Point);
            this.txt_amount_due1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_amount_due1.Value = "Rs.*7582.00";
            // 
            // textBox32
            // 
            this.textBox32.Location = new PointU(new Unit(0.0024699633941054344D, UnitType.Inch), new Unit(1.952353835105896D, UnitType.Inch));
            this.textBox32.Name = "textBox10";
            this.textBox32.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox32.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox32.Style.BorderStyle.Left = BorderType.None;
            this.textBox32.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox32.Style.Font.Name = "Times New Roman";
            this.textBox32.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox32.Value = "Paid";
            // 
            // textBox33
            // 
            this.textBox33.Location = new PointU(new Unit(0.002509382087737322D, UnitType.Inch), new Unit(2.152432680130005D, UnitType.Inch));
            this.textBox33.Name = "textBox10";
            this.textBox33.Size = new SizeU(new Unit(0.9998815059661865D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox33.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox33.Style.BorderStyle.Left = BorderType.None;
            this.textBox33.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox33.Style.Font.Name = "Times New Roman";
            this.textBox33.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox33.Value = "Waived";
            // 
            // textBox34
            // 
            this.textBox34.Location = new PointU(new Unit(0.0024699633941054344D, UnitType.Inch), new Unit(2.352511167526245D, UnitType.Inch));
            this.textBox34.Name = "textBox10";
            this.textBox34.Size = new SizeU(new Unit(0.9998815059661865D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox34.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox34.Style.BorderStyle.Left = BorderType.None;
            this.textBox34.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox34.Style.Font.Name = "Times New Roman";
            this.textBox34.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox34.Value = "Balance";
            // 
            // txt_balance1
            // 
            this.txt_balance1.Location = new PointU(new Unit(0.9999606013298035D, UnitType.Inch), new Unit(2.352511167526245D, UnitType.Inch));
            this.txt_balance1.Name = "txt_balance1";
            this.txt_balance1.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_balance1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_balance1.Style.BorderStyle.Left = BorderType.None;
            this.txt_balance1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_balance1.Style.Font.Name = "Times New Roman";
            this.txt_balance1.Style.Font.Size = new Unit(9D, UnitType.Point);
            this.txt_balance1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_balance1.Value = "Ammount Due";
            // 
            // txt_waived1
            // 
            this.txt_waived1.Location = new PointU(new Unit(0.9999606013298035D, UnitType.Inch), new Unit(2.152432441711426D, UnitType.Inch));
            this.txt_waived1.Name = "txt_waived1";
            this.txt_waived1.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_waived1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_waived1.Style.BorderStyle.Left = BorderType.None;
            this.txt_waived1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_waived1.Style.Font.Name = "Times New Roman";
            this.txt_waived1.Style.Font.Size = new Unit(9D, UnitType.Point);
            this.txt_waived1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_waived1.Value = "Ammount Due";
            // 
            // txt_paid1
            // 
            this.txt_paid1.Location = new PointU(new Unit(0.9999603629112244D, UnitType.Inch), new Unit(1.952353835105896D, UnitType.Inch));
            this.txt_paid1.Name = "txt_paid1";
            this.txt_paid1.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.txt_paid1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_paid1.Style.BorderStyle.Left = BorderType.None;
            this.txt_paid1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_paid1.Style.Font.Name = "Times New Roman";
            this.txt_paid1.Style.Font.Size = new Unit(9D, UnitType.Point);
            this.txt_paid1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_paid1.Value = "Ammount Due";
            // 
            // textBox38
            // 
            this.textBox38.Location = new PointU(new Unit(0.0024699633941054344D, UnitType.Inch), new Unit(1.7522748708724976D, UnitType.Inch));
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new SizeU(new Unit(0.9999209642410278D, UnitType.Inch), new Unit(0.20000001788139343D, UnitType.Inch));
            this.textBox38.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox38.Style.BorderStyle.Left = BorderType.None;
            this.textBox38.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox38.Style.Font.Name = "Times New Roman";
            this.textBox38.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox38.Value = "Ammount Due";
            // 
            // textBox39
            // 
            this.textBox39.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox39.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(0D, UnitType.Inch));
            this.textBox39.Name = "textBox1";
            this.textBox39.Size = new SizeU(new Unit(7.90000057220459D, UnitType.Inch), new Unit(0.3999606668949127D, UnitType.Inch));
            this.textBox39.Style.BackgroundColor = System.Drawing.Color.FromArgb(243, 243, 243);
            this.textBox39.Style.BorderStyle.Default = BorderType.Solid;
            this.textBox39.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.textBox39.Style.Font.Name = "Times New Roman";
            this.textBox39.Style.Font.Size = new Unit(16D, UnitType.Point);
            this.textBox39.Style.TextAlign = HorizontalAlign.Center;
            this.textBox39.Style.VerticalAlign = VerticalAlign.Middle;
            this.textBox39.Value = "Fee Receipt";
            // 
            // textBox40
            // 
            this.textBox40.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(0.49996069073677063D, UnitType.Inch));
            this.textBox40.Name = "textBox3";
            this.textBox40.Size = new SizeU(new Unit(0.4999209940433502D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.textBox40.Style.Font.Name = "Times New Roman";
            this.textBox40.Style.Font.Size = new Unit(12D, UnitType.Point);
            this.textBox40.Value = "Date :";
            // 
            // txt_date_1
            // 
            this.txt_date_1.Location = new PointU(new Unit(0.49999985098838806D, UnitType.Inch), new Unit(0.49996069073677063D, UnitType.Inch));
            this.txt_date_1.Name = "txt_date_1";
            this.txt_date_1.Size = new SizeU(new Unit(1.1999212503433228D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.txt_date_1.Style.Font.Name = "Times New Roman";
            this.txt_date_1.Style.Font.Size = new Unit(12D, UnitType.Point);
            this.txt_date_1.Value = "";
            // 
            // txt_receipt_no1
            // 
            this.txt_receipt_no1.Location = new PointU(new Unit(6.985874652862549D, UnitType.Inch), new Unit(0.49996069073677063D, UnitType.Inch));
            this.txt_receipt_no1.Name = "txt_receipt_no1";
            this.txt_receipt_no1.Size = new SizeU(new Unit(0.9034724831581116D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.txt_receipt_no1.Style.Font.Name = "Times New Roman";
            this.txt_receipt_no1.Style.Font.Size = new Unit(12D, UnitType.Point);
            this.txt_receipt_no1.Value = "";
            // 
            // textBox43
            // 
            this.textBox43.Location = new PointU(new Unit(6.036569595336914D, UnitType.Inch), new Unit(0.49996069073677063D, UnitType.Inch));
            this.textBox43.Name = "textBox6";
            this.textBox43.Size = new SizeU(new Unit(0.9492270350456238D, UnitType.Inch), new Unit(0.19999991357326508D, UnitType.Inch));
            this.textBox43.Style.Font.Name = "Times New Roman";
            this.textBox43.Style.Font.Size = new Unit(12D, UnitType.Point);
            this.textBox43.Value = "Receipt No. :";
            // 
            // panel6
            // 
            this.panel6.Location = new PointU(new Unit(1.9999209642410278D, UnitType.Inch), new Unit(1.8999608755111694D, UnitType.Inch));
            this.panel6.Name = "panel3";
            this.panel6.Size = new SizeU(new Unit(0D, UnitType.Inch), new Unit(0D, UnitType.Inch));
            // 
            // txt_received_name1
            // 
            this.txt_received_name1.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(0.9999606609344482D, UnitType.Inch));
            this.txt_received_name1.Name = "txt_received_name1";
            this.txt_received_name1.Size = new SizeU(new Unit(7.886797904968262D, UnitType.Inch), new Unit(0.25D, UnitType.Inch));
            this.txt_received_name1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_received_name1.Style.BorderStyle.Left = BorderType.None;
            this.txt_received_name1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_received_name1.Style.Font.Name = "Times New Roman";
            this.txt_received_name1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_received_name1.Value = "Received From";
            // 
            // txt_reupess_inwrod1
            // 
            this.txt_reupess_inwrod1.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(1.2491317987442017D, UnitType.Inch));
            this.txt_reupess_inwrod1.Name = "txt_reupess_inwrod1";
            this.txt_reupess_inwrod1.Size = new SizeU(new Unit(7.886797904968262D, UnitType.Inch), new Unit(0.25D, UnitType.Inch));
            this.txt_reupess_inwrod1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_reupess_inwrod1.Style.BorderStyle.Left = BorderType.None;
            this.txt_reupess_inwrod1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_reupess_inwrod1.Style.Font.Name = "Times New Roman";
            this.txt_reupess_inwrod1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_reupess_inwrod1.Value = "Rupees                                             in word";
            // 
            // txt_payment_of1
            // 
            this.txt_payment_of1.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(1.4981706142425537D, UnitType.Inch));
            this.txt_payment_of1.Name = "txt_payment_of1";
            this.txt_payment_of1.Size = new SizeU(new Unit(7.886797904968262D, UnitType.Inch), new Unit(0.25D, UnitType.Inch));
            this.txt_payment_of1.Style.BorderStyle.Default = BorderType.Solid;
            this.txt_payment_of1.Style.BorderStyle.Left = BorderType.None;
            this.txt_payment_of1.Style.BorderWidth.Default = new Unit(0.25D, UnitType.Point);
            this.txt_payment_of1.Style.Font.Name = "Times New Roman";
            this.txt_payment_of1.Style.VerticalAlign = VerticalAlign.Middle;
            this.txt_payment_of1.Value = "For payment of";
            // 
            // shape3
            // 
            this.shape3.Location = new PointU(new Unit(0D, UnitType.Inch), new Unit(5.3000006675720215D, UnitType.Inch));
            this.shape3.Name = "shape3";
            this.shape3.ShapeType = new Telerik.Reporting.Drawing.Shapes.LineShape(Telerik.Reporting.Drawing.Shapes.LineDirection.EW);
            this.shape3.Size = new SizeU(new Unit(7.889583587646484D, UnitType.Inch), new Unit(0.1999996453523636D, UnitType.Inch));
            this.shape3.Style.LineStyle = LineStyle.Dashed;
            // 
            // rpt_fee_receipt_1
            // 
            this.Items.AddRange(new ReportItemBase[] {
            this.detail});
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins.Bottom = new Unit(2D, UnitType.Mm);
            this.PageSettings.Margins.Left = new Unit(6D, UnitType.Mm);
            this.PageSettings.Margins.Right = new Unit(2D, UnitType.Mm);
            this.PageSettings.Margins.Top = new Unit(4D, UnitType.Mm);
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Style.BackgroundColor = System.Drawing.Color.White;
            this.Width = new Unit(7.902785778045654D, UnitType.Inch);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DetailSection detail;
        private Panel panel1;
        private Panel panel4;
        private TextBox txt_paymode_by;
        private TextBox txt_ref_no;
        private TextBox txt_paymode_date;
        private TextBox textBox21;
        private TextBox textBox22;
        private Shape shape1;
        private TextBox textBox23;
        private TextBox textBox24;
        private TextBox txt_amount_due;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox txt_balance;
        private TextBox txt_waived;
        private TextBox txt_paid;
        private TextBox textBox10;
        private TextBox textBox1;
        private TextBox textBox3;
        private TextBox txt_date;
        private TextBox txt_receipt_no;
        private TextBox textBox6;
        private Panel panel3;
        private TextBox txt_received_name;
        private TextBox txt_reupess_inwrod;
        private TextBox txt_payment_of;
        private Panel panel2;
        private Panel panel5;
        private TextBox txt_paymode_by1;
        private TextBox txt_ref_no1;
        private TextBox txt_paymode_date1;
        private TextBox textBox27;
        private TextBox textBox28;
        private Shape shape2;
        private TextBox textBox29;
        private TextBox textBox30;
        private TextBox txt_amount_due1;
        private TextBox textBox32;
        private TextBox textBox33;
        private TextBox textBox34;
        private TextBox txt_balance1;
        private TextBox txt_waived1;
        private TextBox txt_paid1;
        private TextBox textBox38;
        private TextBox textBox39;
        private TextBox textBox40;
        private TextBox txt_date_1;
        private TextBox txt_receipt_no1;
        private TextBox textBox43;
        private Panel panel6;
        private TextBox txt_received_name1;
        private TextBox txt_reupess_inwrod1;
        private TextBox txt_payment_of1;
        private Shape shape3;
    }
}
