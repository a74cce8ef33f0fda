/*
 * Loads a saved quotation's commercial terms, its header with customer and category, and one
 * item's basic, selection, actuator and accessory data from database tables into form controls and
 * form-level fields. Each loader first resets the fields it owns to empty or zero, runs one query
 * keyed on a quotation or item id, and reads only the first returned row, so a missing row leaves
 * the reset values in place. Text put into every query goes through SqlText so embedded single
 * quotes stay inside the SQL literal. GetSavedCommercialData fills the domestic or export price
 * boxes only when vQcatgry already holds "d" or "e", and GetfrmQuotationGrg is what sets that
 * field. GetAccessories calls the VP, cartridge, expander and actuator loaders and turns the
 * accessory flags into one slash-separated code string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace AlvoTor
{
	public partial class PricingUpdateForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the saved commercial row of the current quotation into the commercial, export and
		/// domestic tabs, loads the yes/no flags into fields, and sets which amount boxes are
		/// visible. When the quotation has no saved row it loads defaults through GetCommrceDefault
		/// instead.
		/// </summary>
		void GetSavedCommercialData()
		{
			// Flags and amounts are zeroed first, so a blank column, or a quotation with no saved
			// row, does not keep values from the quotation loaded before it.
			vCommrceDspatchGuarantee = 0;
			vCommrceCommissionrngGuarantee = 0;
			vCommrceMtrl = 0;
			vCommrcePBG = 0;
			vCommrceABG = 0;
			vCommrceAdvance = 0;
			vCommrceRetension = 0;
			vCommrcePenalty = 0;
			vCommrceTaxtType = "";
			vUnpriceBid = 0;
			vCommrceSalestxAmount = 0;
			System.Data.DataTable dt_SavedCom = new System.Data.DataTable();
			// The quotation number comes from GlobalClass and is escaped by SqlText; for example a
			// number containing A'B is sent as 'A''B'.
			dt_SavedCom = this.objBase.myDataTable("select * from COMMERCIALTERMS_GRG where QTNNO='" + SqlText(GlobalClass.quotationNo) + "'");
			
			if (dt_SavedCom.Rows.Count > 0)
			{
				// Only the first row is used. The flag reads further down use Rows[0] directly,
				// which is the same row.
				int i = 0;
				this.txtRevNo.Text = dt_SavedCom.Rows[i]["PRICING_REVNO"].ToString();
				// The date pickers are set only when the column text is non-empty. DateTime.Parse
				// uses the current culture, and text it cannot read throws FormatException, which
				// stops the rest of the load.
				if (dt_SavedCom.Rows[i]["PRICING_REVDATE"].ToString() != "") this.dtpRevDate.Value = DateTime.Parse(dt_SavedCom.Rows[i]["PRICING_REVDATE"].ToString());
				this.lblLstUpdate.Text = dt_SavedCom.Rows[i]["FROMDB_UPDATED"].ToString();
				if (dt_SavedCom.Rows[i]["FROMDB_UPDATED"].ToString() != "") this.dtpLstUpdate.Value = DateTime.Parse(dt_SavedCom.Rows[i]["FROMDB_UPDATED"].ToString());
				
				// A single PRICE_BASIS value feeds three combos, so the commercial, export and
				// domestic tabs all show the same basis. FOB, currency, conversion rate, freight,
				// insurance, inspection and octroi are also copied to more than one control below.
				this.cmbCommercePriceBase.Text = dt_SavedCom.Rows[i]["PRICE_BASIS"].ToString();
				this.cmbExportPriceBase.Text = dt_SavedCom.Rows[i]["PRICE_BASIS"].ToString();
				this.cmbDomsticPricebasis.Text = dt_SavedCom.Rows[i]["PRICE_BASIS"].ToString();
				this.cmbCommerceDespatch.Text = dt_SavedCom.Rows[i]["DESPATCH_MODE"].ToString();
				this.txtCommerceGuarante1.Text = dt_SavedCom.Rows[i]["DESPATCHGUARANTEE_MONTH"].ToString();
				this.txtComerceGuarante2.Text = dt_SavedCom.Rows[i]["COMMISSIONINGGUARANTEE_MONTH"].ToString();
				this.txtCommerceAdvance.Text = dt_SavedCom.Rows[i]["ADVANCE_PERCENTAGE"].ToString();
				this.cmbCommerceAdvancClause.Text = dt_SavedCom.Rows[i]["ADVANCE_CLAUSE"].ToString();
				this.txtCommerceRetension.Text = dt_SavedCom.Rows[i]["RETENSION_PERCENTAGE"].ToString();
				this.txtCommercePBG.Text = dt_SavedCom.Rows[i]["PBG_PERCENTAGE"].ToString();
				this.txtCommerceMaterial.Text = dt_SavedCom.Rows[i]["WITHMATERIAL_PERCENTAGE"].ToString();
				this.txtCommrceMaxDue.Text = dt_SavedCom.Rows[i]["MAXDELIVERY_DAYS"].ToString();
				this.cmbCommercDelivryClause.Text = dt_SavedCom.Rows[i]["DELIVERY_CLAUSE"].ToString();
				this.txtCommrcPenaltyAftrDays.Text = dt_SavedCom.Rows[i]["PENALTYAFTER_DAYS"].ToString();
				this.txtCommrcIntrestRate.Text = dt_SavedCom.Rows[i]["PENALTY_INTEREST"].ToString();
				this.txtFOBCharge.Text = dt_SavedCom.Rows[i]["FOB_CHARGES"].ToString();
				this.txtExportFOBchange.Text = dt_SavedCom.Rows[i]["FOB_CHARGES"].ToString();
				// The commercial packing box holds PACKING_PERCENT, while the domestic P&F box
				// holds the separate PACKING_CHARGE column.
				this.txtComercePackngCharge.Text = dt_SavedCom.Rows[i]["PACKING_PERCENT"].ToString();
				this.txtDomsticPF.Text = dt_SavedCom.Rows[i]["PACKING_CHARGE"].ToString();
				
				this.txtCommerceSaleTax.Text = dt_SavedCom.Rows[i]["SALESTAX_PERCENT"].ToString();
				// The sales-tax amount goes into a field, not a control; a blank column leaves it
				// at the 0 set above.
				if (dt_SavedCom.Rows[0]["SALES_TAX"].ToString() != "") vCommrceSalestxAmount = Convert.ToDouble(dt_SavedCom.Rows[0]["SALES_TAX"].ToString());
				
				
				this.txtComerceExiceDuty.Text = dt_SavedCom.Rows[i]["EXCISEDUTY_PERCENT"].ToString();
				this.txtDomsticExiseDuty.Text = dt_SavedCom.Rows[i]["EXCISE_DUTY"].ToString();
				this.cmbComerceConcesForm.Text = dt_SavedCom.Rows[i]["CONCESSION_FORM"].ToString();
				this.txtCommrceSurcharge.Text = dt_SavedCom.Rows[i]["SURCHARGE_PERCENT"].ToString();
				this.txtDomsticSurCharge.Text = dt_SavedCom.Rows[i]["SURCHARGE"].ToString();
				this.cmbComerceCurrency.Text = dt_SavedCom.Rows[i]["CURRENCY_TYPE"].ToString();
				this.cmbExportCurrency.Text = dt_SavedCom.Rows[i]["CURRENCY_TYPE"].ToString();
				this.txtCommrceConvrtRate.Text = dt_SavedCom.Rows[i]["CONVERSION_RATE"].ToString();
				this.txtExportConRate.Text = dt_SavedCom.Rows[i]["CONVERSION_RATE"].ToString();
				this.cmbComerceFreightcharge.Text = dt_SavedCom.Rows[i]["FREIGHT_TYPE"].ToString();
				this.txtCommrceFrghtCharge.Text = dt_SavedCom.Rows[i]["FREIGHT_AMOUNT"].ToString();
				this.txtExportFreight.Text = dt_SavedCom.Rows[i]["FREIGHT_AMOUNT"].ToString();
				this.cmbCommrceInsurance.Text = dt_SavedCom.Rows[i]["INSURANCE_TYPE"].ToString();
				this.txtCommrceInsurance.Text = dt_SavedCom.Rows[i]["INSURANCE_AMOUNT"].ToString();
				this.txtExportInsurance.Text = dt_SavedCom.Rows[i]["INSURANCE_AMOUNT"].ToString();
				this.cmbCommerceInspectn.Text = dt_SavedCom.Rows[i]["INSPECTION_TYPE"].ToString();
				this.txtCommrceInspn.Text = dt_SavedCom.Rows[i]["INSPECTION_AMOUNT"].ToString();
				this.txtExportInspectn.Text = dt_SavedCom.Rows[i]["INSPECTION_AMOUNT"].ToString();
				this.cmbComerceDelivryWKfrm.Text = dt_SavedCom.Rows[i]["DELIVERYWEEKS_LB"].ToString();
				this.cmbCommerceDelivryWKto.Text = dt_SavedCom.Rows[i]["DELIVERYWEEKS_UB"].ToString();
				this.cmbComerceValidity.Text = dt_SavedCom.Rows[i]["VALIDITY_PERIOD"].ToString();
				this.txtCommrceOctroi.Text = dt_SavedCom.Rows[i]["OCTROI"].ToString();
				this.txtDomsticOctroi.Text = dt_SavedCom.Rows[i]["OCTROI"].ToString();
				this.cmbcomerceLiquidDamage.Text = dt_SavedCom.Rows[i]["LIQUIDATED_DAMAGE"].ToString();
				this.txtCommrceLowrLimit.Text = dt_SavedCom.Rows[i]["LD_LB"].ToString();
				this.txtCommrceUpprLimit.Text = dt_SavedCom.Rows[i]["LD_UB"].ToString();
				this.cmbCommrceDOCAprovalWks.Text = dt_SavedCom.Rows[i]["DOCAPPROVAL_PERIOD"].ToString();
				// The tax type is stored before the SetTick and SetTAXSelection calls below run.
				vCommrceTaxtType = dt_SavedCom.Rows[i]["TAX_TYPE"].ToString();
				
				this.txtSpecialTestCharge.Text = dt_SavedCom.Rows[i]["SPECIALTEST_CHARGES"].ToString();
				this.txtNotes.Text = dt_SavedCom.Rows[i]["SPECIAL_NOTES"].ToString();
				
				// The category is compared in lower case, so "D" and "d" both fill the domestic
				// totals. Any other category fills neither set of price boxes.
				if(vQcatgry.ToLower() == "d"){
					this.txtdomsticTotalPrice.Text = dt_SavedCom.Rows[i]["FINAL_PRICE"].ToString();
					this.txtDomsticExfactory.Text = dt_SavedCom.Rows[i]["EX_FACTORY"].ToString();
				}
				if(vQcatgry.ToLower() == "e"){
					this.txtExportTotalPrice.Text = dt_SavedCom.Rows[i]["FINAL_PRICE"].ToString();
					this.txtExportExfactry.Text = dt_SavedCom.Rows[i]["EX_FACTORY"].ToString();
				}
				
				
				
				// Each YESNO column is converted with Convert.ToInt16, so it must hold digits.
				// Text such as "Yes" throws FormatException and a value above 32767 throws
				// OverflowException. Blank columns are skipped and keep the 0 set at the top.
				if(dt_SavedCom.Rows[0]["DESPATCHGUARANTEE_YESNO"].ToString() != "") vCommrceDspatchGuarantee = Convert.ToInt16(dt_SavedCom.Rows[0]["DESPATCHGUARANTEE_YESNO"].ToString());
				
				if(dt_SavedCom.Rows[0]["COMMISSIONINGGUARANTEE_YESNO"].ToString() != "")vCommrceCommissionrngGuarantee = Convert.ToInt16(dt_SavedCom.Rows[0]["COMMISSIONINGGUARANTEE_YESNO"].ToString());
				
				if(dt_SavedCom.Rows[0]["ABG_YESNO"].ToString() != "")vCommrceABG = Convert.ToInt16(dt_SavedCom.Rows[0]["ABG_YESNO"].ToString());
				
				if(dt_SavedCom.Rows[0]["ADVANCE_YESNO"].ToString() != "")vCommrceAdvance = Convert.ToInt16(dt_SavedCom.Rows[0]["ADVANCE_YESNO"].ToString());
				
				if(dt_SavedCom.Rows[0]["RETENSION_YESNO"].ToString() != "")vCommrceRetension = Convert.ToInt16(dt_SavedCom.Rows[0]["RETENSION_YESNO"].ToString());
				
				if(dt_SavedCom.Rows[0]["DELIVERYWITHMATERIAL_YESNO"].ToString() != "")vCommrceMtrl = Convert.ToInt16(dt_SavedCom.Rows[0]["DELIVERYWITHMATERIAL_YESNO"].ToString());
				
				if(dt_SavedCom.Rows[0]["PBG_YESNO"].ToString() != "")vCommrcePBG = Convert.ToInt16(dt_SavedCom.Rows[0]["PBG_YESNO"].ToString());
				
				if(dt_SavedCom.Rows[0]["UNPRICED_BID"].ToString() != "")vUnpriceBid = Convert.ToInt16(dt_SavedCom.Rows[0]["UNPRICED_BID"].ToString());
				
				if(dt_SavedCom.Rows[0]["PENALTY_YESNO"].ToString() != "")vCommrcePenalty = Convert.ToInt16(dt_SavedCom.Rows[0]["PENALTY_YESNO"].ToString());
				
				// These calls run only after every flag and the tax type above have been assigned
				// for this quotation.
				SetTickGuarantee1();
				SetTickGuarantee2();
				SetTickABG();
				SetTickPBG();
				SetTickAdvance();
				SetTickRetension();
				SetTickPenality();
				SetTickCommrceMtrl();
				SetTickUnpriceBid();
				SetTAXSelection();
				
				// The comparison with "Rs." is exact and case-sensitive. Any other text, including
				// an empty combo, shows the conversion-rate label and box.
				if (this.cmbComerceCurrency.Text != "Rs.")
				{
					this.lblCommrceConvrtRate.Visible = true;
					this.txtCommrceConvrtRate.Visible = true;
				}
				
				else if (this.cmbComerceCurrency.Text == "Rs.")
				{
					this.lblCommrceConvrtRate.Visible = false;
					this.txtCommrceConvrtRate.Visible = false;
				}
				
				
				// The freight box stays visible only for "paid by mil", in any case. Otherwise its
				// text is cleared, which discards the FREIGHT_AMOUNT loaded earlier in this
				// method. The export freight box keeps its copy.
				if (this.cmbComerceFreightcharge.Text.ToLower() == "paid by mil")
				{
					this.txtCommrceFrghtCharge.Visible = true;
				}
				
				else if (this.cmbComerceFreightcharge.Text.ToLower() != "paid by mil")
				{
					this.txtCommrceFrghtCharge.Text = "";
					this.txtCommrceFrghtCharge.Visible = false;
				}
				
				// The same rule applies to insurance. The amount is kept only when the type is
				// "included"; otherwise the commercial box is emptied and hidden, and
				// txtExportInsurance is left alone.
				if (this.cmbCommrceInsurance.Text.ToLower() == "included")
				{
					this.txtCommrceInsurance.Visible = true;
				}
				
				else if (this.cmbCommrceInsurance.Text.ToLower() != "included")
				{
					this.txtCommrceInsurance.Text = "";
					this.txtCommrceInsurance.Visible = false;
				}
				
				// The inspection amount is kept only for "in mil a/c"; otherwise the commercial
				// box is emptied and hidden.
				if (this.cmbCommerceInspectn.Text.ToLower() == "in mil a/c")
				{
					this.txtCommrceInspn.Visible = true;
				}
				
				
				else if(this.cmbCommerceInspectn.Text.ToLower() != "in mil a/c")
				{
					this.txtCommrceInspn.Text = "";
					this.txtCommrceInspn.Visible = false;
				}
				
				// The liquidated-damage panel is only hidden for values other than "acceptable".
				// The lower and upper limit texts loaded into it are not cleared.
				if (this.cmbcomerceLiquidDamage.Text.ToLower() == "acceptable")
				{
					this.panelCommerceLD.Visible = true;
				}
				
				else if (this.cmbcomerceLiquidDamage.Text.ToLower() != "acceptable")
				{
					this.panelCommerceLD.Visible = false;
				}
			}
			else GetCommrceDefault();
		}
		
		
		/// <summary>
		/// Reads the quotation header joined with the customer master and fills the header text
		/// boxes. It then shows either the domestic or the export panel at a fixed position, based
		/// on the quotation category.
		/// </summary>
		void GetfrmQuotationGrg()
		{
			// The category is cleared first, so when no header row is found the later category
			// checks match neither "d" nor "e".
			vQcatgry = "";
			System.Data.DataTable dtQtn = new System.Data.DataTable();
			
			// This is an inner join on the customer id. A quotation whose CUSTID has no
			// Customer_Mst row returns nothing, so no header field is filled.
			dtQtn = this.objBase.myDataTable("select * from QUOTATION_GRG,Customer_Mst where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO='" + SqlText(GlobalClass.quotationNo) + "'");
			if (dtQtn.Rows.Count > 0)
			{
				txtCustName.Text = dtQtn.Rows[0]["CMF_CUST_NAME"].ToString();
				txtFormProject.Text = dtQtn.Rows[0]["PROJECT"].ToString();
				txtFormEnqRef.Text = dtQtn.Rows[0]["ENQ_REF"].ToString();
				// Prepared-by and date are not saved values. They are set to the current user and
				// today's short date each time the header loads.
				txtFormPrepardBy.Text = GlobalClass.userId;
				txtFormDate.Text = DateTime.Now.ToShortDateString();
				
				vQcatgry = dtQtn.Rows[0]["QCATEGORY"].ToString();
				
				// For "d" the export panel is hidden and the domestic panel is moved to left 2,
				// top 350, with its label at 15, 340 so it sits over the panel's top edge.
				// BringToFront keeps the label drawn above the panel. A category other than "d" or
				// "e" leaves panel visibility unchanged.
				if(vQcatgry.ToLower() == "d"){
					
					this.panelExport.Visible  = false;
					this.lblexport.Visible = false;
					this.panelDomestic.Left = 2;
					this.panelDomestic.Top = 350;
					this.lblDomstic.Left = 15;
					this.lblDomstic.Top = 340;
					this.panelDomestic.Visible = true;
					this.lblDomstic.Visible = true;
					lblDomstic.BringToFront();
				}else if(vQcatgry.ToLower() == "e"){
					this.panelDomestic.Visible = false;
					this.lblDomstic.Visible = false;
					this.panelExport.Left = 2;
					this.panelExport.Top = 350;
					this.lblexport.Left = 15;
					this.lblexport.Top = 340;
					this.panelExport.Visible = true;
					this.lblexport.Visible = true;
					lblexport.BringToFront();
					// Export quotations also hide the "other" charge box and its label.
					this.txtExportOther.Visible  = false;
					this.lblExportOther.Visible = false;
				}
				
			}
		}
		/// <summary>
		/// Loads one item's basic and default data from two tables joined on ITEMID into fields. It
		/// also derives the short technical forms of body material, rating and end connection, and
		/// converts the design temperature to deg. C.
		/// </summary>
		void GetFromBasicDefault(string temItemId)
		{
			vBodyMtrl = "";
			// vTemp is local and holds the design temperature in its stored unit before
			// conversion.
			double vTemp = 0;
			vDesignTemp = 0;
			vBodyRating = 0;
			vEndConParent = "";
			vEndConChild = "";
			vTempUnit = "";
			vseatLeakage = "";
			vQty = 0;
			vTechBodyMtrl = "";
			vTechBodyRating = "";
			vTechEndConn = "";
			vBodyOnly = "";

			vTagNo = "";
			vServiceCatgry = "";
			
			System.Data.DataTable dt = new System.Data.DataTable();
			// When either table has no row for the item, the join returns nothing and every field
			// keeps its reset value.
			dt = this.objBase.myDataTable("select * from DEFAULT_GRG,BASIC_GRG where DEFAULT_GRG.ITEMID=BASIC_GRG.ITEMID and DEFAULT_GRG.ITEMID='" + SqlText(temItemId) + "'");
			if (dt.Rows.Count > 0)
			{
				if(dt.Rows[0]["QTY"].ToString() != "")
				{
					// Quantity is parsed as Int16, so it must be a whole number within the Int16
					// range.
					vQty = Convert.ToInt16(dt.Rows[0]["QTY"].ToString());
				}
				
				vBodyMtrl = dt.Rows[0]["BODY_MTL"].ToString();
				System.Data.DataTable dtBodyCode = new System.Data.DataTable();
				// A second lookup maps the body material name to its code. If no master row
				// matches, vTechBodyMtrl stays "".
				dtBodyCode = this.objBase.myDataTable("select BODY_CODE from BODYMTLCODE_MST where BODY_MATERIAL='" + SqlText(vBodyMtrl) + "'");
				if (dtBodyCode.Rows.Count > 0)
				{
					vTechBodyMtrl = dtBodyCode.Rows[0]["BODY_CODE"].ToString();
				}
				
				if (dt.Rows[0]["BODY_RATING"].ToString() != "")
				{
					vBodyRating = Convert.ToDouble(dt.Rows[0]["BODY_RATING"].ToString());
					// The rating is formatted from the parsed double followed by "#". For example
					// a stored 300 gives "300#" and 150.5 gives "150.5#".
					vTechBodyRating = vBodyRating.ToString() + "#";
				}
				
				vEndConParent = dt.Rows[0]["ENDCONN_PARENT"].ToString();
				vEndConChild = dt.Rows[0]["ENDCONN_CHILD"].ToString();
				
				
				vTechEndConn = vEndConParent;
				// Any parent end connection starting with "flanged", in any case (for example
				// "Flanged RF"), is shortened to "Flanged". Other values are used as stored.
				if(vEndConParent.ToLower().StartsWith("flanged"))
				{
					vTechEndConn = "Flanged";
				}
				
				vTempUnit = dt.Rows[0]["TEMP_UNIT"].ToString();
				
				if (dt.Rows[0]["DESIGN_TEMP"].ToString() != "")
				{
					vTemp = Convert.ToDouble(dt.Rows[0]["DESIGN_TEMP"].ToString());
					// The design temperature is converted from the item's unit, lower-cased, to
					// "deg. c". If DESIGN_TEMP is blank, vDesignTemp stays 0 and the unit is still
					// recorded.
					vDesignTemp= objSizing.TemperatureConvert(vTempUnit.ToLower(),"deg. c",vTemp);
				}
				vseatLeakage = dt.Rows[0]["SEAT_LEAKAGE"].ToString();
				vBodyOnly = dt.Rows[0]["BODY_ONLY"].ToString();
				// GetBodyMtrlCode runs after the body material, rating, end connection and
				// temperature fields have been filled.
				GetBodyMtrlCode();
				
				vTagNo = dt.Rows[0]["TAGNO"].ToString();
				vServiceCatgry = dt.Rows[0]["SERVICE_CATEG"].ToString();
				
			}
			
			
			
		}
		
		/// <summary>
		/// Reads an item's valve selection joined with the auto-values master on the full valve
		/// series, into trim, material and size fields.
		/// </summary>
		void GetFromSelectionAutovalues(string tempItemId)
		{
			vValveSeriesFull = "";
			vValVeSizeInlet = 0;
			vPriceCode = "";
			vValveCatgry = "";
			vvlaveType = "";
			vBonnetType = "";
			vPlugType = "";
			vSeatType = "";
			vPackingType = "";
			vPackngMaterial = "";
			vCageType = "";
			vPlugMtrl = "";
			vcageMtrl = "";
			vStemMtrl = "";
			vHardfacing = "";
			vTechValveSize = "";
			vTechTrimType = "";
			vMaxOperatngTemp = 0;
			vCodificationcode = "";
			System.Data.DataTable dtss = new System.Data.DataTable();
			// The join needs the item's VALVESERIES_FULL to exist in AUTOVALUES_MST; otherwise no
			// row returns and all fields keep their reset values.
			dtss = this.objBase.myDataTable("select * from SELECTION_GRG,AUTOVALUES_MST where SELECTION_GRG.VALVESERIES_FULL=AUTOVALUES_MST.VALVESERIES_FULL and SELECTION_GRG.ITEMID= '" + SqlText(tempItemId) + "'");
			if (dtss.Rows.Count > 0)
			{
				
				vValveSeriesFull = dtss.Rows[0]["VALVESERIES_FULL"].ToString();
				
				if (dtss.Rows[0]["VALVESIZE_INLET"].ToString() != "")
				{
					vValVeSizeInlet = Convert.ToDouble(dtss.Rows[0]["VALVESIZE_INLET"].ToString());
					// The technical size text is the parsed double formatted back, so a stored
					// "2.50" becomes "2.5". A blank size leaves both the number and the text
					// empty.
					vTechValveSize = vValVeSizeInlet.ToString();
				}
				if (dtss.Rows[0]["MAX_OPERTEMP"].ToString() != "")
				{
					vMaxOperatngTemp = Convert.ToDouble(dtss.Rows[0]["MAX_OPERTEMP"].ToString());
				}
				vCodificationcode = dtss.Rows[0]["CODIFICATION"].ToString();
				vPriceCode = dtss.Rows[0]["PRICINGCODE"].ToString();
				vValveCatgry = dtss.Rows[0]["VALVECATEGORY"].ToString();
				vvlaveType = dtss.Rows[0]["VALVETYPE"].ToString();
				vBonnetType = dtss.Rows[0]["BONNET_TYPE"].ToString();
				vPlugType = dtss.Rows[0]["PLUG_TYPE"].ToString();
				vSeatType = dtss.Rows[0]["SEAT_TYPE"].ToString();
				vPackingType = dtss.Rows[0]["PACKING_TYPE"].ToString();
				vPackngMaterial = dtss.Rows[0]["PACKING_MTL"].ToString();
				vCageType = dtss.Rows[0]["CAGETYPE"].ToString();
				vPlugMtrl = dtss.Rows[0]["PLUG_MTL"].ToString();
				vcageMtrl = dtss.Rows[0]["CAGE_MTL"].ToString();
				vStemMtrl = dtss.Rows[0]["STEM_MTL"].ToString();
				vHardfacing = dtss.Rows[0]["HARD_FACING"].ToString();
				vTechTrimType = dtss.Rows[0]["TRIM_TYPE"].ToString();
				
			}
		}
		
		/// <summary>
		/// Reads an item's actuator row into fields. The technical series and size are plain copies
		/// of the stored values.
		/// </summary>
		void GetFromActuatrValues(string tempItemId)
		{
			vActSize = "";
			vActType = "";
			vActSeries = "";
			vRatedTravel = 0;
			vHandWheelYesNo = "";
			vHWModel = "";
			vTechActSeries = "";
			vTechActSize = "";
			
			System.Data.DataTable dtac = new System.Data.DataTable();
			dtac = this.objBase.myDataTable("select * from ACTUATOR_GRG where ITEMID='" + SqlText(tempItemId) + "'");
			if (dtac.Rows.Count > 0)
			{
				vActSize = dtac.Rows[0]["ACT_SIZE"].ToString();
				vTechActSize = vActSize;
				vActType = dtac.Rows[0]["ACT_TYPE"].ToString();
				vActSeries = dtac.Rows[0]["ACT_SERIES"].ToString();
				vTechActSeries = vActSeries;
				vHandWheelYesNo = dtac.Rows[0]["HAND_WHEEL"].ToString();
				vHWModel = dtac.Rows[0]["HW_MODEL"].ToString();
				
				// Rated travel is parsed only when non-empty; otherwise it stays 0.
				if (dtac.Rows[0]["RATED_TRAVEL"].ToString() != "")
				{
					vRatedTravel = Convert.ToDouble(dtac.Rows[0]["RATED_TRAVEL"].ToString());
				}
				
			}
		}
		
		/// <summary>
		/// Loads the accessory yes/no flags for an item and builds vTechAccssryDtls, a slash-joined
		/// code list. The order is fixed: AS, VP type, LS, AL, IP, PT, SV, JB, CF, LNP/MHP,
		/// EXP/RED, VB, DV, then HW.
		/// </summary>
		void GetAccessories(string vAccssryItemId)
		{
			// Every flag is reset, including flags such as vTC, vPC, vADDONs and vOthrAccess that
			// this method does not read, so they end as 0 after each call.
			vTechAccssryDtls = "";
			vAS = 0;
       	 	vIP = 0;
       	 	vVP = 0;
       	 	vLS = 0;
       	 	vPT = 0;
       	 	vAL = 0;
       	 	vSV = 0;
       	 	vJB = 0;
       	 	vCF = 0;
       	 	vTC = 0;
       	 	vPC = 0;
       	 	vLNP = 0;
       	 	vEXP = 0;
       	 	vADDONs = 0;
       	 	vOthrAccess = 0;
       	 	vVB = 0;
       	 	vDV = 0;

			System.Data.DataTable dtAccy = new System.Data.DataTable();
			dtAccy = this.objBase.myDataTable("select * from ACCESSORIES_GRG where ITEMID='" + SqlText(vAccssryItemId) + "'");
			// When the item has no accessory row, the code string stays "" and the actuator fields
			// are not refreshed.
			if (dtAccy.Rows.Count > 0)
			{
				
				
				if (dtAccy.Rows[0]["AIRSET"].ToString() != "")
				{
					vAS = Convert.ToInt16(dtAccy.Rows[0]["AIRSET"].ToString());
					// Only a flag value of exactly 1 adds a code. Any other number is stored but
					// adds nothing.
					if(vAS == 1)
					{
						vTechAccssryDtls = "AS/";
					}
				}
				
				if (dtAccy.Rows[0]["VP"].ToString() != "")
				{
					vVP = Convert.ToInt16(dtAccy.Rows[0]["VP"].ToString());
					if(vVP == 1)
					{
						// The VP subtype comes from VP_GRG, and this call overwrites the vp*
						// fields. A VP type other than smart, electro pneumatic or pneumatic adds
						// no code.
						GetFrmVPGrg(vAccssryItemId);
						if(vpType.ToLower() == "smart")
						{
							vTechAccssryDtls += "SVP/";
						}
						else if(vpType.ToLower() == "electro pneumatic")
						{
							vTechAccssryDtls += "EPP/";
						}
						else if(vpType.ToLower() == "pneumatic")
						{
							vTechAccssryDtls += "PP/";
						}
					}
				}
				
				if (dtAccy.Rows[0]["LS"].ToString() != "")
				{
					vLS = Convert.ToInt16(dtAccy.Rows[0]["LS"].ToString());
					if(vLS == 1)
					{
						vTechAccssryDtls += "LS/";
					}
				}
				
				if (dtAccy.Rows[0]["AL"].ToString() != "")
				{
					vAL = Convert.ToInt16(dtAccy.Rows[0]["AL"].ToString());
					if(vAL == 1)
					{
						vTechAccssryDtls += "AL/";
					}
				}
				
				if (dtAccy.Rows[0]["IP"].ToString() != "")
				{
					vIP = Convert.ToInt16(dtAccy.Rows[0]["IP"].ToString());
					if(vIP == 1)
					{
						vTechAccssryDtls += "IP/";
					}
				}
				
				if (dtAccy.Rows[0]["PT"].ToString() != "")
				{
					vPT = Convert.ToInt16(dtAccy.Rows[0]["PT"].ToString());
					if(vPT == 1)
					{
						vTechAccssryDtls += "PT/";
					}
				}
				if (dtAccy.Rows[0]["SV"].ToString() != "")
				{
					vSV = Convert.ToInt16(dtAccy.Rows[0]["SV"].ToString());
					if(vSV == 1)
					{
						vTechAccssryDtls += "SV/";
					}
				}
				
				if (dtAccy.Rows[0]["JB"].ToString() != "")
				{
					vJB = Convert.ToInt16(dtAccy.Rows[0]["JB"].ToString());
					if(vJB == 1)
					{
						vTechAccssryDtls += "JB/";
					}
				}
				
				if (dtAccy.Rows[0]["CF"].ToString() != "")
				{
					vCF = Convert.ToInt16(dtAccy.Rows[0]["CF"].ToString());
					if(vCF == 1)
					{
						vTechAccssryDtls += "CF/";
					}
				}
				
				
        		if (dtAccy.Rows[0]["LNP"].ToString() != "")
				{
					vLNP = Convert.ToInt16(dtAccy.Rows[0]["LNP"].ToString());
					if(vLNP == 1)
					{
						// The cartridge construction chooses between "LNP/" and "MHP/". The call
						// also sets the cartridge size fields and chkControlDevice.
						GetFrmCatridgeGrg(vAccssryItemId);
						if(vCatridgeConstruction.ToLower() == "lnp")
						{
							vTechAccssryDtls += "LNP/";
						}
						else if(vCatridgeConstruction.ToLower() == "mhp")
						{
							vTechAccssryDtls += "MHP/";
						}
					}
				}
				
				if (dtAccy.Rows[0]["EXPANDER"].ToString() != "")
				{
					vEXP = Convert.ToInt16(dtAccy.Rows[0]["EXPANDER"].ToString());
					if(vEXP == 1)
					{
						GetFrmExpanderReducer(vAccssryItemId);
						// The two checks are independent, so an item can add both "EXP/" and
						// "RED/".
						if(vEXPSelection == "1")
						{
							vTechAccssryDtls += "EXP/";
						}if(vREDselection == "1")
						{
							vTechAccssryDtls += "RED/";
						}
					}
				}
				
				if (dtAccy.Rows[0]["VB"].ToString() != "")
				{
					vVB = Convert.ToInt16(dtAccy.Rows[0]["VB"].ToString());
					if(vVB == 1)
					{
						vTechAccssryDtls += "VB/";
					}
				}
				
				if (dtAccy.Rows[0]["DV"].ToString() != "")
				{
					vDV = Convert.ToInt16(dtAccy.Rows[0]["DV"].ToString());
					if(vDV == 1)
					{
						vTechAccssryDtls += "DV/";
					}
				}
				// This call reloads every actuator field as a side effect, because the hand-wheel
				// code depends on HAND_WHEEL being "yes" in any case.
				GetFromActuatrValues(vAccssryItemId);
				if(vHandWheelYesNo.ToLower() == "yes")
				{
					vTechAccssryDtls += "HW/";
				}
				
				// The trailing slash is trimmed. For example AS=1, a smart VP and LS=1 build
				// "AS/SVP/LS/", which becomes "AS/SVP/LS". With no codes the string stays "".
				if(vTechAccssryDtls.EndsWith("/"))
				{
					vTechAccssryDtls = vTechAccssryDtls.Remove(vTechAccssryDtls.Length - 1);
				}
			}
		}
		
		/// <summary>
		/// Reads the air-set make, model and quantity for an item. A blank quantity leaves AsQty at
		/// 0.
		/// </summary>
		void GetFrmASGrg(string vAsItemId)
		{
      	  	vASmake = "";
      	  	vASmodel = "";
			AsQty = 0;
			System.Data.DataTable dtAS = new System.Data.DataTable();
			dtAS = this.objBase.myDataTable("select * from AS_Grg where ItemId='" + SqlText(vAsItemId) + "'");
			if (dtAS.Rows.Count > 0)
			{
				vASmake = dtAS.Rows[0]["Make"].ToString();
				vASmodel = dtAS.Rows[0]["Model"].ToString();
				if(dtAS.Rows[0]["Qty"].ToString() != "")
				{
					AsQty = Convert.ToInt16(dtAS.Rows[0]["Qty"].ToString());
				}
			}
		}
		
		
		
		
		/// <summary>
		/// Reads the I/P converter make, model and airset text for an item. Each value is blank
		/// when the item has no row.
		/// </summary>
		void GetFromIPGrg(string vIpItemId)
		{
			vIPmake = "";
			vIPmodel = "";
			vIpAirset = "";
			System.Data.DataTable dtIP = new System.Data.DataTable();
			dtIP = this.objBase.myDataTable("select * from IPConvert_Grg where itemid='" + SqlText(vIpItemId) + "'");
			if (dtIP.Rows.Count > 0)
			{
				vIPmake = dtIP.Rows[0]["make"].ToString();
				vIPmodel = dtIP.Rows[0]["model"].ToString();
				vIpAirset = dtIP.Rows[0]["AIRSET"].ToString();
			}
		}
		
		/// <summary>
		/// Reads the valve positioner row, then looks up a short code whose ITEM starts with the
		/// positioner type.
		/// </summary>
		void GetFrmVPGrg(string vVpItemId)
		{
			vpType  = "";
			vpMake = "";
			vpModel = "";
			vpCode = "";
			vpQty = 0;
			System.Data.DataTable dtVp = new System.Data.DataTable();
			dtVp = this.objBase.myDataTable("select * from VP_GRG where ITEMID ='" + SqlText(vVpItemId) + "'");
			if (dtVp.Rows.Count > 0)
			{
				vpType = dtVp.Rows[0]["VP_TYPE"].ToString();
				vpMake = dtVp.Rows[0]["VP_MAKE"].ToString();
				vpModel = dtVp.Rows[0]["VP_MODEL"].ToString();
				if(dtVp.Rows[0]["VP_QTY"].ToString() != "")
				{
					vpQty = Convert.ToInt16(dtVp.Rows[0]["VP_QTY"].ToString());
				}
				
				if(vpType != "")
				{
					System.Data.DataTable dtCode = new System.Data.DataTable();
					// This is a LIKE prefix match. For example a type "Smart" matches any ITEM
					// beginning with "Smart", and the first returned row supplies vpCode. An empty
					// type skips the lookup, and vpCode stays "".
					dtCode = this.objBase.myDataTable("select * from SHORTCODES_MST where ITEM like '" + SqlText(vpType) + "%'");
					if(dtCode.Rows.Count > 0)
					{
						vpCode = dtCode.Rows[0]["CODE"].ToString();
					}
				}
			}
		}
		
		/// <summary>
		/// Reads the PT make and model for an item. Both are blank when no row is found.
		/// </summary>
		void GetFrmPTGrg(string vPTitemId)
		{
			vPTMake = "";
			vPTmodel = "";
			System.Data.DataTable dtPt = new System.Data.DataTable();
			dtPt = this.objBase.myDataTable("select * from PT_Grg where Itemid='" + SqlText(vPTitemId) + "'");
			if (dtPt.Rows.Count > 0)
			{
				vPTMake = dtPt.Rows[0]["make"].ToString();
				vPTmodel = dtPt.Rows[0]["model"].ToString();
				
			}
		}
		
		/// <summary>
		/// Reads the limit-switch enclosure make, model and quantity. The make and model come from
		/// the EnclMake and EnclModel columns.
		/// </summary>
		void GetfrmLSGrg(string vLSitemId)
		{
			
			vLSmake = "";
			vLSmodel = "";
			LsQty = 0;
			System.Data.DataTable dtLs = new System.Data.DataTable();
			dtLs = this.objBase.myDataTable("select * from LS_Grg where ItemID='" + SqlText(vLSitemId) + "'");
			if (dtLs.Rows.Count > 0)
			{
				vLSmake = dtLs.Rows[0]["EnclMake"].ToString();
				vLSmodel = dtLs.Rows[0]["EnclModel"].ToString();
				if(dtLs.Rows[0]["Qty"].ToString() != "")
				{
					LsQty = Convert.ToInt16(dtLs.Rows[0]["Qty"].ToString());
				}
			}
		}
		
		/// <summary>
		/// Reads the AL make and model for an item from AL_GRG.
		/// </summary>
		void GetFrmALGrg(string vALItemId)
		{
			vALmake = "";
			vALmodel = "";
			System.Data.DataTable dtAl = new System.Data.DataTable();
			dtAl = this.objBase.myDataTable("select * from AL_GRG where ITEMID='" + SqlText(vALItemId) + "'");
			if (dtAl.Rows.Count > 0)
			{
				vALmake = dtAl.Rows[0]["AL_MAKE"].ToString();
				vALmodel = dtAl.Rows[0]["AL_MODEL"].ToString();
			}
		}
		
		/// <summary>
		/// Reads the SV make, model and quantity. A blank SV_QTY leaves vSVqty at 0.
		/// </summary>
		void GetFrmSVgrg(string SVitemid)
		{
			vSVmake = "";
			vSVmodel = "";
			vSVqty = 0;
			System.Data.DataTable dtSv = new System.Data.DataTable();
			dtSv = this.objBase.myDataTable("select * from SV_GRG where ITEMID='" + SqlText(SVitemid) + "'");
			if (dtSv.Rows.Count > 0)
			{
				
				vSVmake = dtSv.Rows[0]["SV_MAKE"].ToString();
				vSVmodel = dtSv.Rows[0]["SV_MODEL"].ToString();
				
				
				if(dtSv.Rows[0]["SV_QTY"].ToString() != "")
				{
					vSVqty = Convert.ToInt16(dtSv.Rows[0]["SV_QTY"].ToString());
				}
				
			}
		}
		
		/// <summary>
		/// Reads the VB row and sets chkVb to 1 only when a row exists. Callers can test that to
		/// tell a missing row from a row with blank values.
		/// </summary>
		void GetFrmVBgrg(string vbItemId)
		{
			chkVb = 0;
			VBmake = "";
			vbModel = "";
			vbQty = 0;
			System.Data.DataTable dtVb = new System.Data.DataTable();
			dtVb = this.objBase.myDataTable("select * from VB_GRG where ITEMID='" + SqlText(vbItemId) + "'");
			if (dtVb.Rows.Count > 0)
			{
				chkVb = 1;
				VBmake = dtVb.Rows[0]["MAKE"].ToString();
				vbModel = dtVb.Rows[0]["MODEL"].ToString();
				if(dtVb.Rows[0]["QTY"].ToString() != "")
				{
					vbQty = Convert.ToInt16(dtVb.Rows[0]["QTY"].ToString());
				}
				vbAirset = dtVb.Rows[0]["AIRSET"].ToString();
			}
		}
		
		/// <summary>
		/// Reads the DV row and sets chkDv to 1 only when a row exists, together with its make,
		/// model and quantity.
		/// </summary>
		void GetFrmDVgrg(string dvitemId)
		{
			chkDv = 0;
			DVmake = "";
			DVmodel = "";
			DvQty = 0;
			System.Data.DataTable dtDv = new System.Data.DataTable();
			dtDv = this.objBase.myDataTable("select * from DV_GRG where ITEMID='" + SqlText(dvitemId) + "'");
			if (dtDv.Rows.Count > 0)
			{
				chkDv = 1;
				DVmake = dtDv.Rows[0]["MAKE"].ToString();
				DVmodel = dtDv.Rows[0]["MODEL"].ToString();
				if(dtDv.Rows[0]["QTY"].ToString() != "")
				{
					DvQty = Convert.ToInt16(dtDv.Rows[0]["QTY"].ToString());
				}
			}
		}

		/// <summary>
		/// Reads the JB make, model and quantity. The model is taken from the JBMode column.
		/// </summary>
		void GetFrmJBgrg(string vJBItemId)
		{
			JbQty = 0;
			JBmake = "";
			JBmodel = "";
			System.Data.DataTable dtjb = new System.Data.DataTable();
			dtjb = this.objBase.myDataTable("select * from JB_Grg where ItemID='" + SqlText(vJBItemId) + "'");
			if (dtjb.Rows.Count > 0)
			{
				JBmake = dtjb.Rows[0]["Make"].ToString();
				JBmodel = dtjb.Rows[0]["JBMode"].ToString();
				if(dtjb.Rows[0]["Qty"].ToString() != "")
				{
					JbQty = Convert.ToInt16(dtjb.Rows[0]["Qty"].ToString());
				}
			}
		}
		
		/// <summary>
		/// Reads the CF inlet and outlet sizes as text, without parsing them.
		/// </summary>
		void getFrmCFgrg(string vCFItemId)
		{
			vCFsizeIn = "";
			vCFsizeOut = "";
			System.Data.DataTable dtCF = new System.Data.DataTable();
			dtCF = this.objBase.myDataTable("select * from CF_GRG where ITEMID='" + SqlText(vCFItemId) + "'");
			if (dtCF.Rows.Count > 0)
			{
				vCFsizeIn = dtCF.Rows[0]["CF_SIZEIN"].ToString();
				vCFsizeOut = dtCF.Rows[0]["CF_SIZEOUT"].ToString();
			}
		}
		
		
		/// <summary>
		/// Reads the cartridge row. chkControlDevice becomes 1 whenever a row exists, and each size
		/// is parsed only when non-empty, otherwise it stays 0.
		/// </summary>
		void GetFrmCatridgeGrg(string vCatrdgItemId)
		{
			Catsize1 = 0;
			CatSize2 = 0;
			CatSize3 = 0;
			vCatrdgEndCon = "";
			vCatridgeConstruction = "";
			chkControlDevice = 0;
			System.Data.DataTable dtC = new System.Data.DataTable();
			dtC = this.objBase.myDataTable("select * from CATRIDGE_GRG where ITEMID='" + SqlText(vCatrdgItemId) + "'");
			if (dtC.Rows.Count > 0)
			{
				chkControlDevice = 1;
				vCatrdgEndCon = dtC.Rows[0]["ENDCONN"].ToString();
				if (dtC.Rows[0]["SIZE1"].ToString() != "")
				{
					Catsize1 = Convert.ToDouble(dtC.Rows[0]["SIZE1"].ToString());
				}
				if (dtC.Rows[0]["SIZE2"].ToString() != "")
				{
					CatSize2 = Convert.ToDouble(dtC.Rows[0]["SIZE2"].ToString());
				}
				if (dtC.Rows[0]["SIZE3"].ToString() != "")
				{
					CatSize3 = Convert.ToDouble(dtC.Rows[0]["SIZE3"].ToString());
				}
				vCatridgeConstruction = dtC.Rows[0]["CONSTRUCTION"].ToString();
				
			}
		}
		
		/// <summary>
		/// Escapes text for a single-quoted SQL literal by doubling each single quote, so A'B
		/// becomes A''B. A null value becomes "", which produces an empty literal.
		/// </summary>
		static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
	}
}
