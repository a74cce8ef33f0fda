namespace AlvoTor
{
    public partial class TDCurve : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DateTimePicker dtpRevision;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.Button btnPainting;
        private System.Windows.Forms.Label lblItemId;
        private System.Windows.Forms.Button btnCurve;
        private System.Windows.Forms.ListView lvAccessIndex;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txtSPC5;
        private System.Windows.Forms.TextBox txtSPC4;
        private System.Windows.Forms.TextBox txtSPC3;
        private System.Windows.Forms.TextBox txtSPC2;
        private System.Windows.Forms.TextBox txtSPC1;
        private System.Windows.Forms.Button btnCodification;
        private System.Windows.Forms.TextBox txtAct;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAccessories;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnSaveCodification;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnDrawing;
        private System.Windows.Forms.Button btnSaveNotes;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox rtbFactoryNote;
        private System.Windows.Forms.TextBox txtBonnetCode;
        private System.Windows.Forms.TextBox txtDrawingRevNo;
        private System.Windows.Forms.Label lblDrawingRevNo;
        private System.Windows.Forms.CheckBox chkDrawingRev;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpDrawngRevDate;
        private System.Windows.Forms.Label lblCodification;
        private System.Windows.Forms.Button btnNext;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape3;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape4;
        private Explorer ex;
        private ClassBase objBase;
        private ClassGeneral objGeneral;
        private System.Data.OleDb.OleDbConnection con;
        private int upSpecOrd;
        private string DRGSPECIALCODE;
        private string tempbodyheight;
        private string vSoNo;
        private string DWgSoNo;
        private string vPoNo;
        private string DWGPONo;
        private string vEnqRef;
        private string vEnqRefDate;
        private string vQtnDate;
        private string vCustFullname;
        private string strExpander1Picture;
        private string dblESCh1;
        private string dblERat1;
        private string dblEEndC1;
        private string strExpander2Picture;
        private string dblESCh2;
        private string dblERat2;
        private string dblEEndC2;
        private string strExpander3Picture;
        private string dblESCh3;
        private string dblERat3;
        private string dblEEndC3;
        private string strExpander4Picture;
        private string dblExpander5;
        private string strExpander5Picture;
        private string dblReducer1;
        private string strreducer1Picture;
        private string LnpExpRedPresent;
        private string vDimExpStdSize;
        private string vDimExpSizeTo;
        private string vDimRedStdSize;
        private string vDimRedSizefrom;
        private string vDimExpEndToEnd;
        private string vDimRedEndToEnd;
        private string vDimCFEndToEnd;
        private string vDimLNEndToEnd;
        private string vDimWeldEndValueA;
        private string vDimWeldEndValueB;
        private string vDimWeldEndsocketDEPTH;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtpRevision = new System.Windows.Forms.DateTimePicker();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.btnPainting = new System.Windows.Forms.Button();
            this.lblItemId = new System.Windows.Forms.Label();
            this.btnCurve = new System.Windows.Forms.Button();
            this.lvAccessIndex = new System.Windows.Forms.ListView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtSPC5 = new System.Windows.Forms.TextBox();
            this.txtSPC4 = new System.Windows.Forms.TextBox();
            this.txtSPC3 = new System.Windows.Forms.TextBox();
            this.txtSPC2 = new System.Windows.Forms.TextBox();
            this.txtSPC1 = new System.Windows.Forms.TextBox();
            this.btnCodification = new System.Windows.Forms.Button();
            this.txtAct = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAccessories = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSaveCodification = new System.Windows.Forms.Button();
            this.btnDrawing = new System.Windows.Forms.Button();
            this.btnSaveNotes = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.rtbFactoryNote = new System.Windows.Forms.RichTextBox();
            this.txtBonnetCode = new System.Windows.Forms.TextBox();
            this.txtDrawingRevNo = new System.Windows.Forms.TextBox();
            this.lblDrawingRevNo = new System.Windows.Forms.Label();
            this.chkDrawingRev = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpDrawngRevDate = new System.Windows.Forms.DateTimePicker();
            this.lblCodification = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.rectangleShape3 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.rectangleShape4 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.lblFormCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFormCaption.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Location = new System.Drawing.Point(0, 0);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(794, 23);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "Drawing / Curve";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblItemId
            // 
            this.lblItemId.AutoSize = true;
            this.lblItemId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(164)))));
            this.lblItemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemId.ForeColor = System.Drawing.Color.White;
            this.lblItemId.Location = new System.Drawing.Point(560, 6);
            this.lblItemId.Name = "lblItemId";
            this.lblItemId.TabIndex = 1;
            this.lblItemId.Text = "lblItemId";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.LightGray;
            this.panel5.Controls.Add(this.lblCodification);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.txtAct);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.txtSPC1);
            this.panel5.Controls.Add(this.txtSPC2);
            this.panel5.Controls.Add(this.txtSPC3);
            this.panel5.Controls.Add(this.txtSPC4);
            this.panel5.Controls.Add(this.txtSPC5);
            this.panel5.Controls.Add(this.txtBonnetCode);
            this.panel5.Controls.Add(this.txtAccessories);
            this.panel5.Controls.Add(this.btnCodification);
            this.panel5.Controls.Add(this.btnSaveCodification);
            this.panel5.Controls.Add(this.shapeContainer2);
            this.panel5.Location = new System.Drawing.Point(20, 40);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(754, 145);
            this.panel5.TabIndex = 2;
            // 
            // lblCodification
            // 
            this.lblCodification.AutoSize = true;
            this.lblCodification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodification.Location = new System.Drawing.Point(10, 8);
            this.lblCodification.Name = "lblCodification";
            this.lblCodification.TabIndex = 0;
            this.lblCodification.Text = "Codification";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 36);
            this.label6.Name = "label6";
            this.label6.TabIndex = 1;
            this.label6.Text = "Actuator";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(130, 36);
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            this.label7.Text = "Valve Code";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(285, 36);
            this.label8.Name = "label8";
            this.label8.TabIndex = 3;
            this.label8.Text = "Bonnet";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(340, 36);
            this.label9.Name = "label9";
            this.label9.TabIndex = 4;
            this.label9.Text = "Accessories";
            // 
            // txtAct
            // 
            this.txtAct.Location = new System.Drawing.Point(20, 55);
            this.txtAct.Name = "txtAct";
            this.txtAct.Size = new System.Drawing.Size(90, 20);
            this.txtAct.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(113, 58);
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            this.label5.Text = "-";
            // 
            // txtSPC1
            // 
            this.txtSPC1.Location = new System.Drawing.Point(130, 55);
            this.txtSPC1.MaxLength = 1;
            this.txtSPC1.Name = "txtSPC1";
            this.txtSPC1.Size = new System.Drawing.Size(25, 20);
            this.txtSPC1.TabIndex = 7;
            this.txtSPC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSPC2
            // 
            this.txtSPC2.Location = new System.Drawing.Point(160, 55);
            this.txtSPC2.MaxLength = 1;
            this.txtSPC2.Name = "txtSPC2";
            this.txtSPC2.Size = new System.Drawing.Size(25, 20);
            this.txtSPC2.TabIndex = 8;
            this.txtSPC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSPC3
            // 
            this.txtSPC3.Location = new System.Drawing.Point(190, 55);
            this.txtSPC3.MaxLength = 1;
            this.txtSPC3.Name = "txtSPC3";
            this.txtSPC3.Size = new System.Drawing.Size(25, 20);
            this.txtSPC3.TabIndex = 9;
            this.txtSPC3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSPC4
            // 
            this.txtSPC4.Location = new System.Drawing.Point(220, 55);
            this.txtSPC4.MaxLength = 1;
            this.txtSPC4.Name = "txtSPC4";
            this.txtSPC4.Size = new System.Drawing.Size(25, 20);
            this.txtSPC4.TabIndex = 10;
            this.txtSPC4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSPC5
            // 
            this.txtSPC5.Location = new System.Drawing.Point(250, 55);
            this.txtSPC5.MaxLength = 1;
            this.txtSPC5.Name = "txtSPC5";
            this.txtSPC5.Size = new System.Drawing.Size(25, 20);
            this.txtSPC5.TabIndex = 11;
            this.txtSPC5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBonnetCode
            // 
            this.txtBonnetCode.Location = new System.Drawing.Point(285, 55);
            this.txtBonnetCode.MaxLength = 2;
            this.txtBonnetCode.Name = "txtBonnetCode";
            this.txtBonnetCode.Size = new System.Drawing.Size(40, 20);
            this.txtBonnetCode.TabIndex = 12;
            this.txtBonnetCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAccessories
            // 
            this.txtAccessories.Location = new System.Drawing.Point(340, 55);
            this.txtAccessories.Name = "txtAccessories";
            this.txtAccessories.Size = new System.Drawing.Size(390, 20);
            this.txtAccessories.TabIndex = 13;
            // 
            // rectangleShape4
            // 
            this.rectangleShape4.BorderColor = System.Drawing.Color.Gray;
            this.rectangleShape4.Location = new System.Drawing.Point(10, 28);
            this.rectangleShape4.Name = "rectangleShape4";
            this.rectangleShape4.Size = new System.Drawing.Size(730, 62);
            // 
            // shapeContainer2
            // 
            this.shapeContainer2.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.rectangleShape4 });
            this.shapeContainer2.Size = new System.Drawing.Size(754, 145);
            this.shapeContainer2.TabIndex = 16;
            this.shapeContainer2.TabStop = false;
            // 
            // btnCodification
            // 
            this.btnCodification.BackColor = System.Drawing.Color.LightGray;
            this.btnCodification.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnCodification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCodification.ForeColor = System.Drawing.Color.Black;
            this.btnCodification.Location = new System.Drawing.Point(20, 105);
            this.btnCodification.Name = "btnCodification";
            this.btnCodification.Size = new System.Drawing.Size(100, 23);
            this.btnCodification.TabIndex = 14;
            this.btnCodification.Text = "Codify";
            this.btnCodification.UseVisualStyleBackColor = false;
            this.btnCodification.Click += new System.EventHandler(this.btnCodification_Click);
            // 
            // btnSaveCodification
            // 
            this.btnSaveCodification.BackColor = System.Drawing.Color.LightGray;
            this.btnSaveCodification.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnSaveCodification.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveCodification.ForeColor = System.Drawing.Color.Black;
            this.btnSaveCodification.Location = new System.Drawing.Point(130, 105);
            this.btnSaveCodification.Name = "btnSaveCodification";
            this.btnSaveCodification.Size = new System.Drawing.Size(130, 23);
            this.btnSaveCodification.TabIndex = 15;
            this.btnSaveCodification.Text = "Save Codification";
            this.btnSaveCodification.UseVisualStyleBackColor = false;
            this.btnSaveCodification.Click += new System.EventHandler(this.btnSaveCodification_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(20, 200);
            this.label10.Name = "label10";
            this.label10.TabIndex = 3;
            this.label10.Text = "Factory Notes";
            // 
            // rtbFactoryNote
            // 
            this.rtbFactoryNote.Location = new System.Drawing.Point(20, 220);
            this.rtbFactoryNote.Name = "rtbFactoryNote";
            this.rtbFactoryNote.Size = new System.Drawing.Size(480, 165);
            this.rtbFactoryNote.TabIndex = 4;
            this.rtbFactoryNote.Text = "";
            // 
            // btnSaveNotes
            // 
            this.btnSaveNotes.BackColor = System.Drawing.Color.LightGray;
            this.btnSaveNotes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnSaveNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveNotes.ForeColor = System.Drawing.Color.Black;
            this.btnSaveNotes.Location = new System.Drawing.Point(20, 392);
            this.btnSaveNotes.Name = "btnSaveNotes";
            this.btnSaveNotes.Size = new System.Drawing.Size(100, 23);
            this.btnSaveNotes.TabIndex = 5;
            this.btnSaveNotes.Text = "Save Notes";
            this.btnSaveNotes.UseVisualStyleBackColor = false;
            this.btnSaveNotes.Click += new System.EventHandler(this.btnSaveNotes_Click);
            // 
            // chkDrawingRev
            // 
            this.chkDrawingRev.AutoSize = true;
            this.chkDrawingRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDrawingRev.Location = new System.Drawing.Point(535, 210);
            this.chkDrawingRev.Name = "chkDrawingRev";
            this.chkDrawingRev.TabIndex = 6;
            this.chkDrawingRev.Text = "Drawing Revision";
            this.chkDrawingRev.UseVisualStyleBackColor = true;
            this.chkDrawingRev.CheckedChanged += new System.EventHandler(this.chkDrawingRev_CheckedChanged);
            // 
            // lblDrawingRevNo
            // 
            this.lblDrawingRevNo.AutoSize = true;
            this.lblDrawingRevNo.Location = new System.Drawing.Point(535, 240);
            this.lblDrawingRevNo.Name = "lblDrawingRevNo";
            this.lblDrawingRevNo.TabIndex = 7;
            this.lblDrawingRevNo.Text = "Revision No";
            // 
            // txtDrawingRevNo
            // 
            this.txtDrawingRevNo.Location = new System.Drawing.Point(640, 237);
            this.txtDrawingRevNo.Name = "txtDrawingRevNo";
            this.txtDrawingRevNo.Size = new System.Drawing.Size(60, 20);
            this.txtDrawingRevNo.TabIndex = 8;
            this.txtDrawingRevNo.Enabled = false;
            this.txtDrawingRevNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrawingRevNo_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(535, 270);
            this.label12.Name = "label12";
            this.label12.TabIndex = 9;
            this.label12.Text = "Revision Date";
            // 
            // dtpDrawngRevDate
            // 
            this.dtpDrawngRevDate.CustomFormat = "yyyy/MM/dd";
            this.dtpDrawngRevDate.Enabled = false;
            this.dtpDrawngRevDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDrawngRevDate.Location = new System.Drawing.Point(640, 267);
            this.dtpDrawngRevDate.Name = "dtpDrawngRevDate";
            this.dtpDrawngRevDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDrawngRevDate.TabIndex = 10;
            // 
            // dtpRevision
            // 
            this.dtpRevision.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRevision.Location = new System.Drawing.Point(640, 295);
            this.dtpRevision.Name = "dtpRevision";
            this.dtpRevision.Size = new System.Drawing.Size(120, 20);
            this.dtpRevision.TabIndex = 11;
            this.dtpRevision.Visible = false;
            // 
            // btnDrawing
            // 
            this.btnDrawing.BackColor = System.Drawing.Color.LightGray;
            this.btnDrawing.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnDrawing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDrawing.ForeColor = System.Drawing.Color.Black;
            this.btnDrawing.Location = new System.Drawing.Point(535, 355);
            this.btnDrawing.Name = "btnDrawing";
            this.btnDrawing.Size = new System.Drawing.Size(110, 23);
            this.btnDrawing.TabIndex = 12;
            this.btnDrawing.Text = "GA Drawing";
            this.btnDrawing.UseVisualStyleBackColor = false;
            this.btnDrawing.Click += new System.EventHandler(this.btnDrawing_Click);
            // 
            // btnCurve
            // 
            this.btnCurve.BackColor = System.Drawing.Color.LightGray;
            this.btnCurve.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurve.ForeColor = System.Drawing.Color.Black;
            this.btnCurve.Location = new System.Drawing.Point(655, 355);
            this.btnCurve.Name = "btnCurve";
            this.btnCurve.Size = new System.Drawing.Size(105, 23);
            this.btnCurve.TabIndex = 13;
            this.btnCurve.Text = "Curve";
            this.btnCurve.UseVisualStyleBackColor = false;
            this.btnCurve.Click += new System.EventHandler(this.btnCurve_Click);
            // 
            // btnPainting
            // 
            this.btnPainting.BackColor = System.Drawing.Color.LightGray;
            this.btnPainting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnPainting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPainting.ForeColor = System.Drawing.Color.Black;
            this.btnPainting.Location = new System.Drawing.Point(535, 385);
            this.btnPainting.Name = "btnPainting";
            this.btnPainting.Size = new System.Drawing.Size(110, 23);
            this.btnPainting.TabIndex = 14;
            this.btnPainting.Text = "Painting";
            this.btnPainting.UseVisualStyleBackColor = false;
            this.btnPainting.Visible = false;
            this.btnPainting.Click += new System.EventHandler(this.btnPainting_Click);
            // 
            // lvAccessIndex
            // 
            this.lvAccessIndex.Location = new System.Drawing.Point(20, 425);
            this.lvAccessIndex.Name = "lvAccessIndex";
            this.lvAccessIndex.Size = new System.Drawing.Size(480, 60);
            this.lvAccessIndex.TabIndex = 15;
            this.lvAccessIndex.UseCompatibleStateImageBehavior = false;
            this.lvAccessIndex.View = System.Windows.Forms.View.List;
            this.lvAccessIndex.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.LightGray;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.Black;
            this.btnNext.Location = new System.Drawing.Point(660, 493);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(51, 23);
            this.btnNext.TabIndex = 16;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.LightGray;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tan;
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Location = new System.Drawing.Point(717, 493);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(51, 23);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // rectangleShape2
            // 
            this.rectangleShape2.BorderColor = System.Drawing.Color.Gray;
            this.rectangleShape2.Location = new System.Drawing.Point(520, 200);
            this.rectangleShape2.Name = "rectangleShape2";
            this.rectangleShape2.Size = new System.Drawing.Size(254, 125);
            // 
            // rectangleShape3
            // 
            this.rectangleShape3.BorderColor = System.Drawing.Color.Gray;
            this.rectangleShape3.Location = new System.Drawing.Point(520, 340);
            this.rectangleShape3.Name = "rectangleShape3";
            this.rectangleShape3.Size = new System.Drawing.Size(254, 50);
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.rectangleShape3, this.rectangleShape2 });
            this.shapeContainer1.Size = new System.Drawing.Size(794, 524);
            this.shapeContainer1.TabIndex = 18;
            this.shapeContainer1.TabStop = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TDCurve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(794, 524);
            this.ControlBox = false;
            this.Controls.Add(this.lblItemId);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.rtbFactoryNote);
            this.Controls.Add(this.btnSaveNotes);
            this.Controls.Add(this.chkDrawingRev);
            this.Controls.Add(this.lblDrawingRevNo);
            this.Controls.Add(this.txtDrawingRevNo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dtpDrawngRevDate);
            this.Controls.Add(this.dtpRevision);
            this.Controls.Add(this.btnDrawing);
            this.Controls.Add(this.btnCurve);
            this.Controls.Add(this.btnPainting);
            this.Controls.Add(this.lvAccessIndex);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.shapeContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(220, 0);
            this.Name = "TDCurve";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TDCurve_FormClosed);
            this.Load += new System.EventHandler(this.TDCurve_Load);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
