/*
 * Validates and saves the enquiry review for one quotation, and keeps the review fields in step
 * with the date pickers. btnSave_Click first runs NullChecking, then parses the five date boxes
 * day-first (en-GB) and the quantity. When every value parses, it replaces the ENQREVIEW_GRG row
 * for the quotation number inside one OleDb transaction. Each date picker writes its value back
 * into its text box as dd/MM/yyyy, the layout the save expects, and then hides itself. Changing
 * the quotation number blanks the detail boxes before GetQtnDetails is called.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;
using System.Globalization;

namespace AlvoTor
{
	public partial class EnqReviewForm : Form
	{
	#region save

	//***********save data

	private void btnSave_Click(object sender, System.EventArgs e)
	{
		// A result of 1 from NullChecking stops the save at once and leaves the form open.
		int iFlag = NullChecking();
		if (iFlag== 1)
		{
			return;
		}
		// iFlag1 gathers failures from every date and quantity check, so all bad fields are marked
		// in one pass before the write is decided.
		int iFlag1 = 0;




		// Each date starts as the text NULL and is replaced only when its box holds text that
		// parses as a date.
		string EnqReceivedOn = "NULL";
		DateTime datevalue;
		if (txtEnqReceived.Text != "")
		{

			// en-GB reads the day before the month, which matches the dd/MM/yyyy text the pickers
			// write.
			bool bln = DateTime.TryParse(txtEnqReceived.Text, CultureInfo.GetCultureInfo("en-GB"), DateTimeStyles.None, out datevalue);
			if (bln == true)
			{

				// No quotes are added here because the insert statement wraps this column in
				// quotes itself.
				EnqReceivedOn = datevalue.ToString("yyyy/MM/dd");

			}
			else
			{
				// Text that will not parse is cleared and flagged, so the user has to enter the
				// date again.
				txtEnqReceived.Text = "";
				errorProvider1.SetError(txtEnqReceived, "Invalid date");
				iFlag1 = 1;
			}


		}

		string EnqAllotedOn = "NULL";

		if (txtEnqAllottedForQuote.Text != "")
		{

			bool bln = DateTime.TryParse(txtEnqAllottedForQuote.Text, CultureInfo.GetCultureInfo("en-GB"), DateTimeStyles.None, out datevalue);
			if (bln == true)
			{

				EnqAllotedOn = datevalue.ToString("yyyy/MM/dd");

			}
			else
			{
				txtEnqAllottedForQuote.Text = "";
				errorProvider1.SetError(txtEnqAllottedForQuote, "Invalid Date");
				iFlag1 = 1;
			}


		}

		string datetTimeDue = "NULL";
		if (txtDuedate.Text != "")
		{
			bool bln = DateTime.TryParse(txtDuedate.Text, CultureInfo.GetCultureInfo("en-GB"), DateTimeStyles.None, out datevalue);
			if (bln == true)
			{
				// Quotes are added here because the insert joins this value in bare, which lets an
				// empty box go in as an unquoted NULL.
				datetTimeDue = "'" + datevalue.ToString("yyyy/MM/dd") + "'";
			}
			else
			{
				txtDuedate.Text = "";
				errorProvider1.SetError(txtDuedate, "Invalid Date");
				iFlag1 = 1;
			}
		}


		string datetime1 = "NULL";
		if (txtSubmitForReview.Text != "")
		{
			bool bln = DateTime.TryParse(txtSubmitForReview.Text, CultureInfo.GetCultureInfo("en-GB"), DateTimeStyles.None, out datevalue);
			if (bln == true)
			{
				datetime1 = "'" + datevalue.ToString("yyyy/MM/dd") + "'";
			}
			else
			{
				txtSubmitForReview.Text = "";
				errorProvider1.SetError(txtSubmitForReview, "Invalid Date");
				iFlag1 = 1;
			}
		}
		string datetime2 = "NULL";
		if (txtSubmitOn.Text != "")
		{
			bool bln = DateTime.TryParse(txtSubmitOn.Text, CultureInfo.GetCultureInfo("en-GB"), DateTimeStyles.None, out datevalue);
			if (bln == true)
			{
				datetime2 = "'" + datevalue.ToString("yyyy/MM/dd") + "'";
			}
			else
			{
				txtSubmitOn.Text = "";
				errorProvider1.SetError(txtSubmitOn, "Invalid Date");
				iFlag1 = 1;
			}
		}

		decimal qty;
		// An empty box fails to parse, so a quantity is required. The value is later written with
		// InvariantCulture, which keeps the decimal point as '.' whatever the machine's settings.
		if (!decimal.TryParse(txtQty.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out qty))
		{
			errorProvider1.SetError(txtQty, "Invalid quantity");
			iFlag1 = 1;
		}

				if (iFlag1 == 0)
				{
					// Doubling each single quote keeps the text inside its SQL string literal.
					string qtnNo = txtQtnNo.Text.Replace("'", "''");
					string allottedTo = lblUid.Text.Replace("'", "''");

					// Deleting first and then inserting replaces any earlier review for this
					// quotation number. The insert runs whether or not a row was deleted. Both run
					// in one transaction, so a failed insert leaves the earlier review as it was.
					OleDbConnection con = new OleDbConnection(GlobalClass.conGlobal);
					con.Open();
					OleDbTransaction trans = con.BeginTransaction();
					try
					{
						long lng = new OleDbCommand("delete from ENQREVIEW_GRG where QTNNO='" + qtnNo +"'", con) { Transaction = trans }.ExecuteNonQuery();

						long Ires = new OleDbCommand("insert into ENQREVIEW_GRG(QTNNO,ENQ_RECEIVED_ON,ENQ_ALLOTTED_ON,ENQ_ALLOTTED_TO,DUE_DATE,SUBMITTED_FOR_REVIEW,SUBMITTED_ON,TOTAL_QTY)values('" + qtnNo +"','" + EnqReceivedOn +"','" + EnqAllotedOn +"','" + allottedTo +"'," + datetTimeDue +"," + datetime1 +"," + datetime2 +"," + qty.ToString(CultureInfo.InvariantCulture) +")", con) { Transaction = trans }.ExecuteNonQuery();
						trans.Commit();

						// The form closes only when the insert reports an affected row; otherwise
						// it stays open with the values still entered.
						if ((Ires > 0))
						{
							Close();
						}
					}
					catch (Exception ex)
					{
						// Rolling back restores any row the delete removed, and the message shows
						// why the write failed.
						trans.Rollback();
						MessageBox.Show(ex.Message.ToString());
					}
					finally
					{
						// Runs on success and on failure, so the connection is closed on every
						// path.
						con.Close();
					}

				}

	} //*******************end save

	#endregion

	#region search panel

	private void btnCancelSearch_Click(object sender, System.EventArgs e)
	{
		// Cancelling only hides the search panel; nothing on the form is changed.
		panelSearchQtn.Visible = false;

	} //******************* end search panel
	#endregion

	//****************enter digits only

	private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Each key press in the quantity box is passed to objGeneral.CheckDigit along with its
		// event arguments.
		objGeneral.CheckDigit(txtQty, e);
	}

    private void txtQtnNo_TextChanged(object sender, System.EventArgs e)
    {
        // The boxes are blanked first so that no value from the previous quotation remains when
        // GetQtnDetails runs.
        txtCustname.Text = "";
        txtProject.Text = "";
        txtSectr.Text = "";
        txtEnqReceived.Text = "";
        txtEnqAllottedForQuote.Text = "";
        txtEnqAllottedTo.Text = "";

        txtDuedate.Text = "";
        txtSubmitForReview.Text = "";
        txtSubmitOn.Text = "";
        txtQty.Text = "";
        txtQtnDate.Text = "";
        GetQtnDetails();

    }


    #region datetimepicker for enquiry datime

    private void txtEnqReceived_Click(object sender, System.EventArgs e)
    {
    }

    private void txtEnqReceived_Enter(object sender, System.EventArgs e)
    {
    }

    private void dtpEnqReceived_ValueChanged(object sender, System.EventArgs e)
    {
        // Uses the same dd/MM/yyyy layout that the save parses with en-GB. Hiding the picker right
        // after a pick means it shows only until one value is chosen.
        txtEnqReceived.Text = dtpEnqReceived.Value.ToString("dd/MM/yyyy");
        dtpEnqReceived.Visible = false;

    } //******************* end enquiry datime


    #endregion

    #region datetimepicker for due date

    private void txtDuedate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
    }

    private void txtDuedate_Enter(object sender, System.EventArgs e)
    {
    }

    private void txtDuedate_Click(object sender, System.EventArgs e)
    {
    }

    private void dtpDueDate_ValueChanged(object sender, System.EventArgs e)
    {
        // Same write-back as the other pickers: dd/MM/yyyy text goes into the due date box, then
        // the picker hides.
        txtDuedate.Text = dtpDueDate.Value.ToString("dd/MM/yyyy");
        dtpDueDate.Visible = false;
    }


    //******************
    #endregion

    #region datetimepicker for submit on review date

    //******************

    private void txtSubmitForReview_Click(object sender, System.EventArgs e)
    {
    }

    private void dtpSubmitReview_ValueChanged(object sender, System.EventArgs e)
    {
        // Fills the submit-for-review box in the day-first layout the save reads, then hides the
        // picker.
        txtSubmitForReview.Text = dtpSubmitReview.Value.ToString("dd/MM/yyyy");
        dtpSubmitReview.Visible = false;
    }

    //******************

    private void txtSubmitForReview_Enter(object sender, System.EventArgs e)
    {
    }

    //******************end submit on review



    #endregion

    #region submittedon
    //******************

    private void txtSubmitOn_Enter(object sender, System.EventArgs e)
    {
    }

    private void txtSubmitOn_Click(object sender, System.EventArgs e)
    {
    }

    private void dtpSubmitOn_ValueChanged(object sender, System.EventArgs e)
    {
        // Fills the submitted-on box in the day-first layout the save reads, then hides the
        // picker.
        txtSubmitOn.Text = dtpSubmitOn.Value.ToString("dd/MM/yyyy");
        dtpSubmitOn.Visible = false;
    }

    //******************
    #endregion

    #region error provider

    private void txtEnqReceived_TextChanged(object sender, System.EventArgs e)
    {
        if (txtEnqReceived.Text != "")
        {
            // Clear removes every error on errorProvider1, not only this box's, so typing in any
            // one field removes the marks on all of them.
            errorProvider1.Clear();

        }
    }

    private void txtDuedate_TextChanged(object sender, System.EventArgs e)
    {
        if (txtDuedate.Text != "")
        {
            errorProvider1.Clear();

        }
    }

    private void txtSubmitForReview_TextChanged(object sender, System.EventArgs e)
    {
        if (txtSubmitForReview.Text != "")
        {
            errorProvider1.Clear();

        }
    }

    private void txtSubmitOn_TextChanged(object sender, System.EventArgs e)
    {
        if (txtSubmitOn.Text != "")
        {
            errorProvider1.Clear();

        }
    }

    /// <summary>
    /// Same clearing as the date boxes. Digits typed into the quantity box wipe any error shown on
    /// the other fields too.
    /// </summary>
    private void txtQty_TextChanged(object sender, System.EventArgs e)
    {
        if (txtQty.Text != "")
        {
            errorProvider1.Clear();

        }
    }

    //*******************end error provider
    #endregion

    private void txtEnqAllottedForQuote_Click(object sender, System.EventArgs e)
    {
    }

    private void txtEnqAllottedForQuote_Enter(object sender, System.EventArgs e)
    {
    }
    //******************
    private void dtpEnqAllottedForQuote_ValueChanged(object sender, System.EventArgs e)
    {
        // Writes the allotted date as dd/MM/yyyy so the save can parse it day-first, then hides
        // the picker.
        txtEnqAllottedForQuote.Text = dtpEnqAllottedForQuote.Value.ToString("dd/MM/yyyy");
        dtpEnqAllottedForQuote.Visible = false;
    }

	}
}
