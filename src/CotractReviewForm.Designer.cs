namespace AlvoTor
{
    partial class CotractReviewForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.A1H = new System.Windows.Forms.RadioButton();
            this.A1N = new System.Windows.Forms.RadioButton();
            this.A1Y = new System.Windows.Forms.RadioButton();
            this.A2H = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.A2N = new System.Windows.Forms.RadioButton();
            this.A2Y = new System.Windows.Forms.RadioButton();
            this.A3H = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.A3N = new System.Windows.Forms.RadioButton();
            this.A3Y = new System.Windows.Forms.RadioButton();
            this.A4H1 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.A4N1 = new System.Windows.Forms.RadioButton();
            this.A4Y1 = new System.Windows.Forms.RadioButton();
            this.A4H2 = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.A4N2 = new System.Windows.Forms.RadioButton();
            this.A4Y2 = new System.Windows.Forms.RadioButton();
            this.A5H = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.A5N = new System.Windows.Forms.RadioButton();
            this.A5Y = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.A6H = new System.Windows.Forms.RadioButton();
            this.A6N = new System.Windows.Forms.RadioButton();
            this.A6Y = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.B1H = new System.Windows.Forms.RadioButton();
            this.B1N = new System.Windows.Forms.RadioButton();
            this.B1Y = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.B2H = new System.Windows.Forms.RadioButton();
            this.B2N = new System.Windows.Forms.RadioButton();
            this.B2Y = new System.Windows.Forms.RadioButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.B3H = new System.Windows.Forms.RadioButton();
            this.B3N = new System.Windows.Forms.RadioButton();
            this.B3Y = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.B4H = new System.Windows.Forms.RadioButton();
            this.B4N = new System.Windows.Forms.RadioButton();
            this.B4Y = new System.Windows.Forms.RadioButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.B5H = new System.Windows.Forms.RadioButton();
            this.B5N = new System.Windows.Forms.RadioButton();
            this.B5Y = new System.Windows.Forms.RadioButton();
            this.panel14 = new System.Windows.Forms.Panel();
            this.B6H = new System.Windows.Forms.RadioButton();
            this.B6N = new System.Windows.Forms.RadioButton();
            this.B6Y = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 93, 164);
            this.label1.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(307, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contract Review";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 93, 164);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(875, 23);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.AliceBlue;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(176, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "(A) PRE-CONTRACT REVIEW";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(280, 31);
            this.label3.TabIndex = 3;
            this.label3.Text = "1)  Requirements are clearly stated  / understood";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.A1H);
            this.panel2.Controls.Add(this.A1N);
            this.panel2.Controls.Add(this.A1Y);
            this.panel2.Location = new System.Drawing.Point(301, 36);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(277, 31);
            this.panel2.TabIndex = 7;
            // 
            // A1H
            // 
            this.A1H.AutoSize = true;
            this.A1H.Location = new System.Drawing.Point(181, 9);
            this.A1H.Name = "A1H";
            this.A1H.Size = new System.Drawing.Size(47, 17);
            this.A1H.TabIndex = 10;
            this.A1H.Text = "Hold";
            this.A1H.UseVisualStyleBackColor = true;
            // 
            // A1N
            // 
            this.A1N.AutoSize = true;
            this.A1N.Location = new System.Drawing.Point(103, 9);
            this.A1N.Name = "A1N";
            this.A1N.Size = new System.Drawing.Size(39, 17);
            this.A1N.TabIndex = 9;
            this.A1N.Text = "No";
            this.A1N.UseVisualStyleBackColor = true;
            // 
            // A1Y
            // 
            this.A1Y.AutoSize = true;
            this.A1Y.Checked = true;
            this.A1Y.Location = new System.Drawing.Point(11, 9);
            this.A1Y.Name = "A1Y";
            this.A1Y.Size = new System.Drawing.Size(43, 17);
            this.A1Y.TabIndex = 8;
            this.A1Y.TabStop = true;
            this.A1Y.Text = "Yes";
            this.A1Y.UseVisualStyleBackColor = true;
            // 
            // A2H
            // 
            this.A2H.AutoSize = true;
            this.A2H.Location = new System.Drawing.Point(181, 9);
            this.A2H.Name = "A2H";
            this.A2H.Size = new System.Drawing.Size(47, 17);
            this.A2H.TabIndex = 10;
            this.A2H.Text = "Hold";
            this.A2H.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.A2H);
            this.panel3.Controls.Add(this.A2N);
            this.panel3.Controls.Add(this.A2Y);
            this.panel3.Location = new System.Drawing.Point(301, 68);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(277, 31);
            this.panel3.TabIndex = 11;
            // 
            // A2N
            // 
            this.A2N.AutoSize = true;
            this.A2N.Checked = true;
            this.A2N.Location = new System.Drawing.Point(103, 11);
            this.A2N.Name = "A2N";
            this.A2N.Size = new System.Drawing.Size(39, 17);
            this.A2N.TabIndex = 9;
            this.A2N.TabStop = true;
            this.A2N.Text = "No";
            this.A2N.UseVisualStyleBackColor = true;
            // 
            // A2Y
            // 
            this.A2Y.AutoSize = true;
            this.A2Y.Location = new System.Drawing.Point(11, 9);
            this.A2Y.Name = "A2Y";
            this.A2Y.Size = new System.Drawing.Size(43, 17);
            this.A2Y.TabIndex = 8;
            this.A2Y.Text = "Yes";
            this.A2Y.UseVisualStyleBackColor = true;
            // 
            // A3H
            // 
            this.A3H.AutoSize = true;
            this.A3H.Location = new System.Drawing.Point(181, 7);
            this.A3H.Name = "A3H";
            this.A3H.Size = new System.Drawing.Size(47, 17);
            this.A3H.TabIndex = 10;
            this.A3H.Text = "Hold";
            this.A3H.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.A3H);
            this.panel4.Controls.Add(this.A3N);
            this.panel4.Controls.Add(this.A3Y);
            this.panel4.Location = new System.Drawing.Point(301, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(277, 31);
            this.panel4.TabIndex = 12;
            // 
            // A3N
            // 
            this.A3N.AutoSize = true;
            this.A3N.Checked = true;
            this.A3N.Location = new System.Drawing.Point(103, 11);
            this.A3N.Name = "A3N";
            this.A3N.Size = new System.Drawing.Size(39, 17);
            this.A3N.TabIndex = 9;
            this.A3N.TabStop = true;
            this.A3N.Text = "No";
            this.A3N.UseVisualStyleBackColor = true;
            // 
            // A3Y
            // 
            this.A3Y.AutoSize = true;
            this.A3Y.Location = new System.Drawing.Point(11, 9);
            this.A3Y.Name = "A3Y";
            this.A3Y.Size = new System.Drawing.Size(43, 17);
            this.A3Y.TabIndex = 8;
            this.A3Y.Text = "Yes";
            this.A3Y.UseVisualStyleBackColor = true;
            // 
            // A4H1
            // 
            this.A4H1.AutoSize = true;
            this.A4H1.Location = new System.Drawing.Point(181, 9);
            this.A4H1.Name = "A4H1";
            this.A4H1.Size = new System.Drawing.Size(47, 17);
            this.A4H1.TabIndex = 10;
            this.A4H1.Text = "Hold";
            this.A4H1.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.A4H1);
            this.panel5.Controls.Add(this.A4N1);
            this.panel5.Controls.Add(this.A4Y1);
            this.panel5.Location = new System.Drawing.Point(301, 142);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(277, 31);
            this.panel5.TabIndex = 13;
            // 
            // A4N1
            // 
            this.A4N1.AutoSize = true;
            this.A4N1.Location = new System.Drawing.Point(103, 11);
            this.A4N1.Name = "A4N1";
            this.A4N1.Size = new System.Drawing.Size(39, 17);
            this.A4N1.TabIndex = 9;
            this.A4N1.Text = "No";
            this.A4N1.UseVisualStyleBackColor = true;
            // 
            // A4Y1
            // 
            this.A4Y1.AutoSize = true;
            this.A4Y1.Checked = true;
            this.A4Y1.Location = new System.Drawing.Point(11, 9);
            this.A4Y1.Name = "A4Y1";
            this.A4Y1.Size = new System.Drawing.Size(43, 17);
            this.A4Y1.TabIndex = 8;
            this.A4Y1.TabStop = true;
            this.A4Y1.Text = "Yes";
            this.A4Y1.UseVisualStyleBackColor = true;
            // 
            // A4H2
            // 
            this.A4H2.AutoSize = true;
            this.A4H2.Location = new System.Drawing.Point(181, 9);
            this.A4H2.Name = "A4H2";
            this.A4H2.Size = new System.Drawing.Size(47, 17);
            this.A4H2.TabIndex = 10;
            this.A4H2.Text = "Hold";
            this.A4H2.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.A4H2);
            this.panel6.Controls.Add(this.A4N2);
            this.panel6.Controls.Add(this.A4Y2);
            this.panel6.Location = new System.Drawing.Point(301, 174);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(277, 31);
            this.panel6.TabIndex = 14;
            // 
            // A4N2
            // 
            this.A4N2.AutoSize = true;
            this.A4N2.Location = new System.Drawing.Point(103, 11);
            this.A4N2.Name = "A4N2";
            this.A4N2.Size = new System.Drawing.Size(39, 17);
            this.A4N2.TabIndex = 9;
            this.A4N2.Text = "No";
            this.A4N2.UseVisualStyleBackColor = true;
            // 
            // A4Y2
            // 
            this.A4Y2.AutoSize = true;
            this.A4Y2.Checked = true;
            this.A4Y2.Location = new System.Drawing.Point(11, 9);
            this.A4Y2.Name = "A4Y2";
            this.A4Y2.Size = new System.Drawing.Size(43, 17);
            this.A4Y2.TabIndex = 8;
            this.A4Y2.TabStop = true;
            this.A4Y2.Text = "Yes";
            this.A4Y2.UseVisualStyleBackColor = true;
            // 
            // A5H
            // 
            this.A5H.AutoSize = true;
            this.A5H.Location = new System.Drawing.Point(181, 9);
            this.A5H.Name = "A5H";
            this.A5H.Size = new System.Drawing.Size(47, 17);
            this.A5H.TabIndex = 10;
            this.A5H.Text = "Hold";
            this.A5H.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.A5H);
            this.panel7.Controls.Add(this.A5N);
            this.panel7.Controls.Add(this.A5Y);
            this.panel7.Location = new System.Drawing.Point(301, 206);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(277, 31);
            this.panel7.TabIndex = 15;
            // 
            // A5N
            // 
            this.A5N.AutoSize = true;
            this.A5N.Checked = true;
            this.A5N.Location = new System.Drawing.Point(103, 11);
            this.A5N.Name = "A5N";
            this.A5N.Size = new System.Drawing.Size(39, 17);
            this.A5N.TabIndex = 9;
            this.A5N.TabStop = true;
            this.A5N.Text = "No";
            this.A5N.UseVisualStyleBackColor = true;
            // 
            // A5Y
            // 
            this.A5Y.AutoSize = true;
            this.A5Y.Location = new System.Drawing.Point(11, 9);
            this.A5Y.Name = "A5Y";
            this.A5Y.Size = new System.Drawing.Size(43, 17);
            this.A5Y.TabIndex = 8;
            this.A5Y.Text = "Yes";
            this.A5Y.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.AliceBlue;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 277);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "(B) POST CONTRACT REVIEW";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(18, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 18);
            this.label5.TabIndex = 17;
            this.label5.Text = "2)  Any ambiguous/unclear statement exist";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 109);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(283, 18);
            this.label6.TabIndex = 18;
            this.label6.Text = "3)   Any clarification sought, condition  stipulated";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(280, 15);
            this.label7.TabIndex = 19;
            this.label7.Text = "4) Capability exists to execute the order ";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(201, 185);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 17);
            this.label8.TabIndex = 20;
            this.label8.Text = "ii) Commercial";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(18, 218);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(280, 14);
            this.label9.TabIndex = 21;
            this.label9.Text = "5)  Clarifications sought from D&E";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 295);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Catagory /Module";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(18, 311);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(277, 28);
            this.label11.TabIndex = 23;
            this.label11.Text = "1)  Requirements in the order  tally with the quotation";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(42, 308);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0, 13);
            this.label12.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(201, 155);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "i) Technical";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(18, 243);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(280, 22);
            this.label14.TabIndex = 26;
            this.label14.Text = "6)  Applicability of CE Marking";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(42, 260);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(230, 14);
            this.label16.TabIndex = 28;
            this.label16.Text = "If 'yes' ,refer check list CR-01 attached";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.A6H);
            this.panel8.Controls.Add(this.A6N);
            this.panel8.Controls.Add(this.A6Y);
            this.panel8.Location = new System.Drawing.Point(301, 238);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(277, 31);
            this.panel8.TabIndex = 29;
            // 
            // A6H
            // 
            this.A6H.AutoSize = true;
            this.A6H.Location = new System.Drawing.Point(181, 9);
            this.A6H.Name = "A6H";
            this.A6H.Size = new System.Drawing.Size(47, 17);
            this.A6H.TabIndex = 10;
            this.A6H.Text = "Hold";
            this.A6H.UseVisualStyleBackColor = true;
            // 
            // A6N
            // 
            this.A6N.AutoSize = true;
            this.A6N.Checked = true;
            this.A6N.Location = new System.Drawing.Point(103, 11);
            this.A6N.Name = "A6N";
            this.A6N.Size = new System.Drawing.Size(39, 17);
            this.A6N.TabIndex = 9;
            this.A6N.TabStop = true;
            this.A6N.Text = "No";
            this.A6N.UseVisualStyleBackColor = true;
            // 
            // A6Y
            // 
            this.A6Y.AutoSize = true;
            this.A6Y.Location = new System.Drawing.Point(11, 9);
            this.A6Y.Name = "A6Y";
            this.A6Y.Size = new System.Drawing.Size(43, 17);
            this.A6Y.TabIndex = 8;
            this.A6Y.Text = "Yes";
            this.A6Y.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.B1H);
            this.panel9.Controls.Add(this.B1N);
            this.panel9.Controls.Add(this.B1Y);
            this.panel9.Location = new System.Drawing.Point(301, 298);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(277, 31);
            this.panel9.TabIndex = 30;
            // 
            // B1H
            // 
            this.B1H.AutoSize = true;
            this.B1H.Location = new System.Drawing.Point(181, 9);
            this.B1H.Name = "B1H";
            this.B1H.Size = new System.Drawing.Size(47, 17);
            this.B1H.TabIndex = 10;
            this.B1H.TabStop = true;
            this.B1H.Text = "Hold";
            this.B1H.UseVisualStyleBackColor = true;
            // 
            // B1N
            // 
            this.B1N.AutoSize = true;
            this.B1N.Location = new System.Drawing.Point(103, 9);
            this.B1N.Name = "B1N";
            this.B1N.Size = new System.Drawing.Size(39, 17);
            this.B1N.TabIndex = 9;
            this.B1N.TabStop = true;
            this.B1N.Text = "No";
            this.B1N.UseVisualStyleBackColor = true;
            // 
            // B1Y
            // 
            this.B1Y.AutoSize = true;
            this.B1Y.Location = new System.Drawing.Point(11, 9);
            this.B1Y.Name = "B1Y";
            this.B1Y.Size = new System.Drawing.Size(43, 17);
            this.B1Y.TabIndex = 8;
            this.B1Y.TabStop = true;
            this.B1Y.Text = "Yes";
            this.B1Y.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 340);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(157, 13);
            this.label17.TabIndex = 31;
            this.label17.Text = "2) Any clarifications / conditions";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(18, 372);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(170, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "3) Order acceptance can be given";
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.B2H);
            this.panel10.Controls.Add(this.B2N);
            this.panel10.Controls.Add(this.B2Y);
            this.panel10.Location = new System.Drawing.Point(301, 330);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(277, 31);
            this.panel10.TabIndex = 31;
            // 
            // B2H
            // 
            this.B2H.AutoSize = true;
            this.B2H.Location = new System.Drawing.Point(181, 6);
            this.B2H.Name = "B2H";
            this.B2H.Size = new System.Drawing.Size(47, 17);
            this.B2H.TabIndex = 10;
            this.B2H.TabStop = true;
            this.B2H.Text = "Hold";
            this.B2H.UseVisualStyleBackColor = true;
            // 
            // B2N
            // 
            this.B2N.AutoSize = true;
            this.B2N.Location = new System.Drawing.Point(103, 6);
            this.B2N.Name = "B2N";
            this.B2N.Size = new System.Drawing.Size(39, 17);
            this.B2N.TabIndex = 9;
            this.B2N.TabStop = true;
            this.B2N.Text = "No";
            this.B2N.UseVisualStyleBackColor = true;
            // 
            // B2Y
            // 
            this.B2Y.AutoSize = true;
            this.B2Y.Location = new System.Drawing.Point(11, 6);
            this.B2Y.Name = "B2Y";
            this.B2Y.Size = new System.Drawing.Size(43, 17);
            this.B2Y.TabIndex = 8;
            this.B2Y.TabStop = true;
            this.B2Y.Text = "Yes";
            this.B2Y.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.B3H);
            this.panel11.Controls.Add(this.B3N);
            this.panel11.Controls.Add(this.B3Y);
            this.panel11.Location = new System.Drawing.Point(301, 362);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(277, 31);
            this.panel11.TabIndex = 32;
            // 
            // B3H
            // 
            this.B3H.AutoSize = true;
            this.B3H.Location = new System.Drawing.Point(181, 6);
            this.B3H.Name = "B3H";
            this.B3H.Size = new System.Drawing.Size(47, 17);
            this.B3H.TabIndex = 10;
            this.B3H.TabStop = true;
            this.B3H.Text = "Hold";
            this.B3H.UseVisualStyleBackColor = true;
            // 
            // B3N
            // 
            this.B3N.AutoSize = true;
            this.B3N.Location = new System.Drawing.Point(103, 8);
            this.B3N.Name = "B3N";
            this.B3N.Size = new System.Drawing.Size(39, 17);
            this.B3N.TabIndex = 9;
            this.B3N.TabStop = true;
            this.B3N.Text = "No";
            this.B3N.UseVisualStyleBackColor = true;
            // 
            // B3Y
            // 
            this.B3Y.AutoSize = true;
            this.B3Y.Location = new System.Drawing.Point(11, 6);
            this.B3Y.Name = "B3Y";
            this.B3Y.Size = new System.Drawing.Size(43, 17);
            this.B3Y.TabIndex = 8;
            this.B3Y.TabStop = true;
            this.B3Y.Text = "Yes";
            this.B3Y.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 404);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(161, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "4)  Manufacturing can be started";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 436);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 13);
            this.label20.TabIndex = 34;
            this.label20.Text = "5)  CE Marking";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(18, 467);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(200, 13);
            this.label21.TabIndex = 35;
            this.label21.Text = "6)  Any special EMS/Safety requirements";
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.B4H);
            this.panel12.Controls.Add(this.B4N);
            this.panel12.Controls.Add(this.B4Y);
            this.panel12.Location = new System.Drawing.Point(301, 394);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(277, 31);
            this.panel12.TabIndex = 33;
            // 
            // B4H
            // 
            this.B4H.AutoSize = true;
            this.B4H.Location = new System.Drawing.Point(181, 6);
            this.B4H.Name = "B4H";
            this.B4H.Size = new System.Drawing.Size(47, 17);
            this.B4H.TabIndex = 10;
            this.B4H.TabStop = true;
            this.B4H.Text = "Hold";
            this.B4H.UseVisualStyleBackColor = true;
            // 
            // B4N
            // 
            this.B4N.AutoSize = true;
            this.B4N.Location = new System.Drawing.Point(103, 6);
            this.B4N.Name = "B4N";
            this.B4N.Size = new System.Drawing.Size(39, 17);
            this.B4N.TabIndex = 9;
            this.B4N.TabStop = true;
            this.B4N.Text = "No";
            this.B4N.UseVisualStyleBackColor = true;
            // 
            // B4Y
            // 
            this.B4Y.AutoSize = true;
            this.B4Y.Location = new System.Drawing.Point(11, 6);
            this.B4Y.Name = "B4Y";
            this.B4Y.Size = new System.Drawing.Size(43, 17);
            this.B4Y.TabIndex = 8;
            this.B4Y.TabStop = true;
            this.B4Y.Text = "Yes";
            this.B4Y.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.B5H);
            this.panel13.Controls.Add(this.B5N);
            this.panel13.Controls.Add(this.B5Y);
            this.panel13.Location = new System.Drawing.Point(301, 426);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(277, 31);
            this.panel13.TabIndex = 34;
            // 
            // B5H
            // 
            this.B5H.AutoSize = true;
            this.B5H.Location = new System.Drawing.Point(181, 6);
            this.B5H.Name = "B5H";
            this.B5H.Size = new System.Drawing.Size(47, 17);
            this.B5H.TabIndex = 10;
            this.B5H.TabStop = true;
            this.B5H.Text = "Hold";
            this.B5H.UseVisualStyleBackColor = true;
            // 
            // B5N
            // 
            this.B5N.AutoSize = true;
            this.B5N.Location = new System.Drawing.Point(103, 6);
            this.B5N.Name = "B5N";
            this.B5N.Size = new System.Drawing.Size(39, 17);
            this.B5N.TabIndex = 9;
            this.B5N.TabStop = true;
            this.B5N.Text = "No";
            this.B5N.UseVisualStyleBackColor = true;
            // 
            // B5Y
            // 
            this.B5Y.AutoSize = true;
            this.B5Y.Location = new System.Drawing.Point(11, 6);
            this.B5Y.Name = "B5Y";
            this.B5Y.Size = new System.Drawing.Size(43, 17);
            this.B5Y.TabIndex = 8;
            this.B5Y.TabStop = true;
            this.B5Y.Text = "Yes";
            this.B5Y.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.B6H);
            this.panel14.Controls.Add(this.B6N);
            this.panel14.Controls.Add(this.B6Y);
            this.panel14.Location = new System.Drawing.Point(301, 458);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(277, 31);
            this.panel14.TabIndex = 35;
            // 
            // B6H
            // 
            this.B6H.AutoSize = true;
            this.B6H.Location = new System.Drawing.Point(181, 6);
            this.B6H.Name = "B6H";
            this.B6H.Size = new System.Drawing.Size(47, 17);
            this.B6H.TabIndex = 10;
            this.B6H.TabStop = true;
            this.B6H.Text = "Hold";
            this.B6H.UseVisualStyleBackColor = true;
            // 
            // B6N
            // 
            this.B6N.AutoSize = true;
            this.B6N.Location = new System.Drawing.Point(103, 6);
            this.B6N.Name = "B6N";
            this.B6N.Size = new System.Drawing.Size(39, 17);
            this.B6N.TabIndex = 9;
            this.B6N.TabStop = true;
            this.B6N.Text = "No";
            this.B6N.UseVisualStyleBackColor = true;
            // 
            // B6Y
            // 
            this.B6Y.AutoSize = true;
            this.B6Y.Location = new System.Drawing.Point(11, 6);
            this.B6Y.Name = "B6Y";
            this.B6Y.Size = new System.Drawing.Size(43, 17);
            this.B6Y.TabIndex = 8;
            this.B6Y.TabStop = true;
            this.B6Y.Text = "Yes";
            this.B6Y.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(705, 486);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 36;
            this.btnOk.Text = "Report >>";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(786, 486);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 38;
            this.btnExit.Text = "Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // CotractReviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(873, 546);
            this.ControlBox = false;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "CotractReviewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.CotractReviewForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton A1H;
        private System.Windows.Forms.RadioButton A1N;
        private System.Windows.Forms.RadioButton A1Y;
        private System.Windows.Forms.RadioButton A2H;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton A2N;
        private System.Windows.Forms.RadioButton A2Y;
        private System.Windows.Forms.RadioButton A3H;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton A3N;
        private System.Windows.Forms.RadioButton A3Y;
        private System.Windows.Forms.RadioButton A4H1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton A4N1;
        private System.Windows.Forms.RadioButton A4Y1;
        private System.Windows.Forms.RadioButton A4H2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton A4N2;
        private System.Windows.Forms.RadioButton A4Y2;
        private System.Windows.Forms.RadioButton A5H;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton A5N;
        private System.Windows.Forms.RadioButton A5Y;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton A6H;
        private System.Windows.Forms.RadioButton A6N;
        private System.Windows.Forms.RadioButton A6Y;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.RadioButton B1H;
        private System.Windows.Forms.RadioButton B1N;
        private System.Windows.Forms.RadioButton B1Y;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton B2H;
        private System.Windows.Forms.RadioButton B2N;
        private System.Windows.Forms.RadioButton B2Y;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.RadioButton B3H;
        private System.Windows.Forms.RadioButton B3N;
        private System.Windows.Forms.RadioButton B3Y;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton B4H;
        private System.Windows.Forms.RadioButton B4N;
        private System.Windows.Forms.RadioButton B4Y;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.RadioButton B5H;
        private System.Windows.Forms.RadioButton B5N;
        private System.Windows.Forms.RadioButton B5Y;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.RadioButton B6H;
        private System.Windows.Forms.RadioButton B6N;
        private System.Windows.Forms.RadioButton B6Y;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnExit;
    }
}
