/*
 * Handles the drawing buttons on the TDCurve form. The drawing button loads defaults and selection
 * data, then refuses certain valve series/bonnet pairs and forged body materials. Otherwise it
 * writes mVars.xml under the report path's Flash folder and opens Main.html from the same folder.
 * Saving notes writes the factory notes and the drawing revision number and date to SELECTION_GRG
 * for GlobalClass.itemId. The revision checkbox turns on the revision inputs and advances the
 * number.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace AlvoTor
{
    public partial class TDCurve : Form
    {

        private void btnDrawing_Click(object sender, EventArgs e)
        {
            try
            {

                // These three loaders run first so that vBdyMtrl, vValveSeries and vBonnetTYpe
                // hold values before the tests below. An empty body material then skips everything
                // without a message.
                GetDefaultsForDrawingvariables();
                GetFrmDefault();
                GetfrmSelectionTable();



                if (vBdyMtrl != "")
                {
                    // Series starting "21" with a cryogenic extension bonnet, or "41" with an
                    // extended or cryogenic extension bonnet, are refused. The bonnet is compared
                    // in lower case, so "Extended" also matches.
                    if ((vValveSeries.StartsWith("21") && vBonnetTYpe.ToLower() == "cryogenic extension") | (vValveSeries.StartsWith("41") && vBonnetTYpe.ToLower() == "extended") | (vValveSeries.StartsWith("41") && vBonnetTYpe.ToLower() == "cryogenic extension"))
                    {
                        MessageBox.Show("For 21000 CB/41000 CB/41000 AB drawing could not be generated.");
                    }
                    else
                    {
                        //- check material is forged or not

                        DataTable dt = new DataTable();
                        string sqlString;
                        string bodyMaterial = SqlEscape(vBdyMtrl);
                      
                        // A row matching the material in any of the three forging columns marks
                        // the body as forged.
                        sqlString = "select * from BODYMTL_LST where [Forging-CS] like " +  "'" + bodyMaterial +"'" + " or " + "[Forging-AS] like "+ "'" + bodyMaterial +"'"+ " or "+"[Forging-SS] like "+"'"+bodyMaterial+"'";
                        dt = objBase.myDataTable(sqlString);
                        // Zero rows means the material is not forged, so the drawing goes ahead.
                        if (dt.Rows.Count == 0)
                        {

                            vItemId = GlobalClass.itemId;
                            string fullPath = GlobalClass.reportPath + "Flash\\";
                            string fileName = "mVars.xml";
                            fileName = Path.Combine(fullPath, fileName);

                            // The flags are reset to 0 before getXm(), and xm is then written
                            // straight to mVars.xml.
                            vSkip = 0;
                            vVisitedFlag = 0;
                            bodyFlag = 0;
                            ActFlag = 0;

                            getXm();
                            // WriteAllText overwrites any existing mVars.xml.
                            File.WriteAllText(fileName, xm);

                            Process p = new Process();

                            p.EnableRaisingEvents = false;
                            p.StartInfo.FileName = GlobalClass.reportPath + "Flash\\Main.html";
                            if (Environment.OSVersion.Platform == PlatformID.Unix)
                            {
                                // Mono does not shell-execute a page: the desktop's opener gets it.
                                p.StartInfo.Arguments = "\"" + p.StartInfo.FileName.Replace('\\', '/') + "\"";
                                p.StartInfo.FileName = "xdg-open";
                            }
                            // The page is launched and not waited on.
                            p.Start();
                        }
                        else
                        {
                            MessageBox.Show("For forged body, drawing could not be generated.");
                        }
                    }

                }

            }
            catch (Exception ex)
            {

                // Failures in the loaders, the query, the file write or the launch all end here as
                // a message box.
                MessageBox.Show(ex.Message);
            }


        }

        private void btnSaveNotes_Click(object sender, EventArgs e)
        {
            try
            {
                int revisionNo=0;
                // Empty text saves revision 0. Text above 32767 makes Convert.ToInt16 throw, and
                // the catch below reports it.
                if (txtDrawingRevNo.Text != "")
                {
                    revisionNo = Convert.ToInt16(txtDrawingRevNo.Text);
                }


                // The revision number is an int, so it goes in unquoted. The date is sent as
                // yyyy/MM/dd text.
                long exc = objBase.myInsertUpdateDelete("update SELECTION_GRG set FACTORY_NOTES=" + "'" + SqlEscape(rtbFactoryNote.Text) + "'" + ",DWG_REVNO=" + revisionNo + ",DWG_REVDATE=" + "'" + dtpDrawngRevDate.Value.ToString("yyyy/MM/dd") + "'" + " where ITEMID=" + "'" + SqlEscape(GlobalClass.itemId) + "'");
                // Fewer than one affected row means no SELECTION_GRG row has this item id, so the
                // user is asked to save the sizing/selection first.
                if (exc < 1)
                {
                    MessageBox.Show("Save Sizing/Selection details", "AlvoTor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private static string SqlEscape(string value)
        {
            // Null passes through unchanged. Each quote is doubled, so it's becomes it''s inside
            // the SQL literal.
            return value == null ? null : value.Replace("'", "''");
        }

        private void txtDrawingRevNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            objGeneral.CheckDigit((TextBox)txtDrawingRevNo, e);

        }

        private void chkDrawingRev_CheckedChanged(object sender, EventArgs e)
        {
            // Each time the box is checked, the number goes up by one, so "3" becomes "4"; an
            // empty box starts at "0".
            if (chkDrawingRev.Checked == true)
            {
                txtDrawingRevNo.Enabled = true;
                dtpDrawngRevDate.Enabled = true;
                if (txtDrawingRevNo.Text != "")
                {
                    int revNo;
                    revNo = Convert.ToInt16(txtDrawingRevNo.Text);
                    revNo += 1;
                    txtDrawingRevNo.Text = revNo.ToString();
                }
                else
                {
                    txtDrawingRevNo.Text = "0";                
                }
            }
            else
            {
                // Unchecking only disables the inputs and leaves the number as it is.
                txtDrawingRevNo.Enabled=false;
                dtpDrawngRevDate.Enabled=false;
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            
        }

    }
}
