/*
 * Event handlers for the pricing form. They filter keystrokes in the factor, new-item and
 * commercial text boxes, and run the add-and-calculate flow for new items. Two password-gated
 * flows re-price the grid: one resets every item row and reloads default factors, the other lets
 * the user pick which existing item IDs to update. The handlers also switch floating panels on and
 * off and keep grid rows, cell read-only rules and the parallel type arrays in step. PasswrdTest
 * sets the shared passwrdFlag, and each gated handler sets it back to 0 after use, so every gated
 * action runs its own password check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace AlvoTor
{
   
    public partial class PricingUpdateForm : Form
    {
		/// <summary>
		/// Each factor text box passes its key events to objGeneral.CheckDigitDouble with the box
		/// itself, so the filtering rule is the same for every field. Any exception from the check
		/// is shown in a message box instead of escaping the event.
		/// </summary>
		private void txtFactorTC_KeyPress(object sender, KeyPressEventArgs e)
		{
            try
            {
                objGeneral.CheckDigitDouble(txtFactorTC, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

		}

		private void txtFactorJB_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorJB, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactorHW_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorHW, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactorIBR_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorIBR, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactorExpnder_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorExpnder, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactrReducer_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactrReducer, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactorCompanion_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorCompanion, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactorCatridge_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorCatridge, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactorOther_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorOther, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactorAdditional_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorAdditional, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtFactorSpecial_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorSpecial, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		/// <summary>
		/// Prepares the new-item panel in a fixed order: clear the old values, enable the inputs,
		/// then fetch a new ID into the cleared panel. Add is then disabled and Calculate enabled,
		/// so Add stays off until a calculation passes the ID check below.
		/// </summary>
		private void btnNewItemAdd_Click(object sender, EventArgs e)
			{
				try
				{
					ClearNewItemPanel();
					EnalbleNewItemPanlContrls();
					GetNewItemId();
					btnNewItemAdd.Enabled = false;
					btnNewItemcalculate.Enabled = true;
				}
				catch (Exception ee)
				{

					MessageBox.Show(ee.Message);
				}
			}

		/// <summary>
		/// An empty ID only marks the box through errorProvider1 and calculates nothing.
		/// CheckingforExistingItemId must return 0, meaning the ID is not already used; any other
		/// count shows a message, and Add stays disabled.
		/// </summary>
		private void btnNewItemcalculate_Click(object sender, EventArgs e)
			{
				try
				{
				if (txtNewItemItmId.Text == "")
				{
					errorProvider1.SetError(txtNewItemItmId, "NULL");
				}
				else
				{
					int newItmCount = CheckingforExistingItemId(txtNewItemItmId.Text);
					if (newItmCount == 0)
					{
						// Valve items use their own calculation and grid loader. The spare and
						// instrument choices both use the spare calculation and the spare grid
						// loader.
						if (rdbNewitemValve.Checked == true)
						{
							NewItemCalculation();
							GetNewItmDtlsIntoGrid();
						}

						else if (rdbnewItemSpare.Checked == true)
						{
							NewSpareItemCalculation();
							GetNewSPAREitmDtlsIntoGrid();
						}
						else if (rdbNewItemInstrument.Checked == true)
						{
							NewSpareItemCalculation();
							GetNewSPAREitmDtlsIntoGrid();

						}
						// Add is turned back on once the ID check passes, even when no item-type
						// radio button is checked and nothing was calculated.
						btnNewItemAdd.Enabled = true;
                    }
					else
					{
						MessageBox.Show("Invalid ItemNo. Plz try again !!");

					}
                }

				}
				catch (Exception ee)
				{

					MessageBox.Show(ee.Message);
				}
			}

		/// <summary>
		/// The new-item price, accessory, quantity and total boxes use the same CheckDigitDouble
		/// filter as the factor boxes, one handler per control.
		/// </summary>
		private void txtNewItemBodyPrice_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemBodyPrice, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		private void txtNewItemTrimPrice_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemTrimPrice, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		private void txtNewItemActPrice_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemActPrice, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtnewItemAS_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtnewItemAS, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemVP_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemVP, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemIP_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemIP, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemSV_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemSV, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemPT_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemPT, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemPC_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemPC, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemAL_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemAL, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemVB_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemVB, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemDV_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemDV, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemLS_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemLS, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemTC_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemTC, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemJB_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemJB, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemHW_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemHW, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemIBR_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemIBR, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemExpandr_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemExpandr, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewitemReducer_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewitemReducer, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemCompanion_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemCompanion, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemCatridge_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemCatridge, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemOther_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemOther, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemAdditnal_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemAdditnal, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemspecial_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemspecial, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemFactr_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemFactr, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemQty_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemQty, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemTotalPrice_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemTotalPrice, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemListPric_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemListPric, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		private void txtNewItemUnitPrice_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemUnitPrice, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		/// <summary>
		/// Setting SuppressKeyPress swallows every key, so a price basis can't be typed into this
		/// combo box.
		/// </summary>
		private void cmbDomsticPricebasis_KeyDown(object sender, KeyEventArgs e)
			{
			e.SuppressKeyPress = true;
			}

		/// <summary>
		/// PasswrdTest runs first and sets passwrdFlag. The password panel is hidden and its text
		/// cleared whether or not the check passed.
		/// </summary>
		private void btnOkPasswrd_Click(object sender, EventArgs e)
			{
			try
			{
				PasswrdTest();
				PanelPasswrd.Visible = false;
				txtUpdatePasswrd.Text = "";
				if (passwrdFlag == 1)
				{
					// Resets the first vExpItemCount rows before repricing. Columns 3 through 34
					// get a white background and a value of 0, except the factor column, which
					// ends at 1.0 because the check follows the zeroing. For example, with
					// ColFactr at 10, cell 10 is set to 0 and then to 1.0.
					vRowCount = dgvPricing.Rows.Count;
					UpdateFlag = 1;
					for (int l = 0; l < vExpItemCount; l++)
					{
						for (int i = 3; i < 35; i++)
						{
							dgvPricing.Rows[l].Cells[i].Style.BackColor = Color.White;
							dgvPricing.Rows[l].Cells[i].Value = 0;
							if (i == ColFactr)
							{
								dgvPricing.Rows[l].Cells[i].Value = 1.0;
							}
						}
					}
					// After the prices are updated, the last-update label and date picker get the
					// current time, and Save and Calculate are disabled until new work is done.
					UpdatePrice();
					lblLstUpdate.Text = System.DateTime.Now.ToString();
					dtpLstUpdate.Value = System.DateTime.Now;
					btnSave.Enabled = false;
					btnCalculate.Enabled = false;
					// Stored factors are deleted before the defaults are loaded, so
					// GetDefaultFactors fills the factor fields from a clean state. FactrFlag is
					// then cleared.
					DeleteAlreadyExistsFactros();
					GetDefaultFactors();
					FactrFlag = 0;
				}
				// The flag is cleared on both paths, so the next gated action must pass
				// PasswrdTest again.
				passwrdFlag = 0;
			}
			catch (Exception ee)
			{
				MessageBox.Show(ee.Message);
			}
			}

		/// <summary>
		/// Clicking the bare form closes every floating panel, including the item-selection panel.
		/// The password text is also emptied, so no typed password stays behind.
		/// </summary>
		private void PricingUpdateForm_Click(object sender, EventArgs e)
			{
				try
				{
					PanelPasswrd.Visible = false;
					PanelPasswrd.Visible = false;
					txtUpdatePasswrd.Text = "";
					PanelFactors.Visible = false;
					PanelNewItem.Visible = false;
					PanelCommercial.Visible = false;
					panelPriceCalculatn.Visible = false;
					PanelNotes.Visible = false;
					panelUpdateItems.Visible = false;
				}
				catch (Exception ee)
				{
					MessageBox.Show(ee.Message);
				}
			}

		/// <summary>
		/// Opens the notes panel at a fixed position after hiding the other floating panels, brings
		/// it to the front and puts the cursor in the notes box.
		/// </summary>
		private void btnNotes_Click(object sender, EventArgs e)
			{
				try
				{
					PanelPasswrd.Visible = false;
					txtUpdatePasswrd.Text = "";
					PanelFactors.Visible = false;
					PanelNewItem.Visible = false;
					PanelCommercial.Visible = false;
					panelPriceCalculatn.Visible = false;
					PanelNotes.Visible = true;
					PanelNotes.Top = 80;
					PanelNotes.Left = 306;
					PanelNotes.BringToFront();
					txtNotes.Focus();
				}
				catch (Exception ee)
				{
					MessageBox.Show(ee.Message);
				}
			}

		/// <summary>
		/// Clicking the export or domestic panel background closes the same floating panels as a
		/// form click, except panelUpdateItems, which stays as it was.
		/// </summary>
		private void panelExport_Click(object sender, EventArgs e)
			{
				try
				{
					PanelPasswrd.Visible = false;
					PanelPasswrd.Visible = false;
					txtUpdatePasswrd.Text = "";
					PanelFactors.Visible = false;
					PanelNewItem.Visible = false;
					PanelCommercial.Visible = false;
					panelPriceCalculatn.Visible = false;
					PanelNotes.Visible = false;
				}
				catch (Exception ee)
				{
					MessageBox.Show(ee.Message);
				}
			}

		private void panelDomestic_Click(object sender, EventArgs e)
			{
				try
				{
					PanelPasswrd.Visible = false;
					PanelPasswrd.Visible = false;
					txtUpdatePasswrd.Text = "";
					PanelFactors.Visible = false;
					PanelNewItem.Visible = false;
					PanelCommercial.Visible = false;
					panelPriceCalculatn.Visible = false;
					PanelNotes.Visible = false;
				}
				catch (Exception ee)
				{
					MessageBox.Show(ee.Message);
				}
			}

		private void btnNotesOk_Click(object sender, EventArgs e)
			{
				try
				{
					PanelNotes.Visible = false;
				}
				catch (Exception ee)
				{
					MessageBox.Show(ee.Message);
				}
			}

		private void txtFactorBonnet_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtFactorBonnet, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}


		private void txtNewItemBonntPrice_KeyPress(object sender, KeyPressEventArgs e)
			{
				try
				{
					objGeneral.CheckDigitDouble(txtNewItemBonntPrice, e);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}

		/// <summary>
		/// Builds the list of item IDs the user can choose to reprice. The list and the select-all
		/// box are reset first so each click starts fresh. There is no try block here, so a
		/// database or password-check exception is not caught by this handler.
		/// </summary>
		private void btnShowExistItms_Click(object sender, EventArgs e)
		{
			lsvItmIds2Update.Items.Clear();
			chkSelectAllUpdateItms.Checked = false;
			PasswrdTest();
			PanelPasswrd.Visible = false;
			txtUpdatePasswrd.Text = "";

			// arrTempAllExpItmId is emptied and shrunk to length 0, then rebuilt below in the same
			// order as the list view rows.
			Array.Clear(arrTempAllExpItmId, 0, arrTempAllExpItmId.Length);
			Array.Resize<string>(ref arrTempAllExpItmId, 0);
			if (passwrdFlag == 1)
			{
				// Doubling single quotes keeps the quotation number inside the SQL string literal.
				// The LIKE pattern matches every item ID that starts with it and "/".
				string quotationNoSafe = Convert.ToString(GlobalClass.quotationNo).Replace("'", "''");
				DataTable dtt = objBase.myDataTable("select * from PRICE_DTLS_GRG where ITEMID like '" + quotationNoSafe + "/%'");
				if (dtt.Rows.Count > 0)
				{
					// Stored IDs are added in default colour and unchecked. The array is sized
					// once to the row count, so index i matches list row i.
					Array.Resize<string>(ref arrTempAllExpItmId, dtt.Rows.Count);
					for (int i = 0; i < dtt.Rows.Count; i++)
					{
						lsvItmIds2Update.Items.Add(dtt.Rows[i]["ITEMID"].ToString());
						arrTempAllExpItmId[i] = dtt.Rows[i]["ITEMID"].ToString();

					}
				}
				// New explorer IDs are appended after the stored ones, shown in green and
				// pre-checked. The array grows by one each time, so with 3 stored and 2 new IDs it
				// ends with 5 entries.
				GetNewItmIdsFrmExplorer();
				for (int n = 0; n < arrNewExpItemId.Length; n++)
				{
					Array.Resize<string>(ref arrTempAllExpItmId, arrTempAllExpItmId.Length + 1);
					lsvItmIds2Update.Items.Add(arrNewExpItemId[n]);
					arrTempAllExpItmId[arrTempAllExpItmId.Length-1] = arrNewExpItemId[n];
					lsvItmIds2Update.Items[lsvItmIds2Update.Items.Count - 1].ForeColor = Color.Green;
					lsvItmIds2Update.Items[lsvItmIds2Update.Items.Count - 1].Checked = true;
				}

				if (lsvItmIds2Update.Items.Count > 0)
				{
					// Any listed ID whose explorer row has PRICE_STATUS 2 is checked and turned
					// red, overriding the green mark. This is a nested scan that compares each
					// returned ITEMID with every list item's text.
					DataTable dtt2 = objBase.myDataTable("select * from EXPLORER_GRG where PRICE_STATUS=2 and ITEMID like '" + quotationNoSafe + "/%'");
					if (dtt2.Rows.Count > 0)
					{
						for (int k = 0; k < dtt2.Rows.Count; k++)
						{
							for (int j = 0; j < lsvItmIds2Update.Items.Count; j++)
							{
								if (lsvItmIds2Update.Items[j].Text == dtt2.Rows[k]["ITEMID"].ToString())
								{
									lsvItmIds2Update.Items[j].Checked = true;
									lsvItmIds2Update.Items[j].ForeColor = Color.Red;
								}
							}
						}
					}
					// When there are IDs, the selection panel is shown and the update waits for
					// btnOkItmsUpdate. With no IDs, the form skips the choice and reprices at
					// once, stamping the time and disabling Save and Calculate.
					panelUpdateItems.Visible = true;
				}
				else if (lsvItmIds2Update.Items.Count == 0)
				{
					panelUpdateItems.Visible = false;
					ClearPanelDomsticExport();
					UpdatePrice();
					lblLstUpdate.Text = System.DateTime.Now.ToString();
					dtpLstUpdate.Value = System.DateTime.Now;
					btnSave.Enabled = false;
					btnCalculate.Enabled = false;
					FactrFlag = 0;
				}
			}
			else
			{
				MessageBox.Show("Plz Check your password ", "Ixralin");
			}
			passwrdFlag = 0;
			PanelPasswrd.Visible = false;
		}


        /// <summary>
        /// Applies the password check and the update to the checked items, then removes grid rows
        /// whose explorer item has been deleted. Rows with an empty full item ID, or with item type
        /// "M", are never checked and get delFlag 0.
        /// </summary>
        private void btnOkItmsUpdate_Click(object sender, EventArgs e)
        {
            ClearPanelDomsticExport();

			CheckPasswrdAndUpdateSelectdItmsPrice();
            for (int x = 0; x < dgvPricing.Rows.Count; x++)
            {
                int delFlag;
                if (Convert.ToString(dgvPricing.Rows[x].Cells[ColFullItemId].Value) != "" && Convert.ToString(dgvPricing.Rows[x].Cells[ColItmType].Value) != "M")
                {
                    delFlag = CheckAlreadyDeletedExplorerItemsFrmGrid(Convert.ToString(dgvPricing.Rows[x].Cells[ColFullItemId].Value));
                }
                else
                {
                    delFlag = 0;
                }
                if (delFlag == 1)
                {
                    // Removing row x moves the next row up into index x, so x is stepped back to
                    // test that row on the next pass. For example, if rows 2 and 3 are both
                    // deleted, row 3 becomes row 2 and is checked again with x = 2.
                    dgvPricing.Rows.Remove(dgvPricing.Rows[x]);
                    x--;
                }
            }
            // Factors are recalculated only after deleted rows are gone, and list prices are then
            // derived from the new factors. The same pair of calls runs after each cell edit.
            FactorCalculation();
			GetListPriceByChangingFactr();

			panelUpdateItems.Visible = false;
        }

        private void cmbCommrceDOCAprovalWks_DropDown_1(object sender, EventArgs e)
			{
				try
				{
					GetCommrceDOCAproval();
				}
				catch (Exception ex)
				{

					MessageBox.Show(ex.Message);
				}
			}

		/// <summary>
		/// The commercial charge boxes use the same CheckDigitDouble filter but have no try block,
		/// so an exception from the check reaches the caller.
		/// </summary>
		private void txtSpecialTestCharge_KeyPress(object sender, KeyPressEventArgs e)
		{

			{
				objGeneral.CheckDigitDouble(txtSpecialTestCharge, e);
			}
		}

		private void txtCommrceFrghtCharge_KeyPress(object sender, KeyPressEventArgs e)
		{
			{
				objGeneral.CheckDigitDouble(txtCommrceFrghtCharge, e);
			}
		}

		private void txtCommrceInsurance_KeyPress(object sender, KeyPressEventArgs e)
		{
			{
				objGeneral.CheckDigitDouble(txtCommrceInsurance, e);
			}
		}

		private void txtCommrceInspn_KeyPress(object sender, KeyPressEventArgs e)
		{
			{
				objGeneral.CheckDigitDouble(txtCommrceInspn, e);
			}
		}

		private void btnCommercialClose_Click(object sender, EventArgs e)
		{
			PanelCommercial.Visible = false;

		}

		/// <summary>
		/// Checking or clearing select-all sets every list item the same way, replacing the
		/// pre-checked state given to new and status-2 items. The item colours are left unchanged.
		/// </summary>
		private void chkSelectAllUpdateItms_CheckedChanged(object sender, EventArgs e)
		{
			if (chkSelectAllUpdateItms.Checked)
			{
				for (int i = 0; i < lsvItmIds2Update.Items.Count; i++)
				{
					lsvItmIds2Update.Items[i].Checked = true;
				}
			}
			else if (!chkSelectAllUpdateItms.Checked)
			{
				for (int i = 0; i < lsvItmIds2Update.Items.Count; i++)
				{
					lsvItmIds2Update.Items[i].Checked = false;
				}
			}

		}

		/// <summary>
		/// The spare and instrument choices show the spare details panel and hide the valve
		/// accessory and total-price panels. Only the spare and valve handlers change the two
		/// header labels, so the instrument choice leaves them as they were.
		/// </summary>
		private void rdbnewItemSpare_CheckedChanged(object sender, EventArgs e)
		{
			panelSpareDtls.Visible = true;
            panelNewItmValveAccssries.Visible = false;
            panelNewItmValveTotalPrice.Visible = false;
			lblNewItmAccsryHd.Visible = false;
			lblNewItmPriceHd.Visible = false;

		}

		private void rdbNewitemValve_CheckedChanged(object sender, EventArgs e)
		{
			panelSpareDtls.Visible = false;
            panelNewItmValveAccssries.Visible = true;
            panelNewItmValveTotalPrice.Visible = true;
			lblNewItmAccsryHd.Visible = true;
			lblNewItmPriceHd.Visible = true;

		}

		private void rdbNewItemInstrument_CheckedChanged(object sender, EventArgs e)
		{
			panelSpareDtls.Visible = true;
            panelNewItmValveAccssries.Visible = false;
            panelNewItmValveTotalPrice.Visible = false;
		}

		private void txtSpareListPrice_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				objGeneral.CheckDigitDouble(txtSpareListPrice, e);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

		}

        /// <summary>
        /// F1 opens a detail panel for the current grid row, chosen by the current column and the
        /// row's ColItemCategry value. The chosen panel is brought to the front and the other F1
        /// panels and the update panel are hidden. A null category cell would throw here, because
        /// ToString is called on the value directly.
        /// </summary>
        private void dgvPricing_KeyDown(object sender, KeyEventArgs e)
		{
            if (dgvPricing.Rows.Count > 0)
            {
                if (dgvPricing.CurrentRow.Index != -1 && dgvPricing.CurrentRow.Index < dgvPricing.Rows.Count)
                {
                    if (e.KeyCode == Keys.F1)
                    {
                        if (dgvPricing.CurrentCell.ColumnIndex == ColSpareTechDescriptn && dgvPricing.Rows[dgvPricing.CurrentRow.Index].Cells[ColItemCategry].Value.ToString() == "V")
                        {
							panelUpdateItems.Visible = false;
							panelF1SpareTechDtlsForCV.Visible = true;
							panelF1SpareTechDtlsForCV.BringToFront();
							panelSpareF1.Visible = false;
							panelRefItemF1.Visible = false;

							// The row index is written as text into a label, so the CV, spare or
							// ref-item panel knows which grid row it works on.
							lblCVindx.Text = dgvPricing.CurrentRow.Index.ToString();
						
						}

						else if (dgvPricing.CurrentCell.ColumnIndex == ColSpareTechDescriptn && dgvPricing.Rows[dgvPricing.CurrentRow.Index].Cells[ColItemCategry].Value.ToString() == "S")
						{
							panelSpareF1.Visible = true;
							panelSpareF1.BringToFront();
							panelUpdateItems.Visible = false;
							panelF1SpareTechDtlsForCV.Visible = false;
							panelRefItemF1.Visible = false;

							lblSpareIndx.Text = dgvPricing.CurrentRow.Index.ToString();
						}

						else if (dgvPricing.CurrentCell.ColumnIndex == ColRefItm && dgvPricing.Rows[dgvPricing.CurrentRow.Index].Cells[ColItemCategry].Value.ToString() == "S")
						{
							panelRefItemF1.Visible = true;
							panelRefItemF1.BringToFront();
							panelSpareF1.Visible = false;
							panelUpdateItems.Visible = false;
							panelF1SpareTechDtlsForCV.Visible = false;
							// The ref-item combo is cleared before the panel opens, so no earlier
							// choice is shown for a different row.
							cmbF1refItem.Text = "";
							lblRefItmIndx.Text = dgvPricing.CurrentRow.Index.ToString();
						}
					}

                }
			}
			
		}

        /// <summary>
        /// The revision number box uses objGeneral.CheckDigit rather than CheckDigitDouble, unlike
        /// the price and factor fields.
        /// </summary>
        private void txtRevNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            
                objGeneral.CheckDigit(txtRevNo, e);
            
        }

        /// <summary>
        /// Marking a revision enables the number and date inputs and bumps the number. An empty box
        /// becomes "0", and "3" becomes "4". Convert.ToInt16 parses the text, so it must fit a
        /// 16-bit integer. Unchecking only disables the inputs and leaves the number as it is.
        /// </summary>
        private void chkMarkRevision_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMarkRevision.Checked)
            {
                txtRevNo.Enabled = true;
                dtpRevDate.Enabled = true;
                if (txtRevNo.Text != "")
                {
                    int num = Convert.ToInt16(txtRevNo.Text);
                    num++;
                    txtRevNo.Text = num.ToString();
                }
                else
                {
                    txtRevNo.Text = "0";
                }
            }
            else
            {
                txtRevNo.Enabled = false;
                dtpRevDate.Enabled = false;
            }
        }

        private void btnDeletRow_Click(object sender, EventArgs e)
        {
            if (dgvPricing.Rows.Count > 0)
            {
                if (dgvPricing.CurrentRow.Index != -1 && dgvPricing.CurrentRow.Index < dgvPricing.Rows.Count)
                {
                    // The index is saved before the row is removed, because CurrentRow changes
                    // once the row is gone. The same index is then removed from arrItemTYpe and
                    // arrNewItmcatgry, so both arrays stay aligned with the grid rows. For
                    // example, deleting row 2 of 5 leaves 4 rows and 4 entries in each array.
                    int index = dgvPricing.CurrentRow.Index;
                    DialogResult dlg = MessageBox.Show("Do You want to delete this Row ??", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dlg == DialogResult.Yes)
                    {
                        dgvPricing.Rows.Remove(dgvPricing.CurrentRow);

                        List<string> templist = new List<string>(arrItemTYpe);
                        templist.RemoveAt(index);
                        arrItemTYpe = templist.ToArray();

                        List<string> templist2 = new List<string>(arrNewItmcatgry);
                        templist2.RemoveAt(index);
                        arrNewItmcatgry = templist2.ToArray();

                        ClearPanelDomsticExport();
                    }


                }
            }
        }

        /// <summary>
        /// Each time a cell is entered, the current row's edit rules are reset. Rows with item type
        /// "M" allow technical details and list price to be edited, and all other rows lock them.
        /// Quantity is editable only when the ColAltNo value is exactly "0".
        /// </summary>
        private void dgvPricing_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPricing.CurrentRow.Index != -1 && dgvPricing.CurrentRow.Index < dgvPricing.Rows.Count)
            {
                if (Convert.ToString(dgvPricing.CurrentRow.Cells[ColItmType].Value) == "M")
                {
                    dgvPricing.CurrentRow.Cells[ColTechDtls].ReadOnly = false;
                    dgvPricing.CurrentRow.Cells[ColListPrice].ReadOnly = false;
                }
                else
                {
                    dgvPricing.CurrentRow.Cells[ColTechDtls].ReadOnly = true;
                    dgvPricing.CurrentRow.Cells[ColListPrice].ReadOnly = true;
                }

                if (Convert.ToString(dgvPricing.CurrentRow.Cells[ColAltNo].Value) != "0")
                {
                    dgvPricing.CurrentRow.Cells[ColQty].ReadOnly = true;
                }
                else
                {
                    dgvPricing.CurrentRow.Cells[ColQty].ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Any finished cell edit recalculates the factors and then the list prices, in that order,
        /// and shows a message box if either step throws.
        /// </summary>
        private void dgvPricing_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                FactorCalculation();
                GetListPriceByChangingFactr();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnClosepanelUpdateItems_Click(object sender, EventArgs e)
        {
			panelUpdateItems.Visible = false;
        }
    }
}
