/*
 * Turns the on-screen state of the form's check controls into matching text marks held in string
 * fields. SetMark first sets every mark field to a single space, then reads each control's Checked
 * property and writes "√" into its paired field. Because of this reset, a control that was
 * unchecked since the last call gets its blank back instead of keeping an old tick. The method
 * reads only the controls and writes only the fields, so it must be called after the form's
 * controls exist and again whenever current marks are needed.
 */
using System.Windows.Forms;

namespace AlvoTor
{
    public partial class CheckListForm : Form
    {
        /// <summary>
        /// Each of the 74 fields reset below is paired with exactly one control tested later, and
        /// each ends the call as exactly one character, " " or "√". When adding a checkbox, add
        /// both its reset line and its test, or the field keeps whatever an earlier call left in
        /// it.
        /// </summary>
        public void SetMark()
        {
            // The reset must come before every test. Example: comAt3 is ticked on one call, giving
            // vComAt3 = "√"; if it is unticked before the next call, this line is what puts the
            // blank back.
            vComAt1 = " ";
            vComAt2 = " ";
            vComAt3 = " ";
            vComAt4 = " ";
            vComAt5 = " ";
            vComAt6 = " ";
            vComAt7 = " ";
            vComAt8 = " ";
            vComAt9 = " ";
           	vComAt10 = " ";
           	vComAt11 = " ";
    		
            // Reset for the eleven comNAt fields, paired one to one with the comNAt1 to comNAt11
            // controls.
            vcomNAt1 = " ";
            vcomNAt2 = " ";
            vcomNAt3 = " ";
            vcomNAt4 = " ";
            vcomNAt5 = " ";
            vcomNAt6 = " ";
            vcomNAt7 = " ";
            vcomNAt8 = " ";
            vcomNAt9 = " ";
           	vcomNAt10 = " ";
           	vcomNAt11 = " ";
    		
            // Eleven comNApp fields, which follow the same numbering as the two com groups above.
            vcomNApp1 = " ";
            vcomNApp2 = " ";
            vcomNApp3 = " ";
            vcomNApp4 = " ";
            vcomNApp5 = " ";
            vcomNApp6 = " ";
            vcomNApp7 = " ";
            vcomNApp8 = " ";
            vcomNApp9 = " ";
           	vcomNApp10 = " ";
           	vcomNApp11 = " ";
    		
           	// The tech groups have eight entries each, not eleven, so index 9 and above exist only
           	// for the com groups.
           	vtechAt1 = " ";
           	vtechAt2 = " ";
           	vtechAt3 = " ";
           	vtechAt4 = " ";
           	vtechAt5 = " ";
           	vtechAt6 = " ";
           	vtechAt7 = " ";
           	vtechAt8 = " ";
           	
           	// Reset for the eight techNAt fields, which are set from techNAt1 to techNAt8 further
           	// down.
           	vtechNAt1 = " ";
           	vtechNAt2 = " ";
           	vtechNAt3 = " ";
           	vtechNAt4 = " ";
           	vtechNAt5 = " ";
           	vtechNAt6 = " ";
           	vtechNAt7 = " ";
           	vtechNAt8 = " ";
           	
           	// Reset for the eight techNApp fields; the last set of tests in the group section
           	// reads techNApp1 to techNApp8.
           	vtechNApp1 = " ";
           	vtechNApp2 = " ";
           	vtechNApp3 = " ";
           	vtechNApp4 = " ";
           	vtechNApp5 = " ";
           	vtechNApp6 = " ";
           	vtechNApp7 = " ";
           	vtechNApp8 = " ";
           	
           	// The order of these resets does not matter, since each assignment stands alone. For
           	// example, vABG2 is cleared before vABG1 here, while the tests read chkABG1 before
           	// chkABG2.
           	vABG2 = " ";
           	vABG1 = " ";
           	vSO = " ";
           	vPSO = " ";
           	vPBG1 = " ";
           	vPBG2 = " ";
           	vLC1 = " ";
           	vLC2 = " ";
           	vSDBG1 = " ";
           	vSDBG2 = " ";
           	
           	// These four fields and the two below are filled from the PA and region controls, not
           	// from controls with matching names. See the mapping at the tests near the end.
           	vcomplete1 = " ";
           	vcomplete2 = " ";
           	vcomTech1 = " ";
           	vcomTech2 = " ";
           	
           	// Reset for vcom1 and vcom2, which are set from PA2 and region2.
           	vcom1 = " ";
           	vcom2 = " ";
           	
           	// Reset for vGreenChannel, the single mark set from GreenChannel1 in the last test.
           	vGreenChannel = " ";

           	


            // No test has an else branch, so an unchecked control leaves its field at the blank
            // written above. The reset lines are the only thing that clears a mark.
            if (comAt1.Checked)
            {
                vComAt1 = "√";
            }

            if (comAt2.Checked)
            {
                vComAt2 = "√";
            }

            if (comAt3.Checked)
            {
                vComAt3 = "√";
            }

            if (comAt4.Checked)
            {
                vComAt4 = "√";
            }

            if (comAt5.Checked)
            {
                vComAt5 = "√";
            }

            if (comAt6.Checked)
            {
                vComAt6 = "√";
            }

            if (comAt7.Checked)
            {
                vComAt7 = "√";
            }

            if (comAt8.Checked)
            {
                vComAt8 = "√";
            }

            if (comAt9.Checked)
            {
                vComAt9 = "√";
            }

            if (comAt10.Checked)
            {
                vComAt10 = "√";
            }

            if (comAt11.Checked)
            {
                vComAt11 = "√";
            }

            // The eight techAt controls fill vtechAt1 to vtechAt8 in index order.
            if (techAt1.Checked)
            {
                vtechAt1 = "√";
            }

            if (techAt2.Checked)
            {
                vtechAt2 = "√";
            }

            if (techAt3.Checked)
            {
                vtechAt3 = "√";
            }

            if (techAt4.Checked)
            {
                vtechAt4 = "√";
            }

            if (techAt5.Checked)
            {
                vtechAt5 = "√";
            }

            if (techAt6.Checked)
            {
                vtechAt6 = "√";
            }

            if (techAt7.Checked)
            {
                vtechAt7 = "√";
            }

            if (techAt8.Checked)
            {
                vtechAt8 = "√";
            }

            // The comNAt tests are independent of the comAt tests. Ticking both comAt1 and comNAt1
            // gives "√" in both vComAt1 and vcomNAt1, because nothing here enforces a choice
            // between them.
            if (comNAt1.Checked)
            {
                vcomNAt1 = "√";
            }

            if (comNAt2.Checked)
            {
                vcomNAt2 = "√";
            }

            if (comNAt3.Checked)
            {
                vcomNAt3 = "√";
            }

            if (comNAt4.Checked)
            {
                vcomNAt4 = "√";
            }

            if (comNAt5.Checked)
            {
                vcomNAt5 = "√";
            }

            if (comNAt6.Checked)
            {
                vcomNAt6 = "√";
            }

            if (comNAt7.Checked)
            {
                vcomNAt7 = "√";
            }

            if (comNAt8.Checked)
            {
                vcomNAt8 = "√";
            }

            if (comNAt9.Checked)
            {
                vcomNAt9 = "√";
            }

            if (comNAt10.Checked)
            {
                vcomNAt10 = "√";
            }

            if (comNAt11.Checked)
            {
                vcomNAt11 = "√";
            }

            // The techNAt controls map one to one by index onto the vtechNAt fields.
            if (techNAt1.Checked)
            {
                vtechNAt1 = "√";
            }

            if (techNAt2.Checked)
            {
                vtechNAt2 = "√";
            }

            if (techNAt3.Checked)
            {
                vtechNAt3 = "√";
            }

            if (techNAt4.Checked)
            {
                vtechNAt4 = "√";
            }

            if (techNAt5.Checked)
            {
                vtechNAt5 = "√";
            }

            if (techNAt6.Checked)
            {
                vtechNAt6 = "√";
            }

            if (techNAt7.Checked)
            {
                vtechNAt7 = "√";
            }

            if (techNAt8.Checked)
            {
                vtechNAt8 = "√";
            }

            // The eleven comNApp controls fill vcomNApp1 to vcomNApp11 by index.
            if (comNApp1.Checked)
            {
                vcomNApp1 = "√";
            }

            if (comNApp2.Checked)
            {
                vcomNApp2 = "√";
            }

            if (comNApp3.Checked)
            {
                vcomNApp3 = "√";
            }

            if (comNApp4.Checked)
            {
                vcomNApp4 = "√";
            }

            if (comNApp5.Checked)
            {
                vcomNApp5 = "√";
            }

            if (comNApp6.Checked)
            {
                vcomNApp6 = "√";
            }

            if (comNApp7.Checked)
            {
                vcomNApp7 = "√";
            }

            if (comNApp8.Checked)
            {
                vcomNApp8 = "√";
            }

            if (comNApp9.Checked)
            {
                vcomNApp9 = "√";
            }

            if (comNApp10.Checked)
            {
                vcomNApp10 = "√";
            }

            if (comNApp11.Checked)
            {
                vcomNApp11 = "√";
            }

            // The last of the numbered groups: techNApp1 to techNApp8 fill vtechNApp1 to
            // vtechNApp8.
            if (techNApp1.Checked)
            {
                vtechNApp1 = "√";
            }

            if (techNApp2.Checked)
            {
                vtechNApp2 = "√";
            }

            if (techNApp3.Checked)
            {
                vtechNApp3 = "√";
            }

            if (techNApp4.Checked)
            {
                vtechNApp4 = "√";
            }

            if (techNApp5.Checked)
            {
                vtechNApp5 = "√";
            }

            if (techNApp6.Checked)
            {
                vtechNApp6 = "√";
            }

            if (techNApp7.Checked)
            {
                vtechNApp7 = "√";
            }

            if (techNApp8.Checked)
            {
                vtechNApp8 = "√";
            }

            // The chk-prefixed controls each map to the field named without the prefix, so chkABG1
            // fills vABG1.
            if (chkABG1.Checked)
            {
                vABG1 = "√";
            }

            if (chkABG2.Checked)
            {
                vABG2 = "√";
            }

            if (chkSDBG1.Checked)
            {
                vSDBG1 = "√";
            }

            if (chkSDBG2.Checked)
            {
                vSDBG2 = "√";
            }

            if (chkPBG1.Checked)
            {
                vPBG1 = "√";
            }

            if (chkPBG2.Checked)
            {
                vPBG2 = "√";
            }

            if (chkLC1.Checked)
            {
                vLC1 = "√";
            }

            if (chkLC2.Checked)
            {
                vLC2 = "√";
            }

            // Mapping by position, not by name: PA1 fills vcomplete1 and region1 fills vcomplete2.
            if (PA1.Checked)
            {
                vcomplete1 = "√";
            }

            if (region1.Checked)
            {
                vcomplete2 = "√";
            }

            // PA2 fills vcom1 and region2 fills vcom2. When changing one of these, keep the two
            // lists in step.
            if (PA2.Checked)
            {
                vcom1 = "√";
            }

            if (region2.Checked)
            {
                vcom2 = "√";
            }

            // PA3 fills vcomTech1 and region3 fills vcomTech2, which ends the PA and region pairs.
            if (PA3.Checked)
            {
                vcomTech1 = "√";
            }

            if (region3.Checked)
            {
                vcomTech2 = "√";
            }

            // so1 fills vSO and pso1 fills vPSO, each checked on its own.
            if (so1.Checked)
            {
                vSO = "√";
            }

            if (pso1.Checked)
            {
                vPSO = "√";
            }

            // This is the final test. After it returns, all 74 fields show the state of the
            // controls at the moment of the call and do not change again until SetMark runs again.
            if (GreenChannel1.Checked)
            {
                vGreenChannel = "√";
            }
        }
    }
}
