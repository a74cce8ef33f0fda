/*
 * Loads per-item component data for the current vItemId from the cartridge, expander/reducer and
 * CF tables into fields of the form, reads drawing dimensions from queries the caller supplies,
 * turns end connection and bonnet choices into short codes and column names, and appends accessory
 * legend items to the XML string xm. Each loader first clears the fields it owns and then reads
 * only the first row of its result, so a missing row leaves empty strings or zeros rather than
 * values from an earlier item. The methods return nothing and share their results through these
 * fields, so callers read the fields after each call.
 */
namespace AlvoTor
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using System.Management;

	/// <summary>
	/// Summary description for TDCurve.
	/// </summary>
	public partial class TDCurve : System.Windows.Forms.Form
	{
		//Section to get values from databases.
		//Gets the values of the catridge component.
		void GetFrmCatridge()
		{
			//Controls Declation
			vCatSchin1 = "";
			vCatSchin2 = "";
			vCatSchin3 = "";
			vCatSchOut1 = "";
			vCatSchOut2 = "";
			vCatSchOut3 = "";
			vCatSize1 = 0;
			vCatSize2 = 0;
			vCatSize3 = 0;
			vcatEndConn = "";
			dblcatridge1 = 0;
			dblcatridge2 = 0;
			dblcatridge3 = 0;
			dblLnpSch1 = "";
			dblLnpSch2 = "";
			dblLnpSch3 = "";

			//Get Values
			DataTable rs = objBase.myDataTable("select * from CATRIDGE_GRG where ITEMID='" + SqlText(vItemId) + "'");

			// When no CATRIDGE_GRG row matches, the sizes stay 0 and the schedules stay empty, so
			// every dblLnpSch value below falls back to vBasicSchOut.
			if (rs.Rows.Count > 0)
			{

				if (rs.Rows[0]["SIZE1"].ToString() != "") 
				{
					vCatSize1 = Convert.ToDouble(rs.Rows[0]["SIZE1"].ToString());
				}
				if (rs.Rows[0]["SIZE2"].ToString() != "") 
				{
					vCatSize2 = Convert.ToDouble(rs.Rows[0]["SIZE2"].ToString());
				}
				if (rs.Rows[0]["SIZE3"].ToString() != "") 
				{
					vCatSize3 = Convert.ToDouble(rs.Rows[0]["SIZE3"].ToString());
				}
				vCatSchin1 = rs.Rows[0]["SCHIN1"].ToString();
				vCatSchin2 = rs.Rows[0]["SCHIN2"].ToString();
				vCatSchin3 = rs.Rows[0]["SCHIN3"].ToString();
				vCatSchOut1 = rs.Rows[0]["SCHOUT1"].ToString();
				vCatSchOut2 = rs.Rows[0]["SCHOUT2"].ToString();
				vCatSchOut3 = rs.Rows[0]["SCHOUT3"].ToString();
				vcatEndConn = rs.Rows[0]["ENDCONN"].ToString();
			}

			// A size is copied only when it is positive, so a stored "0" or "-2" leaves
			// dblcatridge1 at 0.
			if (vCatSize1 > 0)
			{
				dblcatridge1 = vCatSize1;
			}

			if (vCatSize2 > 0)
			{
				dblcatridge2 = vCatSize2;
			}

			if (vCatSize3 > 0)
			{
				dblcatridge3 = vCatSize3;
			}

			// Each outlet schedule falls back to whatever vBasicSchOut holds at call time: with
			// SCHOUT1 empty and vBasicSchOut "40", dblLnpSch1 becomes "40".
			if (vCatSchOut1 != "")
			{
				dblLnpSch1 = vCatSchOut1;
			}
			else
			{
				dblLnpSch1 = vBasicSchOut;
			}

			if (vCatSchOut2 != "")
			{
				dblLnpSch2 = vCatSchOut2;
			}
			else
			{
				dblLnpSch2 = vBasicSchOut;
			}

			if (vCatSchOut3 != "")
			{
				dblLnpSch3 = vCatSchOut3;
			}
			else
			{
				dblLnpSch3 = vBasicSchOut;
			}


		}

		//Gets the value of the Expander and Reducer Selectiuon
		void GetFrmExpandReducer()
		{
			// "0" is the default, so the flag reads "not selected" when there is no EXPRED_GRG row
			// or the selection columns hold values other than "0" and "1".
			vExpanderSelected = "0";

			vExpSizeE1 = "";
			vExpSizeE2 = "";
			vExpSizeE3 = "";
			vExpSizeE4 = "";
			vExpSizeE5 = "";
			vExpSCHinE1 = "";
			vExpSCHinE2 = "";
			vExpSCHinE3 = "";
			vExpSCHinE4 = "";
			vExpSCHinE5 = "";
			vExpSCHoutE1 = "";
			vExpSCHoutE2 = "";
			vExpSCHoutE3 = "";
			vExpSCHoutE4 = "";
			vExpSCHoutE5 = "";
			vExpRatingE1 = "";
			vExpRatingE2 = "";
			vExpRatingE3 = "";
			vExpRatingE4 = "";
			vExpRatingE5 = "";
			vExpParentE1 = "";
			vExpParentE2 = "";
			vExpParentE3 = "";
			vExpParentE4 = "";
			vExpParentE5 = "";
			vExpChildE1 = "";
			vExpChildE2 = "";
			vExpChildE3 = "";
			vExpChildE4 = "";
			vExpChildE5 = "";

			vExpSizeR1 = "";
			vExpSCHinR1 = "";
			vExpSCHoutR1 = "";
			vExpRatingR1 = "";
			vExpChildR1 = "";
			vExpParentR1 = "";
			RedSELECTION = "";
			dblRSCh1 = "";
			dblRRat1 = "";

			// All five expander slots (E1 to E5) and the single reducer slot (R1) come from one
			// row, and only the first row is read if several match.
			DataTable rs = objBase.myDataTable("select * from EXPRED_GRG where ITEMID='" + SqlText(vItemId) + "'");

			if (rs.Rows.Count > 0)
			{
				vExpSizeE1 = rs.Rows[0]["E1_SIZE"].ToString();
				vExpSizeE2 = rs.Rows[0]["E2_SIZE"].ToString();
				vExpSizeE3 = rs.Rows[0]["E3_SIZE"].ToString();
				vExpSizeE4 = rs.Rows[0]["E4_SIZE"].ToString();
				vExpSizeE5 = rs.Rows[0]["E5_SIZE"].ToString();
				vExpSCHinE1 = rs.Rows[0]["E1_SCHIN"].ToString();
				vExpSCHinE2 = rs.Rows[0]["E2_SCHIN"].ToString();
				vExpSCHinE3 = rs.Rows[0]["E3_SCHIN"].ToString();
				vExpSCHinE4 = rs.Rows[0]["E4_SCHIN"].ToString();
				vExpSCHinE5 = rs.Rows[0]["E5_SCHIN"].ToString();
				vExpSCHoutE1 = rs.Rows[0]["E1_SCHOUT"].ToString();
				vExpSCHoutE2 = rs.Rows[0]["E2_SCHOUT"].ToString();
				vExpSCHoutE3 = rs.Rows[0]["E3_SCHOUT"].ToString();
				vExpSCHoutE4 = rs.Rows[0]["E4_SCHOUT"].ToString();
				vExpSCHoutE5 = rs.Rows[0]["E5_SCHOUT"].ToString();
				vExpRatingE1 = rs.Rows[0]["E1_RATING"].ToString();
				vExpRatingE2 = rs.Rows[0]["E2_RATING"].ToString();
				vExpRatingE3 = rs.Rows[0]["E3_RATING"].ToString();
				vExpRatingE4 = rs.Rows[0]["E4_RATING"].ToString();
				vExpRatingE5 = rs.Rows[0]["E5_RATING"].ToString();
				vExpParentE1 = rs.Rows[0]["E1_PARENT"].ToString();
				vExpParentE2 = rs.Rows[0]["E2_PARENT"].ToString();
				vExpParentE3 = rs.Rows[0]["E3_PARENT"].ToString();
				vExpParentE4 = rs.Rows[0]["E4_PARENT"].ToString();
				vExpParentE5 = rs.Rows[0]["E5_PARENT"].ToString();
				vExpChildE1 = rs.Rows[0]["E1_CHILD"].ToString();
				vExpChildE2 = rs.Rows[0]["E2_CHILD"].ToString();
				vExpChildE3 = rs.Rows[0]["E3_CHILD"].ToString();
				vExpChildE4 = rs.Rows[0]["E4_CHILD"].ToString();
				vExpChildE5 = rs.Rows[0]["E5_CHILD"].ToString();

				vExpSizeR1 = rs.Rows[0]["R1_SIZE"].ToString();
				vExpSCHinR1 = rs.Rows[0]["R1_SCHIN"].ToString();
				vExpSCHoutR1 = rs.Rows[0]["R1_SCHOUT"].ToString();
				vExpRatingR1 = rs.Rows[0]["R1_RATING"].ToString();
				vExpChildR1 = rs.Rows[0]["R1_CHILD"].ToString();
				vExpParentR1 = rs.Rows[0]["R1_PARENT"].ToString();
				RedSELECTION = rs.Rows[0]["R1_SELECTION"].ToString();
				// The stored reducer inlet schedule is used as the reducer schedule value.
				// dblRRat1 stays empty here.
				dblRSCh1 = vExpSCHinR1;

				// Any slot marked "1" sets the flag. With E1 to E5 as "0", "", "0", "0", "0",
				// neither this test nor the all-"0" test holds, and the flag keeps the "0" set at
				// the start.
				if (rs.Rows[0]["E1_SELECTION"].ToString() == "1" || rs.Rows[0]["E2_SELECTION"].ToString() == "1" || rs.Rows[0]["E3_SELECTION"].ToString() == "1" || rs.Rows[0]["E4_SELECTION"].ToString() == "1" || rs.Rows[0]["E5_SELECTION"].ToString() == "1")
				{
					vExpanderSelected = "1";
				}

				if (rs.Rows[0]["E1_SELECTION"].ToString() == "0" && rs.Rows[0]["E2_SELECTION"].ToString() == "0" && rs.Rows[0]["E3_SELECTION"].ToString() == "0" && rs.Rows[0]["E4_SELECTION"].ToString() == "0" && rs.Rows[0]["E5_SELECTION"].ToString() == "0")
				{
					vExpanderSelected = "0";
				}

			}

		}

		//Gets the values of the CF component.
		void GetFrmCF()
		{
			//control declaration
			vCFsizeIn = "";
			vCFsizeOut = "";
			vCFSchIn = "";
			vCFschOut = "";
			dblCFIn1 = "";
			dblCFOut1 = "";

			//Get values from the database
			System.Data.DataTable rs = objBase.myDataTable("select * from CF_GRG where ITEMID='" + SqlText(vItemId) + "'");

			// CF sizes and schedules are kept as strings, and an empty or missing row leaves
			// dblCFIn1 and dblCFOut1 as "".
			if (rs.Rows.Count > 0)
			{
				vCFsizeIn = rs.Rows[0]["CF_SIZEIN"].ToString();
				vCFsizeOut = rs.Rows[0]["CF_SIZEOUT"].ToString();
				vCFSchIn = rs.Rows[0]["CF_SCHIN"].ToString();
				vCFschOut = rs.Rows[0]["CF_SCHOUT"].ToString();
			}

			if (vCFsizeIn != "")
			{
				dblCFIn1 = vCFsizeIn;
			}

			if (vCFsizeOut != "")
			{
				dblCFOut1 = vCFsizeOut;
			}
		}

		//Section to get the values of diameter to which the drawing needs to displayed
		//Gets the values of Expander and Reduce
		void GetFrmEXPREDdimensions(string sqlqry, params object[] values)
		{
			// All six outputs are cleared first, so a query that returns no row leaves them empty
			// instead of holding the previous item's dimensions.
			vDimExpStdSize = "";
			vDimExpSizeTo = "";
			vDimRedStdSize = "";
			vDimRedSizefrom = "";
			vDimExpEndToEnd = "";
			vDimRedEndToEnd = "";

			string query = "";
			query = sqlqry;

			// The query comes from the caller and is run with its values bound to the "?"
			// placeholders. It must return the ExpStdSize, ExpSizeTo, RedStdSize, RedSizefrom,
			// ExpEndToEnd and RedEndToEnd columns, or reading the row throws.
			System.Data.DataTable rs = objBase.myDataTable(query, values);

			if (rs.Rows.Count > 0)
			{
				vDimExpStdSize = rs.Rows[0]["ExpStdSize"].ToString();
				vDimExpSizeTo = rs.Rows[0]["ExpSizeTo"].ToString();
				vDimRedStdSize = rs.Rows[0]["RedStdSize"].ToString();
				vDimRedSizefrom = rs.Rows[0]["RedSizefrom"].ToString();
				vDimExpEndToEnd = rs.Rows[0]["ExpEndToEnd"].ToString();
				vDimRedEndToEnd = rs.Rows[0]["RedEndToEnd"].ToString();
			}
		}

		//Gets the LNP dimension to display the drawing
		void GetFrmVsLNPdimensions(string vSqlqry)
		{
			vDimLNEndToEnd = "";
			string query = "";

			query = vSqlqry;

			// The caller's text is run as given, with no bound values, and must return an EndToEnd
			// column; vDimLNEndToEnd stays "" when no row comes back.
			System.Data.DataTable rs = objBase.myDataTable(query);

			if (rs.Rows.Count > 0)
			{
				vDimLNEndToEnd = rs.Rows[0]["EndToEnd"].ToString();
			}
		}

		//Gets the CF dimensions to draw the draeing
		void GetFrmVsCFdimensions(string vSqlqry)
		{
			string query = "";
			vDimCFEndToEnd = "";

			query = vSqlqry;

			// Same pattern as the LNP lookup, but the result goes to vDimCFEndToEnd; the query
			// must return an EndToEnd column.
			System.Data.DataTable rs = objBase.myDataTable(query);

			if (rs.Rows.Count > 0)
			{
				vDimCFEndToEnd = rs.Rows[0]["EndToEnd"].ToString();
			}
		}

		//Gets the dimensions of the weld end to draw the drawings
		void GetFrmVsWeldEndDimensions(string sqlqry)
		{
			vDimWeldEndValueA = "";
			vDimWeldEndValueB = "";
			vDimWeldEndsocketDEPTH = "";

			string query = sqlqry;
			// The query must return ValueA, ValueB and socketDEPTH columns; all three stay "" when
			// there is no row.
			System.Data.DataTable rs = objBase.myDataTable(query);

			if (rs.Rows.Count > 0)
			{
				vDimWeldEndValueA = rs.Rows[0]["ValueA"].ToString();
				vDimWeldEndValueB = rs.Rows[0]["ValueB"].ToString();
				vDimWeldEndsocketDEPTH = rs.Rows[0]["socketDEPTH"].ToString();
			}
		}

		//Gets teh end connection of the flow element
		void GetTempEndConnection()
		{
			// Every comparison lowercases the field first, so "Weld End" and "WELD END" both
			// match. vTempEndConnction is not cleared, so a non-weld-end parent whose child is
			// neither "rf" nor "rtj" keeps the code from the previous call.
			if (vEndConnctnParent.ToLower() == "weld end")
			{
				// Only category v780 splits weld ends: a "butt weld" child gives BW and any other
				// child, such as "socket weld", gives SW. Every other category gets WE.
				if (vValveCatgry.ToLower() == "v780")
				{
					if (vEndConnctnChild.ToLower() == "butt weld")
					{
						vTempEndConnction = "BW";
					}
					else
					{
						vTempEndConnction = "SW";
					}
				}
				else
				{
					vTempEndConnction = "WE";
				}
			}
			else
			{
				if (vEndConnctnChild.ToLower() == "rf")
				{
					vTempEndConnction = "RF";
				}
				else if (vEndConnctnChild.ToLower() == "rtj")
				{
					vTempEndConnction = "RTJ";
				}
			}
		}

		//Gets body height of the drawing
		void GettempBodyHeight()
		{
			// Both outputs are cleared, so a v210 valve whose bonnet type is not standard,
			// extended or bellows sealed ends with empty values.
			DRGSPECIALCODE = "";
			tempbodyheight = "";

			// tempbodyheight holds a column name, not a height. For v210, a standard bonnet keeps
			// vDrawingCode, while extended and bellows sealed bonnets both use D21000EXT; bellows
			// sealed also switches to the BodyHeightBellowSealedH column. Categories other than
			// v210 always get the standard column and vDrawingCode.
			if (vValveCatgry.ToLower() == "v210")
			{
				if (vBonnetTYpe.ToLower() == "standard")
				{
					tempbodyheight = "BodyHeightStandardH";
					if (vValveCatgry.ToLower() == "v210")
					{
						DRGSPECIALCODE = vDrawingCode;
					}
				}
				else if (vBonnetTYpe.ToLower() == "extended")
				{
					tempbodyheight = "BodyHeightStandardH";
					if ((vValveCatgry.ToLower() == "v210"))
					{
						DRGSPECIALCODE = "D21000EXT";
					}
				}
				else if (vBonnetTYpe.ToLower() == "bellows sealed")
				{
					tempbodyheight = "BodyHeightBellowSealedH";
					if ((vValveCatgry.ToLower() == "v210"))
					{
						DRGSPECIALCODE = "D21000EXT";
					}
				}
			}
			else
			{
				tempbodyheight = "BodyHeightStandardH";
				DRGSPECIALCODE = vDrawingCode;
			}
		}

		/// <summary>
		/// Appends the accessory legend to xm and sets vVisitedFlag to 1 on every call.
		/// </summary>
		void SideViewSkipBlk()
		{
			//Show the legends
			vVisitedFlag = 1;

			// Only when vSkip is 0 does xm get the closing SideView tag and the opening AccLegend
			// tag before the items; otherwise the items are appended straight after whatever xm
			// already ends with.
			if (vSkip == 0)
			{
				xm = xm + "</SideView>" + "<AccLegend>";
			}

			// Each accessory is written only when its flag is "1" and its weight is not empty. For
			// example, vchkAS "1" with vASWeight "2.5" appends an Item with Legend AS, Description
			// Air Set and Weight 2.5. Weights go into the attribute as they are, without escaping.
			if (vchkAS == "1")
			{
				if (vASWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "AS" + '\"' + " Description=" + '\"' + "Air Set" + '\"' + " Weight=" + '\"' + vASWeight + '\"' + " />";
				}
			}
			if (vChkIP == "1")
			{
				if (vIPWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "IP" + '\"' + " Description=" + '\"' + "I/P Converter" + '\"' + " Weight=" + '\"' + vIPWeight + '\"' + " />";
				}
			}
			if (vChkVp == "1")
			{
				// The positioner legend depends on VPtype, compared in lower case: pneumatic gives
				// VP, electro pneumatic gives EPP and smart gives SVP. Any other type adds no item
				// even when vChkVp is "1".
				if (VPtype.ToLower() == "pneumatic")
				{
					if (vVpWeight != "")
					{
						xm = xm + "<Item" + " Legend=" + '\"' + "VP" + '\"' + " Description=" + '\"' + "Pneumatic Positioner" + '\"' + " Weight=" + '\"' + vVpWeight + '\"' + " />";
					}
				}
				else if (VPtype.ToLower() == "electro pneumatic")
				{
					if (vVpWeight != "")
					{
						xm = xm + "<Item" + " Legend=" + '\"' + "EPP" + '\"' + " Description=" + '\"' + "Electro Pneu.Positioner" + '\"' + " Weight=" + '\"' + vVpWeight + '\"' + " />";
					}
				}
				else if (VPtype.ToLower() == "smart")
				{
					if (vVpWeight != "")
					{
						xm = xm + "<Item" + " Legend=" + '\"' + "SVP" + '\"' + " Description=" + '\"' + "Smart Positioner" + '\"' + " Weight=" + '\"' + vVpWeight + '\"' + " />";
					}
				}
			}

			if (vChkLS == "1")
			{
				if (vLSWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "LS" + '\"' + " Description=" + '\"' + "Limit Switch" + '\"' + " Weight=" + '\"' + vLSWeight + '\"' + " />";
				}
			}

			if (vchkPT == "1")
			{
				if (vPTWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "PT" + '\"' + " Description=" + '\"' + "Position Transmitter" + '\"' + " Weight=" + '\"' + vPTWeight + '\"' + " />";
				}
			}

			if (vChkSV == "1")
			{
				if (vSVWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "SV" + '\"' + " Description=" + '\"' + "Solenoid Valve" + '\"' + " Weight=" + '\"' + vSVWeight + '\"' + " />";
				}
			}

			if (vChkVB == "1")
			{
				if (vVBWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "VB" + '\"' + " Description=" + '\"' + "Volume Booster" + '\"' + " Weight=" + '\"' + vVBWeight + '\"' + " />";
				}
			}

			if (vChkDV == "1")
			{
				if (vDVWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "DV" + '\"' + " Description=" + '\"' + "Dump Valve" + '\"' + " Weight=" + '\"' + vDVWeight + '\"' + " />";
				}
			}

			if (vChkAL == "1")
			{
				if (vALWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "AL" + '\"' + " Description=" + '\"' + "AirLock" + '\"' + " Weight=" + '\"' + vALWeight + '\"' + " />";
				}
			}

			if (vChkJB == "1")
			{
				if (vJBWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "JB" + '\"' + " Description=" + '\"' + "Junction Box" + '\"' + " Weight=" + '\"' + vJBWeight + '\"' + " />";
				}
			}

			// The speed regulator is keyed on vSpeedRegulatr being non-empty rather than on a "1"
			// flag, so any selected value with a weight produces the SR item.
			if (vSpeedRegulatr != "")
			{
				if (vSRWeight != "")
				{
					xm = xm + "<Item" + " Legend=" + '\"' + "SR" + '\"' + " Description=" + '\"' + "Speed Regulator" + '\"' + " Weight=" + '\"' + vSRWeight + '\"' + " />";
				}
			}
		}
	}
}
