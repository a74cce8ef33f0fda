namespace AlvoTor
{
    partial class Forum
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label44 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtDataLink1 = new System.Windows.Forms.TextBox();
            this.txtDataLink2 = new System.Windows.Forms.TextBox();
            this.txtDataLink3 = new System.Windows.Forms.TextBox();
            this.txtDataLink4 = new System.Windows.Forms.TextBox();
            this.txtDataLink5 = new System.Windows.Forms.TextBox();
            this.lnkLblNext = new System.Windows.Forms.LinkLabel();
            this.txtDataLink6 = new System.Windows.Forms.TextBox();
            this.lnkLblQustn = new System.Windows.Forms.LinkLabel();
            this.panelQustn = new System.Windows.Forms.Panel();
            this.btnCloseQustn = new System.Windows.Forms.Button();
            this.btnClearQustn = new System.Windows.Forms.Button();
            this.txtSubjct = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPostedBy = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.btnPost = new System.Windows.Forms.Button();
            this.txtQuestion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelViewAll = new System.Windows.Forms.Panel();
            this.panelRply = new System.Windows.Forms.Panel();
            this.lblrplyQcode = new System.Windows.Forms.Label();
            this.btnCloseRply = new System.Windows.Forms.Button();
            this.btnRply = new System.Windows.Forms.Button();
            this.txtRplyAddress = new System.Windows.Forms.TextBox();
            this.txtRplyPostedBy = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRplyCommnt = new System.Windows.Forms.TextBox();
            this.rtbRply2 = new System.Windows.Forms.RichTextBox();
            this.rtbRply1 = new System.Windows.Forms.RichTextBox();
            this.lnkLblBackRply = new System.Windows.Forms.LinkLabel();
            this.lnkLblNextRply = new System.Windows.Forms.LinkLabel();
            this.lblRplyNo2 = new System.Windows.Forms.Label();
            this.lblRplyNo1 = new System.Windows.Forms.Label();
            this.lnkLblRply = new System.Windows.Forms.LinkLabel();
            this.lnlLblBackToMain = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.lblQcode1 = new System.Windows.Forms.Label();
            this.lblQcode2 = new System.Windows.Forms.Label();
            this.lblQcode3 = new System.Windows.Forms.Label();
            this.lblQcode4 = new System.Windows.Forms.Label();
            this.lblQcode5 = new System.Windows.Forms.Label();
            this.lblQcode6 = new System.Windows.Forms.Label();
            this.lnkLblBack = new System.Windows.Forms.LinkLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelQustn.SuspendLayout();
            this.panelViewAll.SuspendLayout();
            this.panelRply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(93)))), ((int)(((byte)(164)))));
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Location = new System.Drawing.Point(0, -1);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(871, 24);
            this.label44.TabIndex = 127;
            this.label44.Text = "FORUM";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(84, 33);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(713, 20);
            this.txtSearch.TabIndex = 128;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 129;
            this.label1.Text = "Searching for";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(803, 30);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(58, 23);
            this.btnSearch.TabIndex = 130;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtDataLink1
            // 
            this.txtDataLink1.BackColor = System.Drawing.Color.LightGray;
            this.txtDataLink1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtDataLink1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataLink1.ForeColor = System.Drawing.Color.Blue;
            this.txtDataLink1.Location = new System.Drawing.Point(84, 100);
            this.txtDataLink1.Multiline = true;
            this.txtDataLink1.Name = "txtDataLink1";
            this.txtDataLink1.ReadOnly = true;
            this.txtDataLink1.Size = new System.Drawing.Size(777, 56);
            this.txtDataLink1.TabIndex = 132;
            this.txtDataLink1.Click += new System.EventHandler(this.txtDataLink1_Click);
            // 
            // txtDataLink2
            // 
            this.txtDataLink2.BackColor = System.Drawing.Color.LightGray;
            this.txtDataLink2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtDataLink2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataLink2.ForeColor = System.Drawing.Color.Blue;
            this.txtDataLink2.Location = new System.Drawing.Point(84, 162);
            this.txtDataLink2.Multiline = true;
            this.txtDataLink2.Name = "txtDataLink2";
            this.txtDataLink2.ReadOnly = true;
            this.txtDataLink2.Size = new System.Drawing.Size(777, 56);
            this.txtDataLink2.TabIndex = 133;
            this.txtDataLink2.Click += new System.EventHandler(this.txtDataLink2_Click);
            // 
            // txtDataLink3
            // 
            this.txtDataLink3.BackColor = System.Drawing.Color.LightGray;
            this.txtDataLink3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtDataLink3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataLink3.ForeColor = System.Drawing.Color.Blue;
            this.txtDataLink3.Location = new System.Drawing.Point(84, 224);
            this.txtDataLink3.Multiline = true;
            this.txtDataLink3.Name = "txtDataLink3";
            this.txtDataLink3.ReadOnly = true;
            this.txtDataLink3.Size = new System.Drawing.Size(777, 56);
            this.txtDataLink3.TabIndex = 134;
            this.txtDataLink3.Click += new System.EventHandler(this.txtDataLink3_Click);
            // 
            // txtDataLink4
            // 
            this.txtDataLink4.BackColor = System.Drawing.Color.LightGray;
            this.txtDataLink4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtDataLink4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataLink4.ForeColor = System.Drawing.Color.Blue;
            this.txtDataLink4.Location = new System.Drawing.Point(84, 286);
            this.txtDataLink4.Multiline = true;
            this.txtDataLink4.Name = "txtDataLink4";
            this.txtDataLink4.ReadOnly = true;
            this.txtDataLink4.Size = new System.Drawing.Size(777, 56);
            this.txtDataLink4.TabIndex = 135;
            this.txtDataLink4.Click += new System.EventHandler(this.txtDataLink4_Click);
            // 
            // txtDataLink5
            // 
            this.txtDataLink5.BackColor = System.Drawing.Color.LightGray;
            this.txtDataLink5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtDataLink5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataLink5.ForeColor = System.Drawing.Color.Blue;
            this.txtDataLink5.Location = new System.Drawing.Point(84, 349);
            this.txtDataLink5.Multiline = true;
            this.txtDataLink5.Name = "txtDataLink5";
            this.txtDataLink5.ReadOnly = true;
            this.txtDataLink5.Size = new System.Drawing.Size(777, 56);
            this.txtDataLink5.TabIndex = 136;
            this.txtDataLink5.Click += new System.EventHandler(this.txtDataLink5_Click);
            // 
            // lnkLblNext
            // 
            this.lnkLblNext.AutoSize = true;
            this.lnkLblNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLblNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblNext.Location = new System.Drawing.Point(801, 475);
            this.lnkLblNext.Name = "lnkLblNext";
            this.lnkLblNext.Size = new System.Drawing.Size(51, 13);
            this.lnkLblNext.TabIndex = 137;
            this.lnkLblNext.TabStop = true;
            this.lnkLblNext.Text = "Next >>";
            this.lnkLblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblNext_LinkClicked);
            // 
            // txtDataLink6
            // 
            this.txtDataLink6.BackColor = System.Drawing.Color.LightGray;
            this.txtDataLink6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtDataLink6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataLink6.ForeColor = System.Drawing.Color.Blue;
            this.txtDataLink6.Location = new System.Drawing.Point(84, 411);
            this.txtDataLink6.Multiline = true;
            this.txtDataLink6.Name = "txtDataLink6";
            this.txtDataLink6.ReadOnly = true;
            this.txtDataLink6.Size = new System.Drawing.Size(777, 56);
            this.txtDataLink6.TabIndex = 138;
            this.txtDataLink6.Click += new System.EventHandler(this.txtDataLink6_Click);
            // 
            // lnkLblQustn
            // 
            this.lnkLblQustn.AutoSize = true;
            this.lnkLblQustn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLblQustn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblQustn.Location = new System.Drawing.Point(650, 67);
            this.lnkLblQustn.Name = "lnkLblQustn";
            this.lnkLblQustn.Size = new System.Drawing.Size(187, 13);
            this.lnkLblQustn.TabIndex = 139;
            this.lnkLblQustn.TabStop = true;
            this.lnkLblQustn.Text = "Click here to post your question";
            this.lnkLblQustn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblQustn_LinkClicked);
            // 
            // panelQustn
            // 
            this.panelQustn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelQustn.Controls.Add(this.btnCloseQustn);
            this.panelQustn.Controls.Add(this.btnClearQustn);
            this.panelQustn.Controls.Add(this.txtSubjct);
            this.panelQustn.Controls.Add(this.label5);
            this.panelQustn.Controls.Add(this.txtPostedBy);
            this.panelQustn.Controls.Add(this.label4);
            this.panelQustn.Controls.Add(this.label3);
            this.panelQustn.Controls.Add(this.txtAddress);
            this.panelQustn.Controls.Add(this.btnPost);
            this.panelQustn.Controls.Add(this.txtQuestion);
            this.panelQustn.Controls.Add(this.label2);
            this.panelQustn.Location = new System.Drawing.Point(-142, 127);
            this.panelQustn.Name = "panelQustn";
            this.panelQustn.Size = new System.Drawing.Size(851, 479);
            this.panelQustn.TabIndex = 140;
            // 
            // btnCloseQustn
            // 
            this.btnCloseQustn.Location = new System.Drawing.Point(220, 358);
            this.btnCloseQustn.Name = "btnCloseQustn";
            this.btnCloseQustn.Size = new System.Drawing.Size(43, 23);
            this.btnCloseQustn.TabIndex = 151;
            this.btnCloseQustn.Text = "Close";
            this.btnCloseQustn.UseVisualStyleBackColor = true;
            this.btnCloseQustn.Click += new System.EventHandler(this.btnCloseQustn_Click);
            // 
            // btnClearQustn
            // 
            this.btnClearQustn.Location = new System.Drawing.Point(174, 358);
            this.btnClearQustn.Name = "btnClearQustn";
            this.btnClearQustn.Size = new System.Drawing.Size(43, 23);
            this.btnClearQustn.TabIndex = 150;
            this.btnClearQustn.Text = "Clear";
            this.btnClearQustn.UseVisualStyleBackColor = true;
            this.btnClearQustn.Click += new System.EventHandler(this.btnClearQustn_Click);
            // 
            // txtSubjct
            // 
            this.txtSubjct.Location = new System.Drawing.Point(129, 46);
            this.txtSubjct.Multiline = true;
            this.txtSubjct.Name = "txtSubjct";
            this.txtSubjct.Size = new System.Drawing.Size(667, 30);
            this.txtSubjct.TabIndex = 149;
            this.txtSubjct.TextChanged += new System.EventHandler(this.txtSubjct_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 148;
            this.label5.Text = "Subject";
            // 
            // txtPostedBy
            // 
            this.txtPostedBy.BackColor = System.Drawing.Color.White;
            this.txtPostedBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPostedBy.Location = new System.Drawing.Point(129, 263);
            this.txtPostedBy.Name = "txtPostedBy";
            this.txtPostedBy.ReadOnly = true;
            this.txtPostedBy.Size = new System.Drawing.Size(433, 20);
            this.txtPostedBy.TabIndex = 147;
            this.txtPostedBy.TextChanged += new System.EventHandler(this.txtPostedBy_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 266);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 146;
            this.label4.Text = "Posted By";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 290);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 13);
            this.label3.TabIndex = 145;
            this.label3.Text = "Address / Designation";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(129, 287);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(433, 65);
            this.txtAddress.TabIndex = 144;
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(129, 358);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(43, 23);
            this.btnPost.TabIndex = 143;
            this.btnPost.Text = "Post";
            this.btnPost.UseVisualStyleBackColor = true;
            this.btnPost.Click += new System.EventHandler(this.btnPost_Click);
            // 
            // txtQuestion
            // 
            this.txtQuestion.Location = new System.Drawing.Point(129, 79);
            this.txtQuestion.Multiline = true;
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtQuestion.Size = new System.Drawing.Size(667, 180);
            this.txtQuestion.TabIndex = 142;
            this.txtQuestion.TextChanged += new System.EventHandler(this.txtQuestion_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 141;
            this.label2.Text = "Body";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(803, 493);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(58, 23);
            this.btnClose.TabIndex = 141;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelViewAll
            // 
            this.panelViewAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelViewAll.Controls.Add(this.panelRply);
            this.panelViewAll.Controls.Add(this.rtbRply2);
            this.panelViewAll.Controls.Add(this.rtbRply1);
            this.panelViewAll.Controls.Add(this.lnkLblBackRply);
            this.panelViewAll.Controls.Add(this.lnkLblNextRply);
            this.panelViewAll.Controls.Add(this.lblRplyNo2);
            this.panelViewAll.Controls.Add(this.lblRplyNo1);
            this.panelViewAll.Controls.Add(this.lnkLblRply);
            this.panelViewAll.Controls.Add(this.lnlLblBackToMain);
            this.panelViewAll.Controls.Add(this.label7);
            this.panelViewAll.Controls.Add(this.lblSubject);
            this.panelViewAll.Location = new System.Drawing.Point(-131, 70);
            this.panelViewAll.Name = "panelViewAll";
            this.panelViewAll.Size = new System.Drawing.Size(855, 485);
            this.panelViewAll.TabIndex = 142;
            this.panelViewAll.Click += new System.EventHandler(this.panelViewAll_Click);
            // 
            // panelRply
            // 
            this.panelRply.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelRply.Controls.Add(this.lblrplyQcode);
            this.panelRply.Controls.Add(this.btnCloseRply);
            this.panelRply.Controls.Add(this.btnRply);
            this.panelRply.Controls.Add(this.txtRplyAddress);
            this.panelRply.Controls.Add(this.txtRplyPostedBy);
            this.panelRply.Controls.Add(this.label10);
            this.panelRply.Controls.Add(this.label9);
            this.panelRply.Controls.Add(this.label8);
            this.panelRply.Controls.Add(this.txtRplyCommnt);
            this.panelRply.Location = new System.Drawing.Point(24, 100);
            this.panelRply.Name = "panelRply";
            this.panelRply.Size = new System.Drawing.Size(654, 320);
            this.panelRply.TabIndex = 146;
            // 
            // lblrplyQcode
            // 
            this.lblrplyQcode.AutoSize = true;
            this.lblrplyQcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblrplyQcode.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblrplyQcode.Location = new System.Drawing.Point(306, 248);
            this.lblrplyQcode.Name = "lblrplyQcode";
            this.lblrplyQcode.Size = new System.Drawing.Size(14, 13);
            this.lblrplyQcode.TabIndex = 155;
            this.lblrplyQcode.Text = "1";
            this.lblrplyQcode.Visible = false;
            // 
            // btnCloseRply
            // 
            this.btnCloseRply.Location = new System.Drawing.Point(211, 243);
            this.btnCloseRply.Name = "btnCloseRply";
            this.btnCloseRply.Size = new System.Drawing.Size(75, 23);
            this.btnCloseRply.TabIndex = 151;
            this.btnCloseRply.Text = "close";
            this.btnCloseRply.UseVisualStyleBackColor = true;
            this.btnCloseRply.Click += new System.EventHandler(this.btnCloseRply_Click);
            // 
            // btnRply
            // 
            this.btnRply.Location = new System.Drawing.Point(130, 243);
            this.btnRply.Name = "btnRply";
            this.btnRply.Size = new System.Drawing.Size(75, 23);
            this.btnRply.TabIndex = 147;
            this.btnRply.Text = "Post";
            this.btnRply.UseVisualStyleBackColor = true;
            this.btnRply.Click += new System.EventHandler(this.btnRply_Click);
            // 
            // txtRplyAddress
            // 
            this.txtRplyAddress.Location = new System.Drawing.Point(130, 186);
            this.txtRplyAddress.Multiline = true;
            this.txtRplyAddress.Name = "txtRplyAddress";
            this.txtRplyAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRplyAddress.Size = new System.Drawing.Size(475, 54);
            this.txtRplyAddress.TabIndex = 150;
            // 
            // txtRplyPostedBy
            // 
            this.txtRplyPostedBy.BackColor = System.Drawing.Color.White;
            this.txtRplyPostedBy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRplyPostedBy.Location = new System.Drawing.Point(130, 163);
            this.txtRplyPostedBy.Name = "txtRplyPostedBy";
            this.txtRplyPostedBy.ReadOnly = true;
            this.txtRplyPostedBy.Size = new System.Drawing.Size(475, 20);
            this.txtRplyPostedBy.TabIndex = 149;
            this.txtRplyPostedBy.TextChanged += new System.EventHandler(this.txtRplyPostedBy_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 189);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 13);
            this.label10.TabIndex = 148;
            this.label10.Text = "Address / Designation";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 166);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 147;
            this.label9.Text = "posted By";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 146;
            this.label8.Text = "Comment";
            // 
            // txtRplyCommnt
            // 
            this.txtRplyCommnt.Location = new System.Drawing.Point(130, 40);
            this.txtRplyCommnt.Multiline = true;
            this.txtRplyCommnt.Name = "txtRplyCommnt";
            this.txtRplyCommnt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRplyCommnt.Size = new System.Drawing.Size(475, 120);
            this.txtRplyCommnt.TabIndex = 145;
            this.txtRplyCommnt.TextChanged += new System.EventHandler(this.txtRplyCommnt_TextChanged);
            // 
            // rtbRply2
            // 
            this.rtbRply2.Location = new System.Drawing.Point(24, 293);
            this.rtbRply2.Name = "rtbRply2";
            this.rtbRply2.ReadOnly = true;
            this.rtbRply2.Size = new System.Drawing.Size(811, 122);
            this.rtbRply2.TabIndex = 158;
            this.rtbRply2.Text = "";
            // 
            // rtbRply1
            // 
            this.rtbRply1.Location = new System.Drawing.Point(24, 150);
            this.rtbRply1.Name = "rtbRply1";
            this.rtbRply1.ReadOnly = true;
            this.rtbRply1.Size = new System.Drawing.Size(811, 122);
            this.rtbRply1.TabIndex = 157;
            this.rtbRply1.Text = "";
            // 
            // lnkLblBackRply
            // 
            this.lnkLblBackRply.AutoSize = true;
            this.lnkLblBackRply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLblBackRply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblBackRply.Location = new System.Drawing.Point(649, 428);
            this.lnkLblBackRply.Name = "lnkLblBackRply";
            this.lnkLblBackRply.Size = new System.Drawing.Size(50, 13);
            this.lnkLblBackRply.TabIndex = 156;
            this.lnkLblBackRply.TabStop = true;
            this.lnkLblBackRply.Text = "<<Back";
            this.lnkLblBackRply.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblBackRply_LinkClicked);
            // 
            // lnkLblNextRply
            // 
            this.lnkLblNextRply.AutoSize = true;
            this.lnkLblNextRply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLblNextRply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblNextRply.Location = new System.Drawing.Point(765, 428);
            this.lnkLblNextRply.Name = "lnkLblNextRply";
            this.lnkLblNextRply.Size = new System.Drawing.Size(51, 13);
            this.lnkLblNextRply.TabIndex = 155;
            this.lnkLblNextRply.TabStop = true;
            this.lnkLblNextRply.Text = "Next >>";
            this.lnkLblNextRply.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblNextRply_LinkClicked);
            // 
            // lblRplyNo2
            // 
            this.lblRplyNo2.AutoSize = true;
            this.lblRplyNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRplyNo2.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblRplyNo2.Location = new System.Drawing.Point(21, 277);
            this.lblRplyNo2.Name = "lblRplyNo2";
            this.lblRplyNo2.Size = new System.Drawing.Size(54, 13);
            this.lblRplyNo2.TabIndex = 154;
            this.lblRplyNo2.Text = "Reply 2:";
            // 
            // lblRplyNo1
            // 
            this.lblRplyNo1.AutoSize = true;
            this.lblRplyNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRplyNo1.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblRplyNo1.Location = new System.Drawing.Point(21, 135);
            this.lblRplyNo1.Name = "lblRplyNo1";
            this.lblRplyNo1.Size = new System.Drawing.Size(54, 13);
            this.lblRplyNo1.TabIndex = 150;
            this.lblRplyNo1.Text = "Reply 1:";
            // 
            // lnkLblRply
            // 
            this.lnkLblRply.AutoSize = true;
            this.lnkLblRply.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLblRply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblRply.Location = new System.Drawing.Point(21, 439);
            this.lnkLblRply.Name = "lnkLblRply";
            this.lnkLblRply.Size = new System.Drawing.Size(164, 13);
            this.lnkLblRply.TabIndex = 148;
            this.lnkLblRply.TabStop = true;
            this.lnkLblRply.Text = "Click here to post your Rply";
            this.lnkLblRply.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblRply_LinkClicked);
            // 
            // lnlLblBackToMain
            // 
            this.lnlLblBackToMain.AutoSize = true;
            this.lnlLblBackToMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnlLblBackToMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnlLblBackToMain.Location = new System.Drawing.Point(4, 4);
            this.lnlLblBackToMain.Name = "lnlLblBackToMain";
            this.lnlLblBackToMain.Size = new System.Drawing.Size(54, 13);
            this.lnlLblBackToMain.TabIndex = 147;
            this.lnlLblBackToMain.TabStop = true;
            this.lnlLblBackToMain.Text = "<< Back";
            this.lnlLblBackToMain.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnlLblBackToMain_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Maroon;
            this.label7.Location = new System.Drawing.Point(0, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 144;
            this.label7.Text = "Subject : ";
            // 
            // lblSubject
            // 
            this.lblSubject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.ForeColor = System.Drawing.Color.Maroon;
            this.lblSubject.Location = new System.Drawing.Point(58, 24);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(787, 104);
            this.lblSubject.TabIndex = 143;
            this.lblSubject.Text = "label6";
            // 
            // lblQcode1
            // 
            this.lblQcode1.AutoSize = true;
            this.lblQcode1.Location = new System.Drawing.Point(12, 109);
            this.lblQcode1.Name = "lblQcode1";
            this.lblQcode1.Size = new System.Drawing.Size(35, 13);
            this.lblQcode1.TabIndex = 143;
            this.lblQcode1.Text = "label6";
            this.lblQcode1.Visible = false;
            // 
            // lblQcode2
            // 
            this.lblQcode2.AutoSize = true;
            this.lblQcode2.Location = new System.Drawing.Point(12, 174);
            this.lblQcode2.Name = "lblQcode2";
            this.lblQcode2.Size = new System.Drawing.Size(41, 13);
            this.lblQcode2.TabIndex = 144;
            this.lblQcode2.Text = "label12";
            this.lblQcode2.Visible = false;
            // 
            // lblQcode3
            // 
            this.lblQcode3.AutoSize = true;
            this.lblQcode3.Location = new System.Drawing.Point(12, 242);
            this.lblQcode3.Name = "lblQcode3";
            this.lblQcode3.Size = new System.Drawing.Size(41, 13);
            this.lblQcode3.TabIndex = 145;
            this.lblQcode3.Text = "label13";
            this.lblQcode3.Visible = false;
            // 
            // lblQcode4
            // 
            this.lblQcode4.AutoSize = true;
            this.lblQcode4.Location = new System.Drawing.Point(12, 310);
            this.lblQcode4.Name = "lblQcode4";
            this.lblQcode4.Size = new System.Drawing.Size(41, 13);
            this.lblQcode4.TabIndex = 146;
            this.lblQcode4.Text = "label15";
            this.lblQcode4.Visible = false;
            // 
            // lblQcode5
            // 
            this.lblQcode5.AutoSize = true;
            this.lblQcode5.Location = new System.Drawing.Point(12, 374);
            this.lblQcode5.Name = "lblQcode5";
            this.lblQcode5.Size = new System.Drawing.Size(41, 13);
            this.lblQcode5.TabIndex = 147;
            this.lblQcode5.Text = "label16";
            this.lblQcode5.Visible = false;
            // 
            // lblQcode6
            // 
            this.lblQcode6.AutoSize = true;
            this.lblQcode6.Location = new System.Drawing.Point(12, 426);
            this.lblQcode6.Name = "lblQcode6";
            this.lblQcode6.Size = new System.Drawing.Size(41, 13);
            this.lblQcode6.TabIndex = 148;
            this.lblQcode6.Text = "label17";
            this.lblQcode6.Visible = false;
            // 
            // lnkLblBack
            // 
            this.lnkLblBack.AutoSize = true;
            this.lnkLblBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkLblBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLblBack.Location = new System.Drawing.Point(702, 475);
            this.lnkLblBack.Name = "lnkLblBack";
            this.lnkLblBack.Size = new System.Drawing.Size(54, 13);
            this.lnkLblBack.TabIndex = 149;
            this.lnkLblBack.TabStop = true;
            this.lnkLblBack.Text = "<< Back";
            this.lnkLblBack.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLblBack_LinkClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Forum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(867, 546);
            this.ControlBox = false;
            this.Controls.Add(this.panelViewAll);
            this.Controls.Add(this.panelQustn);
            this.Controls.Add(this.lnkLblBack);
            this.Controls.Add(this.lblQcode6);
            this.Controls.Add(this.lblQcode5);
            this.Controls.Add(this.lblQcode4);
            this.Controls.Add(this.lblQcode3);
            this.Controls.Add(this.lblQcode2);
            this.Controls.Add(this.lblQcode1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lnkLblQustn);
            this.Controls.Add(this.txtDataLink6);
            this.Controls.Add(this.lnkLblNext);
            this.Controls.Add(this.txtDataLink5);
            this.Controls.Add(this.txtDataLink4);
            this.Controls.Add(this.txtDataLink3);
            this.Controls.Add(this.txtDataLink2);
            this.Controls.Add(this.txtDataLink1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label44);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(138, 0);
            this.Name = "Forum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Forum_Load);
            this.panelQustn.ResumeLayout(false);
            this.panelQustn.PerformLayout();
            this.panelViewAll.ResumeLayout(false);
            this.panelViewAll.PerformLayout();
            this.panelRply.ResumeLayout(false);
            this.panelRply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtDataLink1;
        private System.Windows.Forms.TextBox txtDataLink2;
        private System.Windows.Forms.TextBox txtDataLink3;
        private System.Windows.Forms.TextBox txtDataLink4;
        private System.Windows.Forms.TextBox txtDataLink5;
        private System.Windows.Forms.LinkLabel lnkLblNext;
        private System.Windows.Forms.TextBox txtDataLink6;
        private System.Windows.Forms.LinkLabel lnkLblQustn;
        private System.Windows.Forms.Panel panelQustn;
        private System.Windows.Forms.TextBox txtPostedBy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Button btnPost;
        private System.Windows.Forms.TextBox txtQuestion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSubjct;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnCloseQustn;
        private System.Windows.Forms.Button btnClearQustn;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panelViewAll;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Panel panelRply;
        private System.Windows.Forms.TextBox txtRplyPostedBy;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRplyCommnt;
        private System.Windows.Forms.Button btnRply;
        private System.Windows.Forms.TextBox txtRplyAddress;
        private System.Windows.Forms.LinkLabel lnlLblBackToMain;
        private System.Windows.Forms.Button btnCloseRply;
        private System.Windows.Forms.LinkLabel lnkLblRply;
        private System.Windows.Forms.Label lblRplyNo1;
        private System.Windows.Forms.LinkLabel lnkLblNextRply;
        private System.Windows.Forms.Label lblRplyNo2;
        private System.Windows.Forms.Label lblQcode1;
        private System.Windows.Forms.Label lblQcode2;
        private System.Windows.Forms.Label lblQcode3;
        private System.Windows.Forms.Label lblQcode4;
        private System.Windows.Forms.Label lblQcode5;
        private System.Windows.Forms.Label lblQcode6;
        private System.Windows.Forms.LinkLabel lnkLblBack;
        private System.Windows.Forms.LinkLabel lnkLblBackRply;
        private System.Windows.Forms.Label lblrplyQcode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.RichTextBox rtbRply2;
        private System.Windows.Forms.RichTextBox rtbRply1;
    }
}
