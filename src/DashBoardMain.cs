/*
 * A narrow, borderless side-bar form whose buttons sit in one grey panel, with rounded rectangles
 * drawn behind them to group the buttons visually. Of the visible buttons, only Project Home is
 * enabled at design time; it opens a HomePage inside the open form named "MDIParent1". Forum, Live
 * chat, Scheduler, Contacts, Composer, To do List and eBooks / Docs start disabled, and their
 * click handlers only show a "Not available" message box. Four further buttons start both hidden
 * and disabled.
 */
namespace AlvoTor
{
    public class DashBoardMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parent of every control on the form, including the shape container, at 135 by 521
        /// pixels.
        /// </summary>
        private System.Windows.Forms.Panel PanelDB;
        private System.Windows.Forms.Button btnDiary;
        private System.Windows.Forms.Button btnPersonals;
        private System.Windows.Forms.Button btnetransfer;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnComplaints;
        private System.Windows.Forms.Button btnDocument;
        private System.Windows.Forms.Button btneBook;
        private System.Windows.Forms.Button btnUtility;
        private System.Windows.Forms.Button btnForum;
        private System.Windows.Forms.Button btnMessaging;
        private System.Windows.Forms.Button btnContacts;
        private System.Windows.Forms.Button btnScheduler;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Covers the whole panel, and because it is added to PanelDB last it sits behind the
        /// buttons, so the four rounded rectangles show as backgrounds.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape4;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape3;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape2;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Disposed together with the form in Dispose, but only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DashBoardMain()
        {
            InitializeComponent();
        }

        private void btnHome_Click(object sender, System.EventArgs e)
        {
            // Opens nothing unless the shared quotation number differs from the empty string, so
            // the button does nothing until that value is set.
            if (GlobalClass.quotationNo != "")
            {
                // A fresh MDIParent1 is created and passed to the HomePage constructor, but it is
                // not shown.
                MDIParent1 oMDIParent1 = new MDIParent1();
                HomePage home = new HomePage(oMDIParent1);
                // The MDI parent is found by name among the forms already open, so it is a
                // different instance from the one created above.
                home.MdiParent = System.Windows.Forms.Application.OpenForms["MDIParent1"];
                home.Show();
            }
        }

        private void DashBoardMain_Load(object sender, System.EventArgs e)
        {
        }

        private void btnDocument_Click(object sender, System.EventArgs e)
        {
        }

        private void btnComment_Click(object sender, System.EventArgs e)
        {
        }

        private void btnForum_Click(object sender, System.EventArgs e)
        {
            // btnForum is created disabled, so this message appears only if the button is enabled
            // somewhere else at run time.
            System.Windows.Forms.MessageBox.Show("Not available", "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void btnContacts_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not available", "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void btnPersonals_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not available", "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void btnetransfer_Click(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (System.Exception oException)
            {
                System.Windows.Forms.MessageBox.Show(oException.Message.ToString());
            }
        }

        private void btnUtility_Click(object sender, System.EventArgs e)
        {
        }

        private void btnScheduler_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not available", "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void btnDiary_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not available", "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void btnMessaging_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not available", "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void btneBook_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Not available", "Ixralin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        private void btnComplaints_Click(object sender, System.EventArgs e)
        {
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
        }

        private void PanelDB_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer container's components only on an explicit dispose, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended before any property is set and resumed once at the end, so the panel
        /// and form lay out once instead of after each change.
        /// </summary>
        private void InitializeComponent()
        {
            PanelDB = new System.Windows.Forms.Panel();
            button1 = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            btnForum = new System.Windows.Forms.Button();
            btnMessaging = new System.Windows.Forms.Button();
            btnScheduler = new System.Windows.Forms.Button();
            btnContacts = new System.Windows.Forms.Button();
            btnetransfer = new System.Windows.Forms.Button();
            btnDiary = new System.Windows.Forms.Button();
            btnPersonals = new System.Windows.Forms.Button();
            btnHome = new System.Windows.Forms.Button();
            btnComplaints = new System.Windows.Forms.Button();
            btnDocument = new System.Windows.Forms.Button();
            btneBook = new System.Windows.Forms.Button();
            btnUtility = new System.Windows.Forms.Button();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            rectangleShape4 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            rectangleShape3 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            rectangleShape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            rectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            PanelDB.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelDB
            // 
            PanelDB.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            PanelDB.Controls.Add(button1);
            PanelDB.Controls.Add(panel1);
            PanelDB.Controls.Add(label1);
            PanelDB.Controls.Add(btnForum);
            PanelDB.Controls.Add(btnMessaging);
            PanelDB.Controls.Add(btnScheduler);
            PanelDB.Controls.Add(btnContacts);
            PanelDB.Controls.Add(btnetransfer);
            PanelDB.Controls.Add(btnDiary);
            PanelDB.Controls.Add(btnPersonals);
            PanelDB.Controls.Add(btnHome);
            PanelDB.Controls.Add(btnComplaints);
            PanelDB.Controls.Add(btnDocument);
            PanelDB.Controls.Add(btneBook);
            PanelDB.Controls.Add(btnUtility);
            PanelDB.Controls.Add(shapeContainer1);
            PanelDB.Location = new System.Drawing.Point(2, 1);
            PanelDB.Name = "PanelDB";
            PanelDB.Size = new System.Drawing.Size(135, 521);
            PanelDB.TabIndex = 13;
            PanelDB.Paint += PanelDB_Paint;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(91, 7);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(39, 20);
            button1.TabIndex = 68;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += button1_Click;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.BackgroundImage = Properties.Resources.notice_board;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel1.Location = new System.Drawing.Point(53, 239);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(40, 32);
            panel1.TabIndex = 66;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.White;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            label1.ForeColor = System.Drawing.Color.Blue;
            label1.Location = new System.Drawing.Point(3, 239);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(129, 117);
            label1.TabIndex = 64;
            label1.Text = "\r\n\r\n\r\n\r\n";
            // 
            // btnForum
            // 
            btnForum.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnForum.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnForum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnForum.Cursor = System.Windows.Forms.Cursors.Hand;
            btnForum.Enabled = false;
            btnForum.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnForum.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnForum.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnForum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnForum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnForum.ForeColor = System.Drawing.Color.White;
            btnForum.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnForum.Location = new System.Drawing.Point(5, 64);
            btnForum.Name = "btnForum";
            btnForum.Size = new System.Drawing.Size(125, 26);
            btnForum.TabIndex = 54;
            btnForum.Text = "Forum";
            btnForum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnForum.UseVisualStyleBackColor = false;
            btnForum.Click += btnForum_Click;
            // 
            // btnMessaging
            // 
            btnMessaging.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnMessaging.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnMessaging.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnMessaging.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMessaging.Enabled = false;
            btnMessaging.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnMessaging.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnMessaging.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnMessaging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMessaging.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnMessaging.ForeColor = System.Drawing.Color.White;
            btnMessaging.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnMessaging.Location = new System.Drawing.Point(5, 151);
            btnMessaging.Name = "btnMessaging";
            btnMessaging.Size = new System.Drawing.Size(125, 26);
            btnMessaging.TabIndex = 52;
            btnMessaging.Text = "Live chat";
            btnMessaging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnMessaging.UseVisualStyleBackColor = false;
            btnMessaging.Click += btnMessaging_Click;
            // 
            // btnScheduler
            // 
            btnScheduler.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnScheduler.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnScheduler.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnScheduler.Cursor = System.Windows.Forms.Cursors.Hand;
            btnScheduler.Enabled = false;
            btnScheduler.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnScheduler.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnScheduler.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnScheduler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnScheduler.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnScheduler.ForeColor = System.Drawing.Color.White;
            btnScheduler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnScheduler.Location = new System.Drawing.Point(5, 38);
            btnScheduler.Name = "btnScheduler";
            btnScheduler.Size = new System.Drawing.Size(125, 26);
            btnScheduler.TabIndex = 50;
            btnScheduler.Text = "Scheduler";
            btnScheduler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnScheduler.UseVisualStyleBackColor = false;
            btnScheduler.Click += btnScheduler_Click;
            // 
            // btnContacts
            // 
            btnContacts.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnContacts.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnContacts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnContacts.Cursor = System.Windows.Forms.Cursors.Hand;
            btnContacts.Enabled = false;
            btnContacts.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnContacts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnContacts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnContacts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnContacts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnContacts.ForeColor = System.Drawing.Color.White;
            btnContacts.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnContacts.Location = new System.Drawing.Point(5, 125);
            btnContacts.Name = "btnContacts";
            btnContacts.Size = new System.Drawing.Size(125, 26);
            btnContacts.TabIndex = 49;
            btnContacts.Text = "Contacts";
            btnContacts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnContacts.UseVisualStyleBackColor = false;
            btnContacts.Click += btnContacts_Click;
            // 
            // btnetransfer
            // 
            btnetransfer.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnetransfer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnetransfer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnetransfer.Cursor = System.Windows.Forms.Cursors.Hand;
            btnetransfer.Enabled = false;
            btnetransfer.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnetransfer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnetransfer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnetransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnetransfer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnetransfer.ForeColor = System.Drawing.Color.White;
            btnetransfer.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnetransfer.Location = new System.Drawing.Point(32, 382);
            btnetransfer.Name = "btnetransfer";
            btnetransfer.Size = new System.Drawing.Size(135, 27);
            btnetransfer.TabIndex = 57;
            btnetransfer.Text = "e-Transfer to ERP";
            btnetransfer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnetransfer.UseVisualStyleBackColor = false;
            btnetransfer.Visible = false;
            btnetransfer.Click += btnetransfer_Click;
            // 
            // btnDiary
            // 
            btnDiary.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnDiary.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnDiary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnDiary.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDiary.Enabled = false;
            btnDiary.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnDiary.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnDiary.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnDiary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDiary.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnDiary.ForeColor = System.Drawing.Color.White;
            btnDiary.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnDiary.Location = new System.Drawing.Point(5, 177);
            btnDiary.Name = "btnDiary";
            btnDiary.Size = new System.Drawing.Size(125, 26);
            btnDiary.TabIndex = 60;
            btnDiary.Text = "Composer";
            btnDiary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDiary.UseVisualStyleBackColor = false;
            btnDiary.Click += btnDiary_Click;
            // 
            // btnPersonals
            // 
            btnPersonals.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnPersonals.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnPersonals.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnPersonals.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPersonals.Enabled = false;
            btnPersonals.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnPersonals.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnPersonals.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnPersonals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPersonals.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnPersonals.ForeColor = System.Drawing.Color.White;
            btnPersonals.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnPersonals.Location = new System.Drawing.Point(5, 90);
            btnPersonals.Name = "btnPersonals";
            btnPersonals.Size = new System.Drawing.Size(125, 26);
            btnPersonals.TabIndex = 59;
            btnPersonals.Text = "To do List";
            btnPersonals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPersonals.UseVisualStyleBackColor = false;
            btnPersonals.Click += btnPersonals_Click;
            // 
            // btnHome
            // 
            btnHome.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnHome.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnHome.Cursor = System.Windows.Forms.Cursors.Hand;
            btnHome.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnHome.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnHome.ForeColor = System.Drawing.Color.White;
            btnHome.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnHome.Location = new System.Drawing.Point(5, 4);
            btnHome.Name = "btnHome";
            btnHome.Size = new System.Drawing.Size(125, 26);
            btnHome.TabIndex = 49;
            btnHome.Text = "Project Home";
            btnHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnHome.UseVisualStyleBackColor = false;
            btnHome.Click += btnHome_Click;
            // 
            // btnComplaints
            // 
            btnComplaints.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnComplaints.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnComplaints.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnComplaints.Cursor = System.Windows.Forms.Cursors.Hand;
            btnComplaints.Enabled = false;
            btnComplaints.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnComplaints.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnComplaints.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnComplaints.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnComplaints.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnComplaints.ForeColor = System.Drawing.Color.White;
            btnComplaints.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnComplaints.Location = new System.Drawing.Point(10, 382);
            btnComplaints.Name = "btnComplaints";
            btnComplaints.Size = new System.Drawing.Size(135, 27);
            btnComplaints.TabIndex = 58;
            btnComplaints.Text = "S/w Complaints";
            btnComplaints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnComplaints.UseVisualStyleBackColor = false;
            btnComplaints.Visible = false;
            btnComplaints.Click += btnComplaints_Click;
            // 
            // btnDocument
            // 
            btnDocument.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnDocument.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnDocument.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnDocument.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDocument.Enabled = false;
            btnDocument.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnDocument.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnDocument.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDocument.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnDocument.ForeColor = System.Drawing.Color.White;
            btnDocument.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnDocument.Location = new System.Drawing.Point(10, 369);
            btnDocument.Name = "btnDocument";
            btnDocument.Size = new System.Drawing.Size(135, 27);
            btnDocument.TabIndex = 50;
            btnDocument.Text = "Print Documents";
            btnDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnDocument.UseVisualStyleBackColor = false;
            btnDocument.Visible = false;
            btnDocument.Click += btnDocument_Click;
            // 
            // btneBook
            // 
            btneBook.Anchor = System.Windows.Forms.AnchorStyles.None;
            btneBook.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btneBook.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btneBook.Cursor = System.Windows.Forms.Cursors.Hand;
            btneBook.Enabled = false;
            btneBook.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btneBook.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btneBook.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btneBook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btneBook.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btneBook.ForeColor = System.Drawing.Color.White;
            btneBook.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btneBook.Location = new System.Drawing.Point(5, 203);
            btneBook.Name = "btneBook";
            btneBook.Size = new System.Drawing.Size(125, 26);
            btneBook.TabIndex = 57;
            btneBook.Text = "eBooks / Docs";
            btneBook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btneBook.UseVisualStyleBackColor = false;
            btneBook.Click += btneBook_Click;
            // 
            // btnUtility
            // 
            btnUtility.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnUtility.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            btnUtility.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnUtility.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUtility.Enabled = false;
            btnUtility.FlatAppearance.BorderColor = System.Drawing.Color.White;
            btnUtility.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SkyBlue;
            btnUtility.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SkyBlue;
            btnUtility.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUtility.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            btnUtility.ForeColor = System.Drawing.Color.White;
            btnUtility.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnUtility.Location = new System.Drawing.Point(10, 382);
            btnUtility.Name = "btnUtility";
            btnUtility.Size = new System.Drawing.Size(135, 27);
            btnUtility.TabIndex = 54;
            btnUtility.Text = "Project Utilities";
            btnUtility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnUtility.UseVisualStyleBackColor = false;
            btnUtility.Visible = false;
            btnUtility.Click += btnUtility_Click;
            // 
            // shapeContainer1
            // 
            shapeContainer1.Location = new System.Drawing.Point(0, 0);
            shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer1.Name = "shapeContainer1";
            shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            rectangleShape4,
            rectangleShape3,
            rectangleShape2,
            rectangleShape1});
            shapeContainer1.Size = new System.Drawing.Size(135, 521);
            shapeContainer1.TabIndex = 67;
            shapeContainer1.TabStop = false;
            // 
            // rectangleShape4
            // 
            rectangleShape4.CornerRadius = 10;
            rectangleShape4.FillColor = System.Drawing.Color.Azure;
            rectangleShape4.FillGradientColor = System.Drawing.Color.Peru;
            rectangleShape4.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            rectangleShape4.Location = new System.Drawing.Point(1, 33);
            rectangleShape4.Name = "rectangleShape4";
            rectangleShape4.Size = new System.Drawing.Size(133, 86);
            // 
            // rectangleShape3
            // 
            rectangleShape3.CornerRadius = 10;
            rectangleShape3.FillColor = System.Drawing.Color.Azure;
            rectangleShape3.FillGradientColor = System.Drawing.Color.Peru;
            rectangleShape3.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            rectangleShape3.Location = new System.Drawing.Point(1, 120);
            rectangleShape3.Name = "rectangleShape3";
            rectangleShape3.Size = new System.Drawing.Size(133, 115);
            // 
            // rectangleShape2
            // 
            rectangleShape2.CornerRadius = 10;
            rectangleShape2.FillColor = System.Drawing.Color.Azure;
            rectangleShape2.FillGradientColor = System.Drawing.Color.Peru;
            rectangleShape2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            rectangleShape2.Location = new System.Drawing.Point(0, 1);
            rectangleShape2.Name = "rectangleShape2";
            rectangleShape2.Size = new System.Drawing.Size(134, 31);
            // 
            // rectangleShape1
            // 
            rectangleShape1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(115)), ((System.Byte)(164)));
            rectangleShape1.BorderWidth = 2;
            rectangleShape1.CornerRadius = 10;
            rectangleShape1.Location = new System.Drawing.Point(1, 235);
            rectangleShape1.Name = "rectangleShape1";
            rectangleShape1.Size = new System.Drawing.Size(132, 123);
            // 
            // DashBoardMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(138, 524);
            ControlBox = false;
            Controls.Add(PanelDB);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "DashBoardMain";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Load += DashBoardMain_Load;
            PanelDB.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
