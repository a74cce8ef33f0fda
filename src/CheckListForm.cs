/*
 * Declares the state of a Windows Forms checklist window and how it is released. The fields fall
 * into two layers: controls (a tab control with its pages, table layouts, panels, option buttons,
 * date pickers, check boxes, text boxes, combo boxes and buttons) and plain string and int fields
 * whose names echo those controls. The numbered controls come in parallel series: commercial items
 * 1 to 11 and technical items 1 to 8, each number having a trio of option buttons, a date picker
 * and a remark box. Dispose is the only method, and it frees the components container before
 * handing off to the base Form.
 */
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class CheckListForm : Form
    {
        private Label label1;
        private Panel panel1;
        /// <summary>
        /// This is the third button of commercial trio 8; its partners comAt8 and comNAt8 are
        /// declared further down, so search by number rather than by position when changing that
        /// trio.
        /// </summary>
        private RadioButton comNApp8;
        /// <summary>
        /// Five TabPage fields are declared in this class: Commercial, Technical, CommercialStatus,
        /// IntegrationTransfer and Registration.
        /// </summary>
        private TabControl tabControl1;
        private TabPage Commercial;
        private Label label33;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The eleven commercial remark boxes are declared in descending order, and their casing
        /// varies: the second is txtComRemark2 while the rest use txtcom. C# names are
        /// case-sensitive, so every reference must match exactly.
        /// </summary>
        private TextBox txtcomRemark11;
        private TextBox txtcomRemark10;
        private TextBox txtcomRemark9;
        private TextBox txtcomRemark8;
        private TextBox txtcomRemark7;
        private TextBox txtcomRemark6;
        private TextBox txtcomRemark5;
        private TextBox txtcomRemark4;
        private TextBox txtcomRemark3;
        private TextBox txtComRemark2;
        private TextBox txtcomRemark1;
        /// <summary>
        /// The commercial date pickers are split across this block, comDTP1 below, and comDTP3 with
        /// comDTP8 to comDTP11 further down; together they cover 1 to 11 with no gaps.
        /// </summary>
        private DateTimePicker comDTP7;
        private DateTimePicker comDTP6;
        private DateTimePicker comDTP5;
        private DateTimePicker comDTP4;
        private DateTimePicker comDTP2;
        private Panel panel16;
        private RadioButton comNApp4;
        private RadioButton comAt4;
        private RadioButton comNAt4;
        private Panel panel17;
        private RadioButton comNApp2;
        private RadioButton comAt2;
        private RadioButton comNAt2;
        private Panel panel18;
        /// <summary>
        /// Unlike the numbered trios, this option trio is named after document kinds, and it has
        /// one string field, PoFoiLoi, and one int field, vLoiFoiPoStatus, declared further down
        /// rather than one field per button.
        /// </summary>
        private RadioButton rdbLOI;
        private RadioButton rdbPO;
        private RadioButton rdbFOI;
        private Panel panel19;
        private RadioButton comNApp1;
        private RadioButton comAt1;
        private RadioButton comNAt1;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private DateTimePicker comDTP1;
        private Label label28;
        private Label label29;
        private Panel panel20;
        private RadioButton comNApp3;
        private RadioButton comAt3;
        private RadioButton comNAt3;
        private Panel panel21;
        private RadioButton comNApp5;
        private RadioButton comAt5;
        private RadioButton comNAt5;
        private Panel panel22;
        private RadioButton comNApp6;
        private RadioButton comAt6;
        private RadioButton comNAt6;
        private Panel panel23;
        private RadioButton comNApp7;
        private RadioButton comAt7;
        private RadioButton comNAt7;
        private Panel panel24;
        private RadioButton comAt8;
        private RadioButton comNAt8;
        private Panel panel25;
        private RadioButton comNApp9;
        private RadioButton comAt9;
        private RadioButton comNAt9;
        private Label label30;
        private Panel panel26;
        private RadioButton comNApp10;
        private RadioButton comAt10;
        private RadioButton comNAt10;
        private Panel panel27;
        private RadioButton comNApp11;
        private RadioButton comAt11;
        private RadioButton comNAt11;
        private DateTimePicker comDTP3;
        private DateTimePicker comDTP8;
        private DateTimePicker comDTP9;
        private DateTimePicker comDTP10;
        private DateTimePicker comDTP11;
        private Label label31;
        private Label label32;
        private Panel panel6;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label22;
        private TabPage Technical;
        private TabPage CommercialStatus;
        private TabPage IntegrationTransfer;
        private Panel panel15;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label16;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// The eight technical remark boxes, declared from 8 down to 1, use one consistent txtTech
        /// prefix.
        /// </summary>
        private TextBox txtTechRemark8;
        private TextBox txtTechRemark7;
        private TextBox txtTechRemark6;
        private TextBox txtTechRemark5;
        private TextBox txtTechRemark4;
        private TextBox txtTechRemark3;
        private TextBox txtTechRemark2;
        private TextBox txtTechRemark1;
        /// <summary>
        /// The technical date pickers are scattered like the commercial ones: techDTP2, techDTP7
        /// and techDTP8 are declared below the option trios.
        /// </summary>
        private DateTimePicker techDTP6;
        private DateTimePicker techDTP5;
        private DateTimePicker techDTP4;
        private DateTimePicker techDTP3;
        private DateTimePicker techDTP1;
        private Panel panel2;
        private RadioButton techNApp3;
        private RadioButton techAt3;
        private RadioButton techNAt3;
        private Panel panel3;
        private RadioButton techNApp1;
        private RadioButton techAt1;
        private RadioButton techNAt1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Panel panel7;
        private RadioButton techNApp2;
        private RadioButton techAt2;
        private RadioButton techNAt2;
        private Panel panel8;
        private RadioButton techNApp4;
        private RadioButton techAt4;
        private RadioButton techNAt4;
        private Panel panel9;
        private RadioButton techNApp5;
        private RadioButton techAt5;
        private RadioButton techNAt5;
        private Panel panel10;
        private RadioButton techNApp6;
        private RadioButton techAt6;
        private RadioButton techNAt6;
        private Panel panel11;
        private RadioButton techNApp7;
        private RadioButton techAt7;
        private RadioButton techNAt7;
        private Panel panel12;
        private RadioButton techNApp8;
        private RadioButton techAt8;
        private RadioButton techNAt8;
        private DateTimePicker techDTP2;
        private DateTimePicker techDTP7;
        private DateTimePicker techDTP8;
        private Label label14;
        private Label label15;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// The CommercialStatus page's text fields come as exactly two remark boxes, numbered 1 and
        /// 2, matching the 1 and 2 suffixes on the check boxes and the vcomplete, vcom and vcomTech
        /// fields.
        /// </summary>
        private TextBox txtStatusRemark2;
        private TextBox txtStatusRemark1;
        private Label label37;
        private Label label38;
        private Label label12;
        private Label label42;
        private TableLayoutPanel tableLayoutPanel4;
        private TextBox txtTransferRemark2;
        /// <summary>
        /// Note the lowercase t in txttransferRemark1 against txtTransferRemark2; references must
        /// use each spelling as it stands.
        /// </summary>
        private TextBox txttransferRemark1;
        private Panel panel14;
        /// <summary>
        /// PA1 to PA3 and region1 to region3 are further option trios, declared out of numeric
        /// order.
        /// </summary>
        private RadioButton PA3;
        private RadioButton PA1;
        private RadioButton PA2;
        private Label label40;
        private Panel panel28;
        private RadioButton region3;
        private RadioButton region1;
        private RadioButton region2;
        private Label label41;
        private Panel panel29;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label47;
        private Panel panel30;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Panel panel5;
        /// <summary>
        /// These are CheckBoxes, not RadioButtons, so each of LC, ABG, PBG and SDBG can be ticked
        /// independently; the 2 set here and the 1 set below share names with the string fields
        /// vLC1, vLC2, vABG1 and so on.
        /// </summary>
        private CheckBox chkLC2;
        private CheckBox chkABG2;
        private CheckBox chkPBG2;
        private CheckBox chkSDBG2;
        private Panel panel4;
        private CheckBox chkLC1;
        private CheckBox chkABG1;
        private CheckBox chkPBG1;
        private CheckBox chkSDBG1;
        private TabPage Registration;
        private TableLayoutPanel tableLayoutPanel5;
        private TextBox RegRemark1;
        private Panel panel13;
        /// <summary>
        /// GreenChannel1, so1 and pso1 share names with the string fields vGreenChannel, vSO and
        /// vPSO declared further down.
        /// </summary>
        private RadioButton GreenChannel1;
        private RadioButton so1;
        private RadioButton pso1;
        private Label label35;
        private Panel panel32;
        private Label label36;
        private Label label39;
        private Label label46;
        private Label label53;
        private Label lblClearance;
        private Label lblSpNotes;
        private TextBox txtDespatchClearance;
        private TextBox txtSecialNotes;
        private Label lblCl1;
        private Label lblCol2;
        /// <summary>
        /// Three buttons are declared in this class: btnReport, btnExit and btnSave.
        /// </summary>
        private Button btnReport;
        private Button btnExit;
        private Label label13;
        /// <summary>
        /// Two ComboBoxes, cmbFrom and cmbTo, with label13 and label34 declared beside them.
        /// </summary>
        private ComboBox cmbFrom;
        private Label label34;
        private ComboBox cmbTo;
        private Button btnSave;
        /// <summary>
        /// From here on the fields are plain values, not controls. Until assigned, every string
        /// field is null and every int field is 0, so code reading one first sees null, not an
        /// empty string.
        /// </summary>
        private string custName;
        private string RefNo;
        private string SoNo;
        /// <summary>
        /// The date is held as text, so any parsing or formatting happens wherever it is set or
        /// read, not in this field.
        /// </summary>
        private string date;
        private string PoFoiLoi;
        /// <summary>
        /// Three string fields per commercial number, one for each button name in the trio (At,
        /// NAt, NApp), 11 of each, mirroring comAt1 to comNApp11 one to one by name.
        /// </summary>
        private string vComAt1;
        private string vComAt2;
        private string vComAt3;
        private string vComAt4;
        private string vComAt5;
        private string vComAt6;
        private string vComAt7;
        private string vComAt8;
        private string vComAt9;
        private string vComAt10;
        private string vComAt11;
        private string vcomNAt1;
        private string vcomNAt2;
        private string vcomNAt3;
        private string vcomNAt4;
        private string vcomNAt5;
        private string vcomNAt6;
        private string vcomNAt7;
        private string vcomNAt8;
        private string vcomNAt9;
        private string vcomNAt10;
        private string vcomNAt11;
        private string vcomNApp1;
        private string vcomNApp2;
        private string vcomNApp3;
        private string vcomNApp4;
        private string vcomNApp5;
        private string vcomNApp6;
        private string vcomNApp7;
        private string vcomNApp8;
        private string vcomNApp9;
        private string vcomNApp10;
        private string vcomNApp11;
        /// <summary>
        /// The commercial remark values drop the v prefix used by their neighbours; there are
        /// eleven, matching the eleven commercial remark boxes.
        /// </summary>
        private string comRemark1;
        private string comRemark2;
        private string comRemark3;
        private string comRemark4;
        private string comRemark5;
        private string comRemark6;
        private string comRemark7;
        private string comRemark8;
        private string comRemark9;
        private string comRemark10;
        private string comRemark11;
        /// <summary>
        /// The technical counterparts keep the v prefix and stop at 8, as the technical controls
        /// do.
        /// </summary>
        private string vtechAt1;
        private string vtechAt2;
        private string vtechAt3;
        private string vtechAt4;
        private string vtechAt5;
        private string vtechAt6;
        private string vtechAt7;
        private string vtechAt8;
        private string vtechNAt1;
        private string vtechNAt2;
        private string vtechNAt3;
        private string vtechNAt4;
        private string vtechNAt5;
        private string vtechNAt6;
        private string vtechNAt7;
        private string vtechNAt8;
        private string vtechNApp1;
        private string vtechNApp2;
        private string vtechNApp3;
        private string vtechNApp4;
        private string vtechNApp5;
        private string vtechNApp6;
        private string vtechNApp7;
        private string vtechNApp8;
        private string vtechRemark1;
        private string vtechRemark2;
        private string vtechRemark3;
        private string vtechRemark4;
        private string vtechRemark5;
        private string vtechRemark6;
        private string vtechRemark7;
        private string vtechRemark8;
        private string vABG1;
        private string vABG2;
        private string vSDBG1;
        private string vSDBG2;
        private string vPBG1;
        private string vPBG2;
        private string vLC1;
        private string vLC2;
        /// <summary>
        /// Paired 1 and 2 string fields, following the same suffix scheme as the check boxes above.
        /// </summary>
        private string vcomplete1;
        private string vcomplete2;
        private string vcom1;
        private string vcom2;
        private string vcomTech1;
        private string vcomTech2;
        private string vSO;
        private string vPSO;
        private string vGreenChannel;
        /// <summary>
        /// Eighteen status pairs, each an int status plus a string date. Since the dates are
        /// strings, comparing or sorting them as dates needs an explicit parse. The int statuses
        /// default to 0, so an unset status cannot be told from one set to 0.
        /// </summary>
        private int vLoiFoiPoStatus;
        private string vLoiFoiPoExpDate;
        private int vAckStatus;
        private string vAckExpDate;
        private int OOWstatus;
        private string OOWExpDate;
        private int vDocReqStatus;
        private string vDocReqExpDate;
        private int AdvPaymntStatus;
        private string AdvPaymntExpDate;
        private int BankGuaranteStatus;
        private string BankGuaranteExpDate;
        private int LCformatStatus;
        private string LCformatExpDate;
        private int ExciseDutyStatus;
        private string ExciseDutyExpDate;
        private int RoadPermitStatus;
        private string RoadPermitExpDate;
        private int vCT_SEZCERT_STATUS;
        private string vCT_SEZCERT_ExpDate;
        private int vSpecSheetStatus;
        private string vSpecSheetExpDate;
        private int CalcSheetStatus;
        private string CalcSheetExpDate;
        private int GAdrawngStatus;
        private string GAdrawngExpDate;
        private int HookUpStatus;
        private string HookUpExpDate;
        private int QPstatus;
        private string QPExpDate;
        private int Annxurestatus;
        private string AnnxureExpDate;
        private int CustDatastatus;
        private string CustDataExpDate;
        private int OffrItemStatus;
        private string OffrItemExpDate;
        /// <summary>
        /// Unlike the neighbouring pairs, these two statuses are strings rather than ints.
        /// </summary>
        private string WithFAStatus;
        private string WithoutFAstatus;
        /// <summary>
        /// Three int fields closing the list; as ints they start at 0 like the status fields above.
        /// </summary>
        private int FrmPAStatus;
        private int FrmRegionStatus;
        private int RegTypeStatus;

        /// <summary>
        /// The disposing flag is true on an explicit Dispose call and false when the runtime
        /// finalizes the object, and only in the first case is it right to touch other managed
        /// objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both tests are needed: the flag keeps finalization from touching managed objects,
            // and the null test skips the container when it was never assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs whether or not the container was disposed, so the base Form still releases
            // its window handle and child controls. Returning early above would leave them alive.
            base.Dispose(disposing);
        }
    }
}
