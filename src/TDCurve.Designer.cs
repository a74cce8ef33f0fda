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
