/*
 * Exports the pricing of the current quotation (GlobalClass.quotationNo) to a copy of an Excel
 * workbook template through Office Interop. The button handler first reads the quotation's header
 * from a join of customer and quotation tables and closes some running Excel instances. It stops
 * with a message if any EXPLORER_GRG row for the quotation has PRICE_STATUS 2, or if no
 * PRICE_DTLS_GRG row has an ITEMID that starts with the quotation number and "/". Otherwise it
 * copies the template into a folder derived from the quotation number, fills header cells, one
 * price row per item, a subtotal, a second block of per-item cost columns and a "Fact" row, then
 * saves and quits Excel. It relies on form state set elsewhere: objBase for queries, objGeneral
 * for rounding, and the fields vPriceRevNo, vTagNo and vServiceCatgry.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;


namespace AlvoTor
{
	public partial class PricingUpdateForm : Form
	{

		/// <summary>
		/// Doubles every single quote so the value can sit inside a '...' SQL string literal, and
		/// turns null into an empty string; for example, O'Neil becomes O''Neil.
		/// </summary>
		private static string SqlQuote(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		//Export to Excel
		private void BtnToExcel_Click(System.Object sender, System.EventArgs e)
		{
			
			// Any exception thrown inside, including a bad date or number conversion or a short
			// quotation number in Substring, ends up in the catch block at the bottom, which shows
			// the message.
			try {
				
				// The wait cursor is reset to Arrow on the normal exit paths further down.
				Cursor = Cursors.WaitCursor;
				// local variable declaration
				int vRecordCnt = 0;
				// For Quotation No
				string vQuotNo = "";
				// For Customer Name
				string vCustomer = "";
				string vCustFullName = "";
				string vCustIdentifier = "";
				string vQuotRefType = "";
				string vEnqRef = "";
				string vProjectNo = "";
				string vSignAuthName = "";
				string vSignAuthDesg = "";
				
				// Holds the number of header rows found; the workbook is only built when this is
				// above zero, so a quotation with no matching customer row produces no file and no
				// message.
				int z = 0;
				
				string vFileName = "";
				DataTable DT = new DataTable();
				
				// Joins Customer_Mst to QUOTATION_GRG on CMF_CUST_CD = CUSTID and filters on the
				// quotation number, quoted through SqlQuote; only the first returned row is read
				// below.
				string strSQLFlags = "select QUOTATION_GRG.QTNNO,Customer_Mst.CMF_SHORT_NAME,Customer_Mst.CMF_CUST_NAME,Customer_Mst.CMF_CUST_IDENTIFIER,QUOTATION_GRG.QCATEGORY,QUOTATION_GRG.ENQ_REF,QUOTATION_GRG.ENQREF_DT,QUOTATION_GRG.PROJECT,QUOTATION_GRG.SIGN_AUTH_NAME,QUOTATION_GRG.SIGN_AUTH_DESG from Customer_Mst,QUOTATION_GRG where Customer_Mst.CMF_CUST_CD=QUOTATION_GRG.CUSTID and QTNNO='" + SqlQuote(GlobalClass.quotationNo) + "'";
				DT = objBase.myDataTable(strSQLFlags);
				
				if (DT.Rows.Count > 0)
				{
					z = DT.Rows.Count;
					vQuotNo = GlobalClass.quotationNo;
					vCustomer = DT.Rows[0]["CMF_SHORT_NAME"].ToString();
					vQuotRefType = DT.Rows[0]["QCATEGORY"].ToString();
					vCustFullName = DT.Rows[0]["CMF_CUST_NAME"].ToString();
					vCustIdentifier = DT.Rows[0]["CMF_CUST_IDENTIFIER"].ToString();
					vEnqRef = DT.Rows[0]["ENQ_REF"].ToString();
					// The enquiry date is appended only when both ENQ_REF and ENQREF_DT are
					// non-empty; for example, reference "E-17" with a date becomes "E-17 dtd "
					// followed by that date as dd/MM/yyyy.
					if (DT.Rows[0]["ENQ_REF"].ToString() != "") {
						if (DT.Rows[0]["ENQREF_DT"].ToString() != "") {
							
							// Convert.ToDateTime parses the text with the current culture, and a
							// value it cannot parse throws a FormatException that lands in the
							// catch block.
							DateTime myDateTime = Convert.ToDateTime(DT.Rows[0]["ENQREF_DT"].ToString());
							string vTempDate = myDateTime.ToString("dd/MM/yyyy");
							
							vEnqRef = vEnqRef + " dtd " + vTempDate;
						}
					}
					
					vProjectNo = DT.Rows[0]["PROJECT"].ToString();
					vSignAuthName = DT.Rows[0]["SIGN_AUTH_NAME"].ToString();
					vSignAuthDesg = DT.Rows[0]["SIGN_AUTH_DESG"].ToString();
				}
				
				
				// Call procedure to bind from data
				GetFrmCommertialTable();
				
				//check the files that are already open
				Process[] process = Process.GetProcessesByName("EXCEL");
				
				// Kills every Excel process whose main window title is empty, and every one whose
				// title contains " [Read-Only]" together with "Price-" or "Commercial-"; the &
				// evaluates both sides, which only matters for cost here since both are plain
				// Contains calls.
				foreach (Process p in process) {
					if (p.MainWindowTitle == "") {
						p.Kill();
					} else if ((p.MainWindowTitle.Contains("Price-") || p.MainWindowTitle.Contains("Commercial-")) & (p.MainWindowTitle.Contains(" [Read-Only]"))) {
						p.Kill();
					}
				}
				process = null;
				
				// The quotation number is read again from GlobalClass, so an empty number skips
				// the whole export after the process cleanup above.
				vQuotNo = GlobalClass.quotationNo;
				if (vQuotNo != "") {

					vRecordCnt = 0;
					
					int existCnt = 0;
					
					// Any row with PRICE_STATUS 2 for this quotation blocks the export; existCnt
					// only records that outcome for the else branch below.
					DataTable existChek = objBase.myDataTable("select * from EXPLORER_GRG where QTNNO='" + SqlQuote(vQuotNo) + "' and PRICE_STATUS=2");
					if (existChek.Rows.Count > 0) {
						existCnt = 1;
										
						MessageBox.Show("Calculated Price is not valid!. Plz check and then continue");
						
					} else 						
						if (existCnt == 0) {
							// ITEMID is matched by the quotation number and "/", so every item of the
							// quotation counts, and one saved row is enough to go on.
							DataTable valuesCheck = objBase.myDataTable("select * from PRICE_DTLS_GRG where ITEMID like '" + SqlQuote(vQuotNo) + "/%'");
							// One matching price row is enough to set vRecordCnt to 1, which is
							// the gate for building the workbook; with no rows, the "prices are
							// not saved" message is shown instead.
							if (valuesCheck.Rows.Count > 0) {
								vRecordCnt = 1;
							}
							string vTempQuotRev = "";
							string vQtnRev = "";
							
							if (vRecordCnt == 1) {
								// Files go under GlobalClass.reportPath plus "AlvoTor", in a
								// subfolder named from the quotation number.
								string vMainPath = GlobalClass.reportPath + "AlvoTor";
								
								string vSubPath = string.Empty;
								// The subfolder is the last four characters, a dash, then either
								// "12" for numbers starting with "MIL" or the two characters six
								// from the end; for example, "AB-071234" gives "07", then
								// "1234-07". Numbers shorter than six characters make Substring
								// throw.
								if (vQuotNo.StartsWith("MIL")) {
									vSubPath = "12";
								} else {
									vSubPath = vQuotNo.Substring(vQuotNo.Length-6, 2);
								}
								vSubPath = vQuotNo.Substring(vQuotNo.Length-4, 4) + "-" + vSubPath;
								
								string stPath = System.IO.Path.Combine(vMainPath, vSubPath);
								
								// CreateDirectory does nothing when the folder already exists, so
								// repeat exports reuse it.
								System.IO.Directory.CreateDirectory(stPath);
								
								
								// Defaults to Yes so a new file proceeds without a prompt; only an
								// existing file triggers the question, and answering No leaves
								// that file untouched.
								DialogResult Result = DialogResult.Yes;
								
								
								vQtnRev = vQuotNo;
								Object MissingValues = Type.Missing;
								vTempQuotRev = vQtnRev;
								
								// With the example above, the name is
								// "1234-1234-07-Price-EstimationDtls", saved with an .xls
								// extension.
								vFileName = vTempQuotRev.Substring(vTempQuotRev.Length-4, 4)+"-"+vSubPath+"-Price-EstimationDtls";
								if (File.Exists(stPath+"\\" + vFileName + ".xls")) {
									Result = MessageBox.Show("Price-Estimation Already Exists.Do you want To Replace it", "Ixralin", (MessageBoxButtons.YesNo), MessageBoxIcon.Question);
								}
								
								if (Result == System.Windows.Forms.DialogResult.Yes) {
									if (z>0) {
										// Overwrites any existing export with a fresh copy of the
										// template before filling it, so nothing from an earlier
										// export survives.
										System.IO.File.Copy(GlobalClass.reportPath + "Customised_ PriceEstimation.xls", stPath+"\\" + vFileName + ".xls", true);
										
										Microsoft.Office.Interop.Excel.Application objExcel = new Microsoft.Office.Interop.Excel.Application();
										// Type.Missing is passed for every optional argument so
										// Excel applies its own defaults when opening.
										Workbook objBook = objExcel.Workbooks.Open(stPath+"\\" + vFileName + ".xls", MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues, MissingValues);
										objBook.Activate();
										// Excel's sheet index is 1-based, so this is the first
										// worksheet of the copied template.
										Worksheet objSheet = objBook.Worksheets[1];
										objSheet.Activate();
										Microsoft.Office.Interop.Excel.Range oRange;
										
										// Row 2 holds the header: the quotation number in C, the
										// customer short name in J, the user id in T, today's date
										// in AA and the price revision in Y.
										oRange = objSheet.get_Range("C" + 2);
										oRange.Select();
										oRange.Cells.FormulaR1C1 = vQuotNo;
										
										
										oRange = objSheet.get_Range("J" + 2);
										oRange.Select();
										oRange.Cells.FormulaR1C1 = vCustomer;
										
										oRange = objSheet.get_Range("T" + 2);
										oRange.Select();
										oRange.Cells.FormulaR1C1 = GlobalClass.userId;
										// Today's date goes through the current culture's short
										// date string and is parsed back, so the cell always gets
										// day/month/year with a two-digit day and month, whatever
										// that short format is.
										string vDate = DateTime.Now.ToShortDateString();
										vDate = Convert.ToDateTime(vDate).ToString("dd/MM/yyyy");
										
										oRange = objSheet.get_Range("AA" + 2);
										oRange.Select();
										
										
										oRange.Cells.FormulaR1C1 = vDate;
										
										// vPriceRevNo is a form field that is only read here.
										string vPriRev = vPriceRevNo;
										Microsoft.Office.Interop.Excel.Range oCRange;
										oCRange = (Range)objSheet.get_Range("Y2", System.Type.Missing);
										oCRange.Select();
										oCRange.Cells.FormulaR1C1 = vPriRev;
										
										
										// ITEMID order sets the order of rows in both item blocks,
										// and both blocks index this same table, so the rows stay
										// aligned.
										DataTable dtPrice = objBase.myDataTable("select * from PRICE_DTLS_GRG where ITEMID like '" + SqlQuote(GlobalClass.quotationNo) + "/%' order by ITEMID");
										if (dtPrice.Rows.Count > 0) {
											string alTagNumber = "";
											string vBodyDetails = "";
											string vTrimDetails = "";
											string vAccDetails = "";
											string vActDetails = "";
											double vSubTot = 0;
											
											int j = 0;
											
											// Item j goes to row j + 5, so with three items the
											// price rows are 5, 6 and 7.
											for (j = 0; j < dtPrice.Rows.Count; j++) {
												
												// Runs for the item's ITEMID before the row is
												// written; vTagNo and vServiceCatgry, written to
												// columns B and C, are read after this call for each
												// item.
												GetFromBasicDefault(dtPrice.Rows[j]["ITEMID"].ToString());
												
												alTagNumber = "";
												vBodyDetails = "";
												vTrimDetails = "";
												// The four helpers below each take the same
												// TECHNICAL_DETAILS text and return the body, trim,
												// actuator and accessory text for columns D, K, P
												// and S.
												alTagNumber = GetAltNoItemNo(dtPrice.Rows[j]["ITEMID"].ToString(), ".");
												vBodyDetails = GetBodyDtls(dtPrice.Rows[j]["TECHNICAL_DETAILS"].ToString());
												vTrimDetails = GetTrimDtls(dtPrice.Rows[j]["TECHNICAL_DETAILS"].ToString());
												vActDetails = GetActDtls(dtPrice.Rows[j]["TECHNICAL_DETAILS"].ToString());
												vAccDetails = GetAccssryDtls(dtPrice.Rows[j]["TECHNICAL_DETAILS"].ToString());
												
												
												// The first item fills template row 5 in place, so
												// that row's existing formatting is kept.
												if (j == 0) {
													//Price Details
													//Alt No./ Item
													oRange = objSheet.get_Range("A" + (j + 5));
													oRange.Select();
													oRange.Cells.FormulaR1C1 = alTagNumber;
													
													//Tag No / Tech Ref
													oRange = objSheet.get_Range("B" + (j + 5));
													oRange.Select();
													oRange.Cells.FormulaR1C1 = vTagNo;
													//Service Catagory
													oRange = objSheet.get_Range("C" + (j + 5));
													oRange.Select();
													oRange.Cells.FormulaR1C1 = vServiceCatgry;
													
													//Body Type
													oRange = objSheet.get_Range("D" + (j + 5));
													oRange.Select();
													// RowHeight on a single cell sets the height of the
													// whole row.
													oRange.RowHeight = 27;
													oRange.Cells.FormulaR1C1 = vBodyDetails;
													
													
													//Trim Size
													oRange = objSheet.get_Range("K" + (j + 5));
													oRange.Select();
													oRange.Cells.FormulaR1C1 = vTrimDetails;
													
													
													
													//Actuator Details
													oRange = objSheet.get_Range("P" + (j + 5));
													oRange.Select();
													oRange.Cells.FormulaR1C1 = vActDetails;
													
													
													
													//Accessories
													oRange = objSheet.get_Range("S" + (j + 5));
													oRange.Select();
													oRange.Cells.FormulaR1C1 = vAccDetails;
													
													
													//Factor
													oRange = objSheet.get_Range("W" + (j + 5));
													oRange.Select();
													oRange.Cells.FormulaR1C1 = dtPrice.Rows[j]["FACTOR"];
													
													
													//Unit price
													oRange = objSheet.get_Range("X" + (j + 5));
													oRange.Select();
													// An empty UNIT_PRICE or TOTAL_PRICE is written as
													// 0, and the value is written as the double's string
													// in the current culture; the same variable is
													// reused for the total.
													double unitPrice = 0;
													if ((dtPrice.Rows[j]["UNIT_PRICE"].ToString() != "")) {
														unitPrice = Convert.ToDouble(dtPrice.Rows[j]["UNIT_PRICE"].ToString());
													}
													oRange.Cells.FormulaR1C1 = unitPrice.ToString();
													
													//Qty
													oRange = objSheet.get_Range("Z" + (j + 5));
													oRange.Select();
													oRange.Cells.FormulaR1C1 = dtPrice.Rows[j]["QTY"];
													
													//Total Price
													oRange = objSheet.get_Range("AA" + (j + 5));
													oRange.Select();
													unitPrice = 0;
													if ((dtPrice.Rows[j]["TOTAL_PRICE"].ToString() != "")) {
														unitPrice = Convert.ToDouble(dtPrice.Rows[j]["TOTAL_PRICE"].ToString());
													}
													oRange.Cells.FormulaR1C1 = unitPrice.ToString();
													
													// Only TOTAL_PRICE feeds the subtotal; for example,
													// totals of 100.4 and 50.3 leave vSubTot at 150.7.
													vSubTot += unitPrice;
												} else {
													// Each further item inserts a new row at j + 5 and
													// shifts the cells below it down, so template rows
													// under the block move down one row per extra item;
													// this is why the subtotal sits at Rows.Count + 5.
													if (dtPrice.Rows.Count > 1) {
														objSheet.Select(Type.Missing);
														Microsoft.Office.Interop.Excel.Range firstRow = (Microsoft.Office.Interop.Excel.Range)objSheet.Range["A" + (j + 5) + ":" + "AB" + (j + 5), Type.Missing];
														firstRow.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, Missing.Value);
														
														// Only formats are pasted from A5:AA5 onto the new
														// row; values come from the writes that follow.
														Microsoft.Office.Interop.Excel.Range copyRow = objSheet.get_Range("A5", "AA5");
														Microsoft.Office.Interop.Excel.Range pasteRow = objSheet.get_Range("A" + (j + 5) + ":" + "AB" + (j + 5));
														
														copyRow.Copy(Type.Missing);
														pasteRow.PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats, Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
														// This height is overridden by the 27 set at column
														// D below, so every item row ends at height 27.
														pasteRow.RowHeight = 14;
														
														//Alt No./ Item
														oRange = objSheet.get_Range("A" + (j + 5));
														oRange.Select();
														oRange.Cells.FormulaR1C1 = alTagNumber;
														
														//Tag No / Tech Ref
														oRange = objSheet.get_Range("B" + (j + 5));
														oRange.Select();
														oRange.Cells.FormulaR1C1 = vTagNo;
														
														
														//Service Catagory
														oRange = objSheet.get_Range("C" + (j + 5));
														oRange.Select();
														oRange.Cells.FormulaR1C1 = vServiceCatgry;
														
														//Body Type
														oRange = objSheet.get_Range("D" + (j + 5));
														oRange.Select();
														oRange.RowHeight = 27;
														oRange.Cells.FormulaR1C1 = vBodyDetails;
														
														
														//Trim Size
														oRange = objSheet.get_Range("K" + (j + 5));
														oRange.Select();
														oRange.Cells.FormulaR1C1 = vTrimDetails;
														
														
														
														//Actuator Details
														oRange = objSheet.get_Range("P" + (j + 5));
														oRange.Select();
														oRange.Cells.FormulaR1C1 = vActDetails;
														
														
														//Accessories
														oRange = objSheet.get_Range("S" + (j + 5));
														oRange.Select();
														oRange.Cells.FormulaR1C1 = vAccDetails;
														
														
														//Factor
														oRange = objSheet.get_Range("W" + (j + 5));
														oRange.Select();
														oRange.Cells.FormulaR1C1 = dtPrice.Rows[j]["FACTOR"];
														
														
														//Unit price
														oRange = objSheet.get_Range("X" + (j + 5));
														oRange.Select();
														double unitPrice = 0;
														if ((dtPrice.Rows[j]["UNIT_PRICE"].ToString() != "")) {
															unitPrice = Convert.ToDouble(dtPrice.Rows[j]["UNIT_PRICE"].ToString());
														}
														oRange.Cells.FormulaR1C1 = unitPrice.ToString();
														
														//Qty
														oRange = objSheet.get_Range("Z" + (j + 5));
														oRange.Select();
														oRange.Cells.FormulaR1C1 = dtPrice.Rows[j]["QTY"];
														
														//Total Price
														oRange = objSheet.get_Range("AA" + (j + 5));
														oRange.Select();
														unitPrice = 0;
														if ((dtPrice.Rows[j]["TOTAL_PRICE"].ToString() != "")) {
															unitPrice = Convert.ToDouble(dtPrice.Rows[j]["TOTAL_PRICE"].ToString());
														}
														oRange.Cells.FormulaR1C1 = unitPrice.ToString();
														
														vSubTot += unitPrice;
													}
												}
											}
											//Sub Total
											oRange = objSheet.get_Range("AA" + (dtPrice.Rows.Count + 5));
											oRange.Select();
											long subTotal = 0;
											// The running total passes through RoundPrice, and the
											// long it returns is what the cell shows.
											subTotal = objGeneral.RoundPrice(Convert.ToDouble(vSubTot));
											oRange.Cells.FormulaR1C1 = subTotal.ToString();
											
											oRange = objSheet.get_Range("A" + (dtPrice.Rows.Count + 5), "AB" + (dtPrice.Rows.Count + 5));
											oRange.RowHeight = 18;
											
											
											
											
											// Mno is the subtotal row and Mcnt is Mno plus the
											// item count; with three items, Mno is 8 and Mcnt is
											// 11, so j runs from 8 to 10.
											int Mno = dtPrice.Rows.Count + 5;
											int Mcnt = Mno + dtPrice.Rows.Count;
											
											
											int m = 0;
											
											// The second block writes item m to row j + 3 (rows
											// 11, 12 and 13 in the example), inserting each row
											// and pasting formats from the row just above it, j +
											// 2.
											for (j = Mno; j < Mcnt; j++) {
												
												alTagNumber = "";
												vBodyDetails = "";
												vTrimDetails = "";
												// m counts from 0 alongside j, so it always equals j
												// - Mno and indexes dtPrice in the same ITEMID order
												// as the first block.
												alTagNumber = GetAltNoItemNo(dtPrice.Rows[m]["ITEMID"].ToString(), ".");
												
												//Copy and Paste the row
												objSheet.Select(Type.Missing);
												// Inserting shifts everything below down, so the
												// next pass finds the newly written row directly
												// above its own insert point.
												Microsoft.Office.Interop.Excel.Range firstRow = (Microsoft.Office.Interop.Excel.Range)objSheet.Range["A" + (j + 3) + ":" + "Z" + (j + 3), Type.Missing];
												firstRow.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, Missing.Value);
												
												Microsoft.Office.Interop.Excel.Range copyRow = objSheet.get_Range("A" + (j + 2), "Z" + (j + 2));
												Microsoft.Office.Interop.Excel.Range pasteRow = objSheet.get_Range("A" + (j + 3) + ":" + "Z" + (j + 3));
												
												copyRow.Copy(Type.Missing);
												pasteRow.PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats, Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
												pasteRow.RowHeight = 14;
												
												//Alt No./ Item
												oRange = objSheet.get_Range("A" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = alTagNumber;
												
												//Body Type
												oRange = objSheet.get_Range("B" + (j + 3));
												oRange.Select();
												// Columns B to Z of this block take the per-item
												// cost columns from BODY through SPL_REQMNT, one
												// column each and in a fixed order.
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["BODY"].ToString();
												
												//Bonnet Type
												oRange = objSheet.get_Range("C" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["BONNET"].ToString();
												
												//Trim Price
												oRange = objSheet.get_Range("D" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["TRIM_PRICE"].ToString();
												
												//Actuator
												oRange = objSheet.get_Range("E" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["ACTUATOR"].ToString();
												
												//Airset
												oRange = objSheet.get_Range("F" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["AIRSET"].ToString();
												
												//VP
												oRange = objSheet.get_Range("G" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["VP"].ToString();
												
												//IP
												oRange = objSheet.get_Range("H" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["IP"].ToString();
												
												//SV
												oRange = objSheet.get_Range("I" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["SV"].ToString();
												
												//PT
												oRange = objSheet.get_Range("J" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["PT"].ToString();
												
												//PC
												oRange = objSheet.get_Range("K" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["PC"].ToString();
												
												//AL
												oRange = objSheet.get_Range("L" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["AL"].ToString();
												
												//VB
												oRange = objSheet.get_Range("M" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["VB"].ToString();
												
												//DV
												oRange = objSheet.get_Range("N" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["DV"].ToString();
												
												//LS
												oRange = objSheet.get_Range("O" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["LS"].ToString();
												
												//TC
												oRange = objSheet.get_Range("P" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["TC"].ToString();
												
												//JB
												oRange = objSheet.get_Range("Q" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["JB"].ToString();
												
												//HW
												oRange = objSheet.get_Range("R" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["HW"].ToString();
												
												//IBR
												oRange = objSheet.get_Range("S" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["IBR"].ToString();
												
												//CF
												oRange = objSheet.get_Range("T" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["CF"].ToString();
												
												
												//Expander
												oRange = objSheet.get_Range("U" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["EXPANDER"].ToString();
												
												
												//Red
												oRange = objSheet.get_Range("V" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["RED"].ToString();
												
												
												//Cartridge
												oRange = objSheet.get_Range("W" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["CATRIDGE"].ToString();
												
												
												//ECOLOCK
												oRange = objSheet.get_Range("X" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["ECO_LOCK"].ToString();
												
												//ADD_REQMNT
												oRange = objSheet.get_Range("Y" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["ADD_REQMNT"].ToString();
												
												//SPL_REQMNT
												oRange = objSheet.get_Range("Z" + (j + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtPrice.Rows[m]["SPL_REQMNT"].ToString();
												
												
												// m advances once per row written, so after the loop
												// it equals the item count.
												m++;
											}
											
											
											
											
											// The "Fact" row goes right after the item block, at
											// Mcnt + 3 (row 14 in the example), with formats
											// copied from row Mno + 2, the row before the block's
											// first row.
											objSheet.Select(Type.Missing);
											Microsoft.Office.Interop.Excel.Range firstRow_1 = (Microsoft.Office.Interop.Excel.Range)objSheet.Range["A" + (Mcnt + 3) + ":" + "Z" + (Mcnt + 3), Type.Missing];
											firstRow_1.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown, Missing.Value);
											
											Microsoft.Office.Interop.Excel.Range copyRow_1 = objSheet.get_Range("A" + (Mno + 2), "Z" + (Mno + 2));
											Microsoft.Office.Interop.Excel.Range pasteRow_1 = objSheet.get_Range("A" + (Mcnt + 3) + ":" + "Z" + (Mcnt + 3));
											
											copyRow_1.Copy(Type.Missing);
											pasteRow_1.PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats, Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, false, false);
											pasteRow_1.RowHeight = 16;
											
											oRange = objSheet.get_Range("A" + (Mcnt + 3));
											oRange.Select();
											// Column A gets the literal label "Fact"; columns B to
											// Z are filled only when a column-factor row exists.
											oRange.Cells.FormulaR1C1 = "Fact";
											
											
											// Only the first PRICE_COLFACTOR_GRG row for the
											// quotation is used; with none, the row keeps just its
											// label and pasted formats.
											DataTable dtColFactor = objBase.myDataTable("select * from PRICE_COLFACTOR_GRG where QTNNO = '" + SqlQuote(GlobalClass.quotationNo) + "'");
											if (dtColFactor.Rows.Count > 0) {
												//Body Type
												oRange = objSheet.get_Range("B" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["BODY"].ToString();
												
												//Bonnet Type
												oRange = objSheet.get_Range("C" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["BONNET"].ToString();
												
												//Trim Price
												oRange = objSheet.get_Range("D" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["TRIM_PRICE"].ToString();
												
												//Actuator
												oRange = objSheet.get_Range("E" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["ACTUATOR"].ToString();
												
												//Airset
												oRange = objSheet.get_Range("F" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["AIRSET"].ToString();
												
												//VP
												oRange = objSheet.get_Range("G" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["VP"].ToString();
												
												//IP
												oRange = objSheet.get_Range("H" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["IP"].ToString();
												
												//SV
												oRange = objSheet.get_Range("I" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["SV"].ToString();
												
												//PT
												oRange = objSheet.get_Range("J" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["PT"].ToString();
												
												//PC
												oRange = objSheet.get_Range("K" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["PC"].ToString();
												
												//AL
												oRange = objSheet.get_Range("L" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["AL"].ToString();
												
												//VB
												oRange = objSheet.get_Range("M" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["VB"].ToString();
												
												//DV
												oRange = objSheet.get_Range("N" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["DV"].ToString();
												
												//LS
												oRange = objSheet.get_Range("O" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["LS"].ToString();
												
												//TC
												oRange = objSheet.get_Range("P" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["TC"].ToString();
												
												//JB
												oRange = objSheet.get_Range("Q" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["JB"].ToString();
												
												//HW
												oRange = objSheet.get_Range("R" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["HW"].ToString();
												
												//IBR
												oRange = objSheet.get_Range("S" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["IBR"].ToString();
												
												//CF
												oRange = objSheet.get_Range("T" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["CF"].ToString();
												
												//Expander
												oRange = objSheet.get_Range("U" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["EXPANDER"].ToString();
												
												//Red
												oRange = objSheet.get_Range("V" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["RED"].ToString();
												
												//Cartridge
												oRange = objSheet.get_Range("W" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["CATRIDGE"].ToString();
												
												//ECOLOCK
												oRange = objSheet.get_Range("X" + (Mcnt + 3));
												oRange.Select();
												// In this row, column X takes OTH_ACCESSORY, while
												// the item rows above take ECO_LOCK in the same
												// column.
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["OTH_ACCESSORY"].ToString();
												
												//ADD_REQMNT
												oRange = objSheet.get_Range("Y" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["ADD_REQMNT"].ToString();
												//SPL_REQMNT
												oRange = objSheet.get_Range("Z" + (Mcnt + 3));
												oRange.Select();
												oRange.Cells.FormulaR1C1 = dtColFactor.Rows[0]["SPL_REQMNT"].ToString();
											}
										}
										// Saves back to the copied .xls path opened above, then
										// closes the Excel application that was started for this
										// export.
										objBook.Save();
										objExcel.Quit();
										
										
										Cursor = Cursors.Arrow;
										
										// Shown only after a workbook was actually written; the
										// other exits reset the cursor without a message.
										MessageBox.Show("Saved in " + stPath + "", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										
									}
								}
								Cursor = Cursors.Arrow;
							} else if (vRecordCnt == 0) {
								// Reached when no PRICE_DTLS_GRG row matched the quotation.
								MessageBox.Show("prices are not saved", "Ixralin", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
						}
					
					Cursor = Cursors.Arrow;
				}
			} catch (Exception ex) {
				// Reads the source line of the exception's top frame; that number is not shown in
				// the message.
				System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(ex, true);
				System.Diagnostics.StackFrame frame = trace.GetFrame(0);
				int vLineNo = frame.GetFileLineNumber();
				
				// The user sees only the exception message, while the console receives the full
				// exception text with its stack trace.
				MessageBox.Show(ex.Message.ToString());
				Console.WriteLine(ex.ToString());
				
				// Kills every running process named "acrodist" whenever the export fails.
				Process[] process = Process.GetProcessesByName("acrodist");
				
				foreach (Process p in process) {
					p.Kill();
				}
				
			}
		}
		
	}
}
