/*
 * Sets up the pricing update form for the current quotation and manages its new-item and spare
 * entry panel. On load it hides every side panel and the optional commercial fields, builds a
 * 42-column pricing grid, fills the reference-item combos from EXPLORER_GRG, loads spare code
 * lists, and then calls GetSavedData, GetSavedCommercialData and GetSavedFactors in that order.
 * Three helpers clear, enable and disable the panel's fields; the enable and disable pair also
 * switch the spare boxes between white and light gray. The exit and price-update buttons gate
 * their actions behind a Yes/No prompt, and the price update also goes through a password panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
using System.Windows.Forms.DataVisualization.Charting;

	namespace AlvoTor
{	
	public partial class PricingUpdateForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Empties every new-item and spare field and sets the two factor boxes to "1", not blank,
		/// so a freshly cleared row starts from a neutral factor. The item id box is not touched
		/// here, although the enable and disable helpers switch it. Setting the combo's Text only
		/// clears what it shows; its list of reference items stays loaded.
		/// </summary>
		private void ClearNewItemPanel()
		{
			txtNewItemBodyDtls.Text = "";
			txtNewItemTrimdtls.Text = "";
			txtNewItemActuatrDtls.Text = "";
			txtNewitemAccssDtls.Text = "";
			txtNewItemBodyPrice.Text = "";
			txtNewItemTrimPrice.Text = "";
			txtNewItemActPrice.Text = "";
			txtNewItemBonntPrice.Text = "";
			txtnewItemAS.Text = "";
			txtNewItemVP.Text = "";
			txtNewItemIP.Text = "";
			txtNewItemSV.Text = "";
			txtNewItemPT.Text = "";
			txtNewItemPC.Text = "";
			txtNewItemAL.Text = "";
			txtNewItemVB.Text = "";
			txtNewItemDV.Text = "";
			txtNewItemLS.Text = "";
			txtNewItemTC.Text = "";
			txtNewItemJB.Text = "";
			txtNewItemHW.Text = "";
			txtNewItemIBR.Text = "";
			txtNewItemCompanion.Text = "";
			txtNewItemExpandr.Text = "";
			txtNewitemReducer.Text = "";
			txtNewItemCatridge.Text = "";
			txtNewItemOther.Text = "";
			txtNewItemAdditnal.Text = "";
			txtNewItemspecial.Text = "";
			txtNewItemListPric.Text = "";
			txtNewItemUnitPrice.Text = "";
			// A factor of 1 leaves the list price unchanged, so an untouched factor does not zero
			// or scale the price.
			txtNewItemFactr.Text = "1";
			txtNewItemQty.Text = "";
			txtNewItemTotalPrice.Text = "";
			txtSpareAccsryDtls.Text = "";
			txtSpareBodyDtls.Text = "";
			txtSpareListPrice.Text = "";
			txtSpareFactr.Text = "1";
			txtSpareUnitPrice.Text = "";
			txtSpareQty.Text = "";
			txtSpareTotal.Text = "";
			txtSpareTechDtls.Text = "";
			txtSpareTechDtlsCode.Text = "";
			cmbSpareRefItem.Text = "";
		}
		/// <summary>
		/// Mirror of DisableNewItemPanlContrls and switches the same set of controls, so any
		/// control added to one should be added to the other. It also enables the item id box and
		/// the spare description help button.
		/// </summary>
		private void EnalbleNewItemPanlContrls()
		{
			txtNewItemItmId.Enabled = true;
			txtNewItemBodyDtls.Enabled = true;
			txtNewItemTrimdtls.Enabled = true;
			txtNewItemActuatrDtls.Enabled = true;
			txtNewitemAccssDtls.Enabled = true;
			txtNewItemBodyPrice.Enabled = true;
			txtNewItemTrimPrice.Enabled = true;
			txtNewItemActPrice.Enabled = true;
			txtNewItemBonntPrice.Enabled = true;
			txtnewItemAS.Enabled = true;
			txtNewItemVP.Enabled = true;
			txtNewItemIP.Enabled = true;
			txtNewItemSV.Enabled = true;
			txtNewItemPT.Enabled = true;
			txtNewItemPC.Enabled = true;
			txtNewItemAL.Enabled = true;
			txtNewItemVB.Enabled = true;
			txtNewItemDV.Enabled = true;
			txtNewItemLS.Enabled = true;
			txtNewItemTC.Enabled = true;
			txtNewItemJB.Enabled = true;
			txtNewItemHW.Enabled = true;
			txtNewItemIBR.Enabled = true;
			txtNewItemCompanion.Enabled = true;
			txtNewItemExpandr.Enabled = true;
			txtNewitemReducer.Enabled = true;
			txtNewItemCatridge.Enabled = true;
			txtNewItemOther.Enabled = true;
			txtNewItemAdditnal.Enabled = true;
			txtNewItemspecial.Enabled = true;
			txtNewItemListPric.Enabled = true;
			txtNewItemUnitPrice.Enabled = true;
			txtNewItemFactr.Enabled = true;
			txtNewItemQty.Enabled = true;
			txtNewItemTotalPrice.Enabled = true;

			txtSpareAccsryDtls.Enabled = true;
			txtSpareBodyDtls.Enabled = true;
			txtSpareFactr.Enabled = true;
			txtSpareListPrice.Enabled = true;
			txtSpareQty.Enabled = true;
			txtSpareUnitPrice.Enabled = true;
			txtSpareTotal.Enabled = true;
			txtSpareTechDtls.Enabled = true;
			btnHelpSpareDescription.Enabled = true;
			cmbSpareRefItem.Enabled = true;
			// Only the spare boxes get an explicit back color; the new-item boxes rely on the
			// default look of an enabled or disabled TextBox.
			txtSpareAccsryDtls.BackColor = Color.White;
			txtSpareBodyDtls.BackColor = Color.White;
			txtSpareFactr.BackColor = Color.White;
			txtSpareListPrice.BackColor = Color.White;
			txtSpareQty.BackColor = Color.White;
			txtSpareUnitPrice.BackColor = Color.White;
			txtSpareTotal.BackColor = Color.White;
			txtSpareTechDtls.BackColor = Color.White;
		}
		/// <summary>
		/// Locks the whole new-item and spare area, including the item id box and the spare
		/// reference combo, and greys the spare boxes so they look inactive.
		/// </summary>
		private void DisableNewItemPanlContrls()

		{
			txtNewItemItmId.Enabled = false;
			txtNewItemBodyDtls.Enabled = false;
			txtNewItemTrimdtls.Enabled = false;
			txtNewItemActuatrDtls.Enabled = false;
			txtNewitemAccssDtls.Enabled = false;
			txtNewItemBodyPrice.Enabled = false;
			txtNewItemTrimPrice.Enabled = false;
			txtNewItemActPrice.Enabled = false;
			txtNewItemBonntPrice.Enabled = false;
			txtnewItemAS.Enabled = false;
			txtNewItemVP.Enabled = false;
			txtNewItemIP.Enabled = false;
			txtNewItemSV.Enabled = false;
			txtNewItemPT.Enabled = false;
			txtNewItemPC.Enabled = false;
			txtNewItemAL.Enabled = false;
			txtNewItemVB.Enabled = false;
			txtNewItemDV.Enabled = false;
			txtNewItemLS.Enabled = false;
			txtNewItemTC.Enabled = false;
			txtNewItemJB.Enabled = false;
			txtNewItemHW.Enabled = false;
			txtNewItemIBR.Enabled = false;
			txtNewItemCompanion.Enabled = false;
			txtNewItemExpandr.Enabled = false;
			txtNewitemReducer.Enabled = false;
			txtNewItemCatridge.Enabled = false;
			txtNewItemOther.Enabled = false;
			txtNewItemAdditnal.Enabled = false;
			txtNewItemspecial.Enabled = false;
			txtNewItemListPric.Enabled = false;
			txtNewItemUnitPrice.Enabled = false;
			txtNewItemFactr.Enabled = false;
			txtNewItemQty.Enabled = false;
			txtNewItemTotalPrice.Enabled = false;
			txtSpareAccsryDtls.Enabled = false;
			txtSpareBodyDtls.Enabled = false;
			txtSpareFactr.Enabled = false;
			txtSpareListPrice.Enabled = false;
			txtSpareQty.Enabled = false;
			txtSpareUnitPrice.Enabled = false;
			txtSpareTotal.Enabled = false;
			txtSpareTechDtls.Enabled = false;
			btnHelpSpareDescription.Enabled = false;
			cmbSpareRefItem.Enabled = false;
			txtSpareAccsryDtls.BackColor = Color.LightGray;
			txtSpareBodyDtls.BackColor = Color.LightGray;
			txtSpareFactr.BackColor = Color.LightGray;
			txtSpareListPrice.BackColor = Color.LightGray;
			txtSpareQty.BackColor = Color.LightGray;
			txtSpareUnitPrice.BackColor = Color.LightGray;
			txtSpareTotal.BackColor = Color.LightGray;
			txtSpareTechDtls.BackColor = Color.LightGray;
		}
		/// <summary>
		/// Runs the form's setup in a fixed order: panels and commercial fields hidden, grid
		/// columns defined, combos and code lists filled, then saved data, commercial data and
		/// factors loaded on top of that layout.
		/// </summary>
		private void PricingUpdateForm_Load(object sender, EventArgs e)
		{
			try
			{

				// The same quotation number is shown both in the main header and on the new-item
				// panel.
				lblQtnNo.Text = GlobalClass.quotationNo;
				lblNewItemQtno.Text = GlobalClass.quotationNo;
				PanelPasswrd.Visible = false;
				PanelFactors.Visible = false;
				PanelNewItem.Visible = false;
				PanelNotes.Visible = false;
				PanelCommercial.Visible = false;
				btnSave.Enabled = false;
				txtCommerceGuarante1.Enabled = false;
				txtComerceGuarante2.Enabled = false;
				txtCommercePBG.Visible = false;
				panelCommrcePenality.Visible = false;
				lblPenaltyCondtns.Visible = false;
				lblCommrcSurcharge.Visible = false;
				txtCommrceSurcharge.Visible = false;
				lblCommrceConvrtRate.Visible = false;
				txtCommrceConvrtRate.Visible = false;
				txtCommrceFrghtCharge.Visible = false;
				txtCommrceInsurance.Visible = false;
				panelCommerceLD.Visible = false;
				txtCommrceInspn.Visible = false;
				panelPriceCalculatn.Visible = false;
				btnCalculate.Enabled = false;
				GetfrmQuotationGrg();
				// ColumnCount must be set before any Columns[index] access below, because an index
				// at or above the count throws. All the Col* indexes used here must stay below 42.
				dgvPricing.ColumnCount = 42;// Total no.of columns
				// vColmnCount is a separate value of 37 and is not the grid's column count set
				// just above.
				vColmnCount = 37;
				// The first four display columns (item no, alt no, ref item, technical details)
				// are frozen, so they stay in view while the many price columns scroll sideways. A
				// DataGridView also freezes every column to the left of a frozen one.
				dgvPricing.Columns[0].HeaderText = "Item No";
				dgvPricing.Columns[0].Width = 50;
				dgvPricing.Columns[0].ReadOnly = true;
				dgvPricing.Columns[0].Frozen = true;
				dgvPricing.Columns[1].HeaderText = "Alt No";
				dgvPricing.Columns[1].Width = 50;
				dgvPricing.Columns[1].ReadOnly = true;
				dgvPricing.Columns[1].Frozen = true;

				dgvPricing.Columns[ColRefItm].HeaderText = "Ref Item";
				dgvPricing.Columns[ColRefItm].Width = 60;
				dgvPricing.Columns[ColRefItm].ReadOnly = true;
				dgvPricing.Columns[ColRefItm].Frozen = true;

				dgvPricing.Columns[ColTechDtls].HeaderText = "Technical Details";
				dgvPricing.Columns[ColTechDtls].Width = 200;
				dgvPricing.Columns[ColTechDtls].ReadOnly = true;
				dgvPricing.Columns[ColTechDtls].Frozen = true;

				// Spare description is read-only but not frozen, so it scrolls with the price
				// columns.
				dgvPricing.Columns[ColSpareTechDescriptn].HeaderText = "Spare description";
				dgvPricing.Columns[ColSpareTechDescriptn].Width = 200;
				dgvPricing.Columns[ColSpareTechDescriptn].ReadOnly = true;

				// The component price columns from Body through Special set no ReadOnly flag and
				// so stay editable in the grid.
				dgvPricing.Columns[ColBody].HeaderText = "Body";
				dgvPricing.Columns[ColBody].Width = 70;
				dgvPricing.Columns[ColBonnt].HeaderText = "EB";
				dgvPricing.Columns[ColBonnt].Width = 70;
				dgvPricing.Columns[ColTrim].HeaderText = "Trim";
				dgvPricing.Columns[ColTrim].Width = 70;
				dgvPricing.Columns[ColActuatr].HeaderText = "Actuator";
				dgvPricing.Columns[ColActuatr].Width = 75;
				dgvPricing.Columns[ColAs].HeaderText = "AS";
				dgvPricing.Columns[ColAs].Width = 75;
				dgvPricing.Columns[ColVP].HeaderText = "VP";
				dgvPricing.Columns[ColVP].Width = 75;
				dgvPricing.Columns[ColIP].HeaderText = "IP";
				dgvPricing.Columns[ColIP].Width = 75;
				dgvPricing.Columns[ColSV].HeaderText = "SV";
				dgvPricing.Columns[ColSV].Width = 75;
				dgvPricing.Columns[ColPT].HeaderText = "PT";
				dgvPricing.Columns[ColPT].Width = 75;
				dgvPricing.Columns[ColPC].HeaderText = "PC";
				dgvPricing.Columns[ColPC].Width = 75;
				dgvPricing.Columns[ColAL].HeaderText = "AL";
				dgvPricing.Columns[ColAL].Width = 75;
				dgvPricing.Columns[ColVB].HeaderText = "VB";
				dgvPricing.Columns[ColVB].Width = 75;
				dgvPricing.Columns[ColDV].HeaderText = "DV";
				dgvPricing.Columns[ColDV].Width = 75;
				dgvPricing.Columns[ColLS].HeaderText = "LS";
				dgvPricing.Columns[ColLS].Width = 75;
				dgvPricing.Columns[ColTC].HeaderText = "TC";
				dgvPricing.Columns[ColTC].Width = 75;
				dgvPricing.Columns[ColJB].HeaderText = "JB";
				dgvPricing.Columns[ColJB].Width = 75;
				dgvPricing.Columns[ColHW].HeaderText = "Hand Wheel";
				dgvPricing.Columns[ColHW].Width = 75;
				dgvPricing.Columns[ColIBR].HeaderText = "IBR";
				dgvPricing.Columns[ColIBR].Width = 75;
				dgvPricing.Columns[ColCF].HeaderText = "Companion";
				dgvPricing.Columns[ColCF].Width = 75;
				dgvPricing.Columns[ColExp].HeaderText = "Expander";
				dgvPricing.Columns[ColExp].Width = 75;
				dgvPricing.Columns[ColRed].HeaderText = "Reducer";
				dgvPricing.Columns[ColRed].Width = 75;
				dgvPricing.Columns[ColCatridg].HeaderText = "Catridges";
				dgvPricing.Columns[ColCatridg].Width = 75;
				dgvPricing.Columns[ColEcoLock].HeaderText = "EcoLock";
				dgvPricing.Columns[ColEcoLock].Width = 75;
				dgvPricing.Columns[ColAddReq].HeaderText = "Additional";
				dgvPricing.Columns[ColAddReq].Width = 75;
				dgvPricing.Columns[ColSp].HeaderText = "Special";
				dgvPricing.Columns[ColSp].Width = 75;
				// List price, unit price and total are read-only while Factor and Qty stay
				// editable, so users change the result only through factor and quantity.
				dgvPricing.Columns[ColListPrice].HeaderText = "List Price";
				dgvPricing.Columns[ColListPrice].Width = 75;
				dgvPricing.Columns[ColListPrice].ReadOnly = true;
				dgvPricing.Columns[ColFactr].HeaderText = "Factor";
				dgvPricing.Columns[ColFactr].Width = 75;
				dgvPricing.Columns[ColUnitPrice].HeaderText = "Unit Price";
				dgvPricing.Columns[ColUnitPrice].Width = 75;
				dgvPricing.Columns[ColUnitPrice].ReadOnly = true;
				dgvPricing.Columns[ColQty].HeaderText = "Qty";
				dgvPricing.Columns[ColQty].Width = 75;
				dgvPricing.Columns[ColTotal].HeaderText = "TotalItem Price";
				dgvPricing.Columns[ColTotal].Width = 85;
				dgvPricing.Columns[ColTotal].ReadOnly = true;
				// The Con. unit and total price columns are also read-only.
				dgvPricing.Columns[ColconUnPrice].HeaderText = "Con.U.Price";
				dgvPricing.Columns[ColconUnPrice].Width = 75;
				dgvPricing.Columns[ColconUnPrice].ReadOnly = true;
				dgvPricing.Columns[ColconTotalPrice].HeaderText = "Con.Price";
				dgvPricing.Columns[ColconTotalPrice].Width = 75;
				dgvPricing.Columns[ColconTotalPrice].ReadOnly = true;

				// These hidden read-only columns carry item ids, types, category, full reference
				// id and spare codes with each row without showing them.
				dgvPricing.Columns[ColFullItemId].HeaderText = "Full ItemId";
				dgvPricing.Columns[ColFullItemId].Width = 75;
				dgvPricing.Columns[ColFullItemId].ReadOnly = true;
				dgvPricing.Columns[ColFullItemId].Visible = false;
				dgvPricing.Columns[ColItmType].HeaderText = "ItemType";
				dgvPricing.Columns[ColItmType].Width = 75;
				dgvPricing.Columns[ColItmType].ReadOnly = true;
				dgvPricing.Columns[ColItmType].Visible = false;

				dgvPricing.Columns[ColItemCategry].HeaderText = "ItemCategory";
				dgvPricing.Columns[ColItemCategry].Width = 75;
				dgvPricing.Columns[ColItemCategry].ReadOnly = true;
				dgvPricing.Columns[ColItemCategry].Visible = false;
				dgvPricing.Columns[ColRefItmFull].HeaderText = "RefItemFull";
				dgvPricing.Columns[ColRefItmFull].Width = 75;
				dgvPricing.Columns[ColRefItmFull].ReadOnly = true;
				dgvPricing.Columns[ColRefItmFull].Visible = false;

				dgvPricing.Columns[ColSpareTechDesCodes].HeaderText = "SpareTechDtlscode";
				dgvPricing.Columns[ColSpareTechDesCodes].Width = 75;
				dgvPricing.Columns[ColSpareTechDesCodes].ReadOnly = true;
				dgvPricing.Columns[ColSpareTechDesCodes].Visible = false;
				// A null quotation number becomes an empty string, and each single quote is
				// doubled so it stays inside the SQL string literal; for example Q'1 becomes Q''1.
				string vQtnNoSafe = (GlobalClass.quotationNo ?? "").Replace("'", "''");
				// Both reference combos, on the spare panel and on the F1 panel, are filled with
				// the same list of ITEMIDs for this quotation.
				objBase.GetData(cmbSpareRefItem, "select ITEMID from EXPLORER_GRG where QTNNO='" + vQtnNoSafe + "'");
				objBase.GetData(cmbF1refItem, "select ITEMID from EXPLORER_GRG where QTNNO='" + vQtnNoSafe + "'");
				// The argument is a raw WHERE clause: the F1 spare lookup gets the SpareID like
				// 'I%' filter, and GetSpareTechDtlsCodes then gets an empty string instead of that
				// clause.
				string vF1Spr = "where SpareID like 'I%'";
				GetSpareTechDtlsCodesForf1Spare(vF1Spr);
				vF1Spr = "";
				GetSpareTechDtlsCodes(vF1Spr);
				
				// The index labels are cleared before saved data is loaded.
				lblCVindx.Text = "";
				lblSpareIndx.Text = "";
				GetSavedData();
				GetSavedCommercialData();
				// FactrFlag is reset to 0 right before the saved factors are read.
				FactrFlag = 0;
				GetSavedFactors();
			}
			catch (Exception ex)
			{
				// Any failure during setup shows only its message; the form stays open with
				// whatever was configured before the exception.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Decides whether closing needs confirmation. With no grid rows it closes at once. With
		/// rows, it asks only when both price basis combos are blank. For example, 3 rows with a
		/// domestic basis chosen closes without a prompt, while 3 rows with both combos empty asks
		/// first, and answering No keeps the form open.
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvPricing.Rows.Count > 0)
				{
					if (cmbDomsticPricebasis.Text == "" && cmbExportPriceBase.Text == "")
					{
						// The prompt text speaks of unsaved changes, but the code only checks
						// whether both price basis combos are empty.
						DialogResult vUpdtRslt = MessageBox.Show("Changes are not saved. Do you want to continue without saving?", "Ixralin", MessageBoxButtons.YesNo);
						if (vUpdtRslt == System.Windows.Forms.DialogResult.Yes)
						{
							this.Close();
						}
					}
					else
					{
						this.Close();
					}
				}
				else
				{
					this.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Resets the screen before a full price refresh: every side panel is hidden and the
		/// password box is cleared. The password panel appears only if the user confirms the
		/// warning. If they answer No, all panels stay hidden.
		/// </summary>
		private void BtnPriceUpdate_Click(object sender, EventArgs e)
		{
			try
			{
				panelUpdateItems.Visible = false;
				PanelPasswrd.Visible = false;
				txtUpdatePasswrd.Text = "";
				PanelFactors.Visible = false;
				PanelNewItem.Visible = false;
				PanelCommercial.Visible = false;
				PanelNotes.Visible = false;
				panelPriceCalculatn.Visible = false;
				// Answering Yes here confirms that customised prices will be replaced by database
				// prices. The password panel then shown is the next step of that flow.
				DialogResult vUpdtRslt = MessageBox.Show("You are going to overwrite all customised price with DataBase price." + "Do you want to continue?", "Ixralin", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (vUpdtRslt == System.Windows.Forms.DialogResult.Yes )
				{
					PanelPasswrd.Visible = true;
					// The panel is placed at fixed pixel coordinates within its container rather
					// than relative to the grid or the form size.
					PanelPasswrd.Left = 683;
					PanelPasswrd.Top = 305;
					// BringToFront keeps the password panel above any other panel or the grid it
					// overlaps, and focusing the box lets the user type the password at once.
					PanelPasswrd.BringToFront();
					txtUpdatePasswrd.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

	}
}
