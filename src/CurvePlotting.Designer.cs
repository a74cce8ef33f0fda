namespace AlvoTor
{
    partial class CurvePlotting
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlCurve;
        private System.Windows.Forms.Label lblItemId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlCurve = new System.Windows.Forms.Panel();
            this.lblItemId = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pnlCurve
            // 
            this.pnlCurve.BackColor = System.Drawing.Color.White;
            this.pnlCurve.Location = new System.Drawing.Point(12, 30);
            this.pnlCurve.Name = "pnlCurve";
            this.pnlCurve.Size = new System.Drawing.Size(600, 400);
            this.pnlCurve.TabIndex = 0;
            this.pnlCurve.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCurve_Paint);
            // 
            // lblItemId
            // 
            this.lblItemId.AutoSize = true;
            this.lblItemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemId.Location = new System.Drawing.Point(12, 9);
            this.lblItemId.Name = "lblItemId";
            this.lblItemId.TabIndex = 1;
            // 
            // CurvePlotting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.lblItemId);
            this.Controls.Add(this.pnlCurve);
            this.Name = "CurvePlotting";
            this.Text = "Curve";
            this.Load += new System.EventHandler(this.CurvePlotting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
