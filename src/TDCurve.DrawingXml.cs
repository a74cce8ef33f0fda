/*
 * Builds the drawing description for one valve as an XML string in the form field xm. It holds a
 * FrontView with body, actuator and accessory entries, a SideView with its actuator and
 * accessories, and an AccLegend. A Valve element follows, whose Left, Right and WeldEnds parts
 * list reducers, cartridges, expanders, CF pieces and weld-end pictures, and a MainFields element
 * carries title-block values. The Get... calls at the top run before the branches that read the
 * form fields. Dimension lookups leave results in shared fields that the next lookup overwrites,
 * so each result is read right after its call.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Data.SqlClient;
using System.Security;

namespace AlvoTor
{
    public partial class TDCurve : Form
    {
        /// <summary>
        /// Each call starts xm afresh, because the root assignment replaces earlier content and
        /// every later step only appends. Besides xm, the method sets WeldEndLeftDim,
        /// WeldEndRightDim, EndConForDwg, DWgSoNo, DWGPONo, the WEMax fields and the expander,
        /// reducer and end-type slot fields. It only ever adds to EstWeightDWG and never resets it,
        /// so the value written as Weight at the end depends on what EstWeightDWG held before this
        /// call.
        /// </summary>
        void getXm()
        {
            // vSql is reused for every dimension lookup below, and each assignment replaces the
            // previous query text just before the matching call.
            string vSql;
            // These loader calls run before any XML is written. None of the flags, picture names
            // or dimension strings tested below are assigned in this method, so whatever fills
            // them has to have run by this point.
            GetFrmQtnTable();
            GetFrmExplorer();
            GetfrmSelectionTable();
            GetFrmBasic();
            GetFrmDefault();
            GetFrmOtherAccsry();
            GetFrmStrokingTable();
            GetFrmCatridge();
            GetFrmExpandReducer();
            GetFrmCF();
            // Plain assignment, not append: this line throws away any xm left from an earlier call
            // and opens the root element that the final line closes.
            xm = "<XML id=" + '\u0022' + "Sample Author , Example" + '\u0022' + ">";
            // GettempBodyHeight runs here, after the root is opened and before tempbodyheight is
            // compared to choose the body's H dimension.
            GetTempEndConnection();
            GettempBodyHeight();
            GetFrmDrawingBody();
            // FrontView stays open through the body, actuator and front accessories, and is closed
            // together with the accessory list further down.
            xm = xm + "<FrontView>";
            // The body block is written only when bodyFlag is 1 and a body picture name exists.
            // The body weight is added whenever bodyFlag is 1, even when no picture was found.
            if (bodyFlag == 1)
            {
                if (vBodyPictureName != "")
                {
                    // Dimensions A and B are always emitted for the body. When the source field is
                    // empty, the Value attribute is written as "", so the consumer always finds
                    // both names.
                    xm = xm + "<Body File=" + '\u0022' + vBodyPictureName + '\u0022' + ">";
                    if (vEndToEndA != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "A" + '\u0022' + " Value=" + '\u0022' + vEndToEndA + '\u0022' + "/>";
                    }
                    else
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "A" + '\u0022' + " Value=" + '\u0022' + '\u0022' + "/>";
                    }
                    //starting of center to bottom
                    if (vCenterToBottomB != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "B" + '\u0022' + " Value=" + '\u0022' + vCenterToBottomB + '\u0022' + "/>";
                    }
                    else
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "B" + '\u0022' + " Value=" + '\u0022' + '\u0022' + "/>";
                    }
                    //end of center to bottom
                    if (tempbodyheight.ToLower() == "bodyheightstandardh")
                    {
                        //starting of standardH
                        if (vbodyheightstandardh != "")
                        {
                            xm = xm + "<Dimension Name=" + '\u0022' + "H" + '\u0022' + " Value=" + '\u0022' + vbodyheightstandardh + '\u0022' + "/>";
                        }
                        else
                        {
                            xm = xm + "<Dimension Name=" + '\u0022' + "H" + '\u0022' + " Value=" + '\u0022' + '\u0022' + "/>";
                        }
                        //end of standardH
                    }
                    else if (tempbodyheight.ToLower() == "bodyheightextendedh")
                    {
                        //starting of extendedHeightH
                        if (vBodyHeightExtendedH != "")
                        {
                            xm = xm + "<Dimension Name=" + '\u0022' + "H" + '\u0022' + " Value=" + '\u0022' + vBodyHeightExtendedH + '\u0022' + "/>";
                        }
                        else
                        {
                            xm = xm + "<Dimension Name=" + '\u0022' + "H" + '\u0022' + " Value=" + '\u0022' + '\u0022' + "/>";
                        }
                        //end of extendedHeightH
                    }
                    else if (tempbodyheight.ToLower() == "bodyheightbellowsealedh")
                    {
                        //starting of bodyheightbellowsealedH
                        if (vBodyHeightBellowSealedH != "")
                        {
                            xm = xm + "<Dimension Name=" + '\u0022' + "H" + '\u0022' + " Value=" + '\u0022' + vBodyHeightBellowSealedH + '\u0022' + "/>";
                        }
                        else
                        {
                            xm = xm + "<Dimension Name=" + '\u0022' + "H" + '\u0022' + " Value=" + '\u0022' + '\u0022' + "/>";
                        }
                        //end of bodyheightbellowsealedH
                    }
                    // Closes the Body element opened above; this line is inside the picture-name
                    // check, so Body always opens and closes as a pair.
                    xm = xm + "</Body>";
                }
                // Adds the body weight to the running drawing weight, which is written as the
                // Weight attribute of MainFields at the end.
                EstWeightDWG += vWeightw;
            }
            // Actuator loaders run after the body section and before vActType and the actuator
            // picture names are tested.
            GetFrmActuator();
            GetFrmDrawingActuator();
            // The actuator's weight is counted only when ActFlag is 1, and the front-view actuator
            // element is also written only in that case.
            if (ActFlag == 1)
            {
                EstWeightDWG += vActWeightw;
                // The lower-cased vActType chooses the dimension set. "electrical" gives C to H,
                // and "pneumatic piston cylinder" gives D and A. Any other type gives C and D
                // taken from the straight-actuator fields.
                if (vActType.ToLower() == "electrical")
                {
                    if (vActpicturefront != "")
                    {
                        xm = xm + "<Actuator File=" + '\u0022' + vActpicturefront + '\u0022' + ">";

                    }
                    else
                    {
                        // With no front picture, electrical and pneumatic actuators still get an
                        // Actuator element with an empty File, so their dimensions are kept.
                        xm = xm + "<Actuator File=" + '\u0022' + '\u0022' + ">";
                    }
                    // Actuator dimensions appear only when their field is non-empty, unlike the
                    // body's A, B and H, which are written blank.
                    if (vActValueC != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "C" + '\u0022' + " Value=" + '\u0022' + vActValueC + '\u0022' + "/>";
                    }
                    if (vActValueD != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "D" + '\u0022' + " Value=" + '\u0022' + vActValueD + '\u0022' + "/>";
                    }
                    if (vActValueE != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "E" + '\u0022' + " Value=" + '\u0022' + vActValueE + '\u0022' + "/>";
                    }
                    if (vActValueF != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "F" + '\u0022' + " Value=" + '\u0022' + vActValueF + '\u0022' + "/>";
                    }
                    if (vActValueG != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "G" + '\u0022' + " Value=" + '\u0022' + vActValueG + '\u0022' + "/>";
                    }
                    if (vActValueH != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "H" + '\u0022' + " Value=" + '\u0022' + vActValueH + '\u0022' + "/>";
                    }
                    xm = xm + "</Actuator>";
                }
                else if (vActType.ToLower() == "pneumatic piston cylinder")
                {
                    if (vActpicturefront != "")
                    {
                        xm = xm + "<Actuator File=" + '\u0022' + vActpicturefront + '\u0022' + ">";
                    }
                    else
                    {
                        xm = xm + "<Actuator File=" + '\u0022' + '\u0022' + ">";
                    }
                    if (vActDiameterD != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "D" + '\u0022' + " Value=" + '\u0022' + vActDiameterD + '\u0022' + "/>";
                    }
                    if (vActValueA != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "A" + '\u0022' + " Value=" + '\u0022' + vActValueA + '\u0022' + "/>";
                    }
                    xm = xm + "</Actuator>";
                }
                else
                {
                    // For every other actuator type, nothing is written when the front picture is
                    // empty: no element and no dimensions.
                    if (vActpicturefront != "")
                    {
                        xm = xm + "<Actuator File=" + '\u0022' + vActpicturefront + '\u0022' + ">";
                        if (vStraightActuatorHeightC != "")
                        {
                            xm = xm + "<Dimension Name=" + '\u0022' + "C" + '\u0022' + " Value=" + '\u0022' + vStraightActuatorHeightC + '\u0022' + "/>";
                        }
                        if (StraightDiameterD != "")
                        {
                            xm = xm + "<Dimension Name=" + '\u0022' + "D" + '\u0022' + " Value=" + '\u0022' + StraightDiameterD + '\u0022' + "/>";
                        }
                        xm = xm + "</Actuator>";
                    }
                }
            }
            // FrontView accessories: this method appends only the opening and closing tags.
            // GetFrmAccessories and GetXMlCodefrmAccssories run between them, before FrontView is
            // closed.
            xm = xm + "<Accessories>";
            //check for the accesories pictures which are present in frontview
            GetFrmAccessories();
            //code is used to find the total code
            GetXMlCodefrmAccssories();
            // Closes the accessory list and FrontView in one step and opens SideView for the side
            // actuator picture.
            xm = xm + "</Accessories></FrontView><SideView>";
            // The side view is chosen by actuator type without checking ActFlag. The three
            // branches together cover every value of vActType, so exactly one of them runs and
            // vSkip is always set before it is tested further down.
            if (vActType.ToLower() != "electrical" && vActType.ToLower() != "pneumatic piston cylinder")
            {
                if (vActPictureSide != "")
                {
                    // vSkip = 0 marks that a side picture exists, which allows the side dimensions
                    // and the side accessory block below.
                    vSkip = 0;
                    xm = xm + "<Actuator File=" + '\u0022' + vActPictureSide + '\u0022' + ">";
                }
                else
                {
                    // With no side picture, SideView is closed and AccLegend opened at once, and
                    // SideViewSkipBlk runs. The empty Actuator element that follows is therefore
                    // appended after the AccLegend tag, and vSkip = 1 suppresses both the side
                    // dimensions and the side accessory list.
                    vSkip = 1;
                    xm = xm + "</SideView><AccLegend>";
                    SideViewSkipBlk();
                    xm = xm + "<Actuator File=" + '\u0022' + '\u0022' + ">";
                }

                if (vSkip == 0)
                {
                    //starting of addition of H-W
                    if (SideHandWheelWidthW != "")
                    {
                        // For actuators that are neither electrical nor pneumatic, the side view
                        // carries one dimension, named J, taken from the hand wheel width field.
                        xm = xm + "<Dimension Name=" + '\u0022' + "J" + '\u0022' + " Value=" + '\u0022' + SideHandWheelWidthW + '\u0022' + "/>";
                    }

                    //ending of addition of H-W
                }


                xm = xm + "</Actuator>";
            }
            else if (vActType.ToLower() == "electrical")
            {
                if (vActPictureSide != "")
                {
                    vSkip = 0;
                    xm = xm + "<Actuator File=" + '\u0022' + vActPictureSide + '\u0022' + ">";
                }
                else
                {
                    vSkip = 1;
                    xm = xm + "</SideView><AccLegend>";
                    SideViewSkipBlk();
                    xm = xm + "<Actuator File=" + '\u0022' + '\u0022' + ">";
                }
                if (vSkip == 0)
                {
                    // Electrical actuators carry A and B in the side view, each only when its
                    // field is non-empty.
                    if (vActValueA != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "A" + '\u0022' + " Value=" + '\u0022' + vActValueA + '\u0022' + "/>";
                    }
                    if (vActValueB != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "B" + '\u0022' + " Value=" + '\u0022' + vActValueB + '\u0022' + "/>";
                    }
                }
                xm = xm + "</Actuator>";
            }
            else if (vActType.ToLower() == "pneumatic piston cylinder")
            {
                if (vActPictureSide != "")
                {
                    vSkip = 0;
                    xm = xm + "<Actuator File=" + '\u0022' + vActPictureSide + '\u0022' + ">";
                }
                else
                {
                    vSkip = 1;
                    xm = xm + "</SideView><AccLegend>";
                    SideViewSkipBlk();
                    xm = xm + "<Actuator File=" + '\u0022' + '\u0022' + ">";
                }
                if (vSkip == 0)
                {
                    // Pneumatic piston cylinders carry E and F in the side view, each only when
                    // non-empty.
                    if (vActValueE != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "E" + '\u0022' + " Value=" + '\u0022' + vActValueE + '\u0022' + "/>";
                    }
                    if (vActValueF != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "F" + '\u0022' + " Value=" + '\u0022' + vActValueF + '\u0022' + "/>";
                    }
                }
                xm = xm + "</Actuator>";
            }
            // The side accessory list is written only when a side actuator picture was found.
            if (vSkip == 0)
            {
                xm = xm + "<Accessories>";
                // Accessory selections are the text "1", not booleans. Limit switch (LS) and PT
                // items open an Item element and add an M dimension when one exists. They are
                // written with an empty File when the side picture is empty.
                if (vChkLS == "1")
                {
                    if (vLSPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vLSPictureSide + '\u0022' + ">";
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + '\u0022' + ">";
                    }
                    if (vActLSsideM != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "M" + '\u0022' + " Value=" + '\u0022' + vActLSsideM + '\u0022' + "/>";
                    }
                    xm = xm + "</Item>";
                }
                if (vchkPT == "1")
                {
                    if (vPTPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vPTPictureSide + '\u0022' + ">";
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + '\u0022' + ">";
                    }
                    if (vActPTSideM != "")
                    {
                        xm = xm + "<Dimension Name=" + '\u0022' + "M" + '\u0022' + " Value=" + '\u0022' + vActPTSideM + '\u0022' + "/>";
                    }
                    xm = xm + "</Item>";
                }
                // Vp and IP items are emitted only when both the selection flag is "1" and a side
                // picture exists. With no picture, nothing is written for them.
                if (vChkVp == "1")
                {
                    if (vVpPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vVpPictureSide + '\u0022' + "/>";
                    }
                }
                if (vChkIP == "1")
                {
                    if (vIPPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vIPPictureSide + '\u0022' + "/>";
                    }
                }
                // SV, VB, JB, DV and AL items always produce an Item when selected, using an empty
                // File when no side picture exists.
                if (vChkSV == "1")
                {
                    if (vSVPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vSVPictureSide + '\u0022' + "/>";
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + '\u0022' + "/>";

                    }
                }
                if (vChkVB == "1")
                {
                    if (vVBPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vVBPictureSide + '\u0022' + "/>";
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + '\u0022' + "/>";
                    }
                }
                if (vChkJB == "1")
                {
                    if (vJBPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vJBPictureSide + '\u0022' + "/>";
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + '\u0022' + "/>";
                    }
                }
                if (vChkDV == "1")
                {
                    if (vDVPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vDVPictureSide + '\u0022' + "/>";
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + '\u0022' + "/>";
                    }
                }
                if (vChkAL == "1")
                {
                    if (vALPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vALPictureSide + '\u0022' + "/>";
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + '\u0022' + "/>";
                    }
                }
                // The speed regulator is selected by vSpeedRegulatr being non-empty rather than by
                // a "1" flag.
                if (vSpeedRegulatr != "")
                {
                    if (vSRPictureSide != "")
                    {
                        xm = xm + "<Item File=" + '\u0022' + vSRPictureSide + '\u0022' + "/>";
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + '\u0022' + "/>";
                    }
                }
                string strOther;
                strOther = "";
                // The hookup item is built from the hookup number and the first two characters of
                // vCodificationCode. For example, hookup "12" with code "XY-99" gives
                // "hookup/12-XY.swf". The code must be longer than two characters: a code of
                // exactly two characters leaves the path empty.
                if (vHookUpNo != "")
                {
                    if (vCodificationCode.Length > 2)
                    {
                        strOther = "hookup/" + vHookUpNo + "-" + vCodificationCode.Substring(0, 2) + ".swf";
                    }
                }
                // The hookup Item is always appended inside the side accessory list, with an empty
                // File when no hookup path was built.
                xm = xm + "<Item File=" + '\u0022' + strOther + '\u0022' + "/>";
                xm = xm + "</Accessories>";
            }
            //attach side view picture
            if (vVisitedFlag == 0)
            {
                // This method writes the </SideView><AccLegend> tags only on the no-picture paths.
                // On the vSkip == 0 path, this call is the only step between the side accessories
                // and the </AccLegend> below. It runs only when vVisitedFlag is 0; whether an
                // earlier SideViewSkipBlk call changed that flag is up to that method.
                SideViewSkipBlk();
            }

            if (vHwYesNo.ToLower()=="yes")
            {
                // The hand-wheel legend entry is added whenever vHwYesNo is "yes" in any case, and
                // its Weight attribute is written empty.
                xm += "<Item Legend=" + '\u0022' + "HW" + '\u0022' + " Description=" + '\u0022' + "Hand Wheel" + '\u0022' + " Weight=" + '\u0022' + '\u0022' + "/>";
            }
            

            //starting of left and right
            //check weld end ill be used in drawing end connection as welded, flanged
            if (vcatEndConn.ToLower().Contains("weld"))
            {
                // One end type is shared by all three cartridge slots. It is taken from a
                // case-insensitive "weld" substring in vcatEndConn, so "Butt Weld" gives WELD END.
                // It becomes the EndConnection filter of the LNP dimension queries.
                dblLnpEndC1 = "WELD END";
                dblLnpEndC2 = "WELD END";
                dblLnpEndC3 = "WELD END";

            }
            else
            {
                dblLnpEndC1 = "FLANGED";
                dblLnpEndC2 = "FLANGED";
                dblLnpEndC3 = "FLANGED";
            }
            //strat of the expnader,catridge and reducer value take
            if (vChkEXP == "1")
            {
                // Each filled expander slot copies its size, outlet schedule, rating and end type.
                // The end type is spelled "WELDEND" here, and feeds only the expander and reducer
                // table queries. A slot whose size is empty, or every slot when vChkEXP is not
                // "1", keeps whatever values the fields already held.
                if (vExpSizeE1 != "")
                {
                    dblExpander1 = vExpSizeE1;
                    strExpander1Picture = "";
                    dblESCh1 = vExpSCHoutE1;
                    dblERat1 = vExpRatingE1;
                    if (vExpParentE1.ToLower().Contains("weld"))
                    {
                        dblEEndC1 = "WELDEND";
                    }
                    else
                    {
                        dblEEndC1 = "FLANGED";
                    }
                }
                if (vExpSizeE2 != "")
                {
                    dblExpander2 = vExpSizeE2;
                    strExpander2Picture = "";
                    dblESCh2 = vExpSCHoutE2;
                    dblERat2 = vExpRatingE2;
                    if (vExpParentE2.ToLower().Contains("weld"))
                    {
                        dblEEndC2 = "WELDEND";
                    }
                    else
                    {
                        dblEEndC2 = "FLANGED";
                    }
                }
                if (vExpSizeE3 != "")
                {
                    dblExpander3 = vExpSizeE3;
                    strExpander3Picture = "";
                    dblESCh3 = vExpSCHoutE3;
                    dblERat3 = vExpRatingE3;
                    if (vExpParentE3.ToLower().Contains("weld"))
                    {
                        dblEEndC3 = "WELDEND";
                    }
                    else
                    {
                        dblEEndC3 = "FLANGED";
                    }
                }
                // Slots 4 and 5 store only a size. No schedule, rating or end type is set for
                // them, and no query below reads them.
                if (vExpSizeE4 != "")
                {
                    dblExpander4 = vExpSizeE4;
                    strExpander4Picture = "";
                }
                if (vExpSizeE5 != "")
                {
                    dblExpander5 = vExpSizeE5;
                    strExpander4Picture = "";
                }
                // The single reducer slot stores size, rating and end type. Its schedule,
                // dblRSCh1, is read in the weld-end section but is not assigned in this method.
                if (vExpSizeR1 != "")
                {
                    dblReducer1 = vExpSizeR1;
                    strreducer1Picture = "";
                    dblRRat1 = vExpRatingR1;
                    if (vExpParentR1.ToLower().Contains("weld"))
                    {
                        dblREndC1 = "WELDEND";
                    }
                    else
                    {
                        dblREndC1 = "FLANGED";
                    }

                }
            }//EndIf For vChkEXP == "1" For Expander Consideration
            //End of atts of the expander,catridge and reducer
            //exp and red consideration
            LnpExpRedPresent = "False";
            // LnpExpRedPresent was just reset to "False" before AccLegend closes. Every LNP,
            // expander or reducer item written below sets it to "True", and that later stops the
            // CF items from being added.
            xm = xm + "</AccLegend>";
            // The Valve element gets the shared valve picture when a cartridge, an expander or a
            // CF piece is selected; otherwise its File is empty. Left, Right and WeldEnds are
            // nested inside it until it closes after the weld ends.
            if (vChkLNP == "1" || vExpanderSelected == "1" || vChkCF == "1")//if catridge ,ex or red present swf ill be included
            {
                xm = xm + "<Valve File=" + '\u0022' + "Part2/Valve.swf" + '\u0022' + ">";
            }
            else
            {
                xm = xm + "<Valve File=" + '\u0022' + '\u0022' + ">";
            }
            xm = xm + "<Left>";
            //start of left side updation
            //reducer dimensons get
            if (RedSELECTION == "1")
            {
                // The reducer is the only item on the left side, and it is gated by RedSELECTION
                // rather than by dblReducer1. The three ? placeholders are filled in order by the
                // size, rating and end type passed to GetFrmEXPREDdimensions.
                vSql = "select * from DIMENSIONS_EXPRED_MST WHERE RedStdSize=?" + " and Rating = ? and EndConnection=?";
                GetFrmEXPREDdimensions(vSql, dblReducer1, dblRRat1, dblREndC1);
                if (vDimRedEndToEnd != "")
                {
                    // txtA is the size with "In" appended, so a reducer size of "4" becomes "4In".
                    // txtB is the end-to-end length read right after the lookup, written blank
                    // when the lookup left it empty.
                    xm = xm + "<Item Type=" + '\u0022' + "IWXP" + '\u0022' + " File=" + '\u0022' + "part2/IWXP1.swf" + '\u0022' + " txtA=" + '\u0022' + dblReducer1 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimRedEndToEnd + '\u0022' + " />";
                }
                else
                {
                    xm = xm + "<Item Type=" + '\u0022' + "IWXP" + '\u0022' + " File=" + '\u0022' + "part2/IWXP1.swf" + '\u0022' + " txtA=" + '\u0022' + dblReducer1 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                }
                LnpExpRedPresent = "True";
            }
            xm = xm + "</Left>";
            xm = xm + "<Right>";
            // The right-side order depends on whether the valve inlet size equals cartridge 1.
            // When it does, items go LNP1, expander 1, LNP2, expander 2, LNP3, expander 3, with
            // pictures LNP1 to LNP3. Otherwise expanders lead each cartridge, and the cartridge
            // pictures shift to LNP2 to LNP4.
            if (vValveSizeInlet == dblcatridge1)
            {
                // In this branch the cartridge 1 item is written without a size test, because
                // reaching it already means cartridge 1 matches the inlet size. The lookup filters
                // on size, body rating and the WELD END or FLANGED text chosen earlier.
                vSql = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + dblcatridge1 + " AND Rating=" + vBodyRating + " and EndConnection='" + dblLnpEndC1 + "'";

                GetFrmVsLNPdimensions(vSql);
                // vDimLNEndToEnd is read immediately, because the next LNP lookup overwrites it.
                if (vDimLNEndToEnd != "")
                {
                    xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP1.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge1 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimLNEndToEnd + '\u0022' + " />";
                }
                else
                {
                    xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP1.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge1 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                }
                LnpExpRedPresent = "True";
                //conditon if first expander pesent
                if (dblExpander1 != "")
                {

                    // Expander lookups filter on the expander table's standard size, rating and
                    // end type; their end-to-end length is read from vDimExpEndToEnd.
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=? AND Rating=? and EndConnection=?";
                    GetFrmEXPREDdimensions(vSql, dblExpander1, dblERat1, dblEEndC1);
                    if (vDimExpEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP1.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander1 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimExpEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP1.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander1 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf For if first expander pesent
                //conditon if second catridge pesent
                if (dblcatridge2 > 0)
                {
                    vSql = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + dblcatridge2 + " AND Rating=" + vBodyRating + " and EndConnection='" + dblLnpEndC2 + "'";

                    GetFrmVsLNPdimensions(vSql);
                    if (vDimLNEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP2.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge2 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimLNEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP2.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge2 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf For if second catridge pesent
                //conditon if second expander pesent
                if (dblExpander2 != "")
                {
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=? AND Rating=? and EndConnection=?";

                    GetFrmEXPREDdimensions(vSql, dblExpander2, dblERat2, dblEEndC2);
                    if (vDimExpEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP2.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander2 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimExpEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP2.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander2 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf For if second expander pesent
                //conditon if third catridge pesent
                if (dblcatridge3 > 0)
                {
                    vSql = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + dblcatridge3 + " AND Rating=" + vBodyRating + " and EndConnection='" + dblLnpEndC3 + "'";

                    GetFrmVsLNPdimensions(vSql);
                    if (vDimLNEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP3.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge3 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimLNEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP3.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge3 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf For if third catridge pesent
                //conditon if third expander pesent
                if (dblExpander3 != "")
                {
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=? AND Rating=? and EndConnection=?";

                    GetFrmEXPREDdimensions(vSql, dblExpander3, dblERat3, dblEEndC3);
                    if (vDimExpEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP3.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander3 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimExpEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP3.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander3 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf For if thrid expander pesent
            }
            else
            {
                //conditon if 1st expander pesent
                if (dblExpander1 != "")
                {
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=? AND Rating=? and EndConnection=?";

                    GetFrmEXPREDdimensions(vSql, dblExpander1, dblERat1, dblEEndC1);
                    if (vDimExpEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP1.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander1 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimExpEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP1.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander1 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf for 1st expander pesent
                //condition 1st catridge pesent
                if (dblcatridge1 > 0)
                {
                    vSql = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + dblcatridge1 + " AND Rating=" + vBodyRating + " and EndConnection='" + dblLnpEndC1 + "'";

                    GetFrmVsLNPdimensions(vSql);
                    if (vDimLNEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP2.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge1 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimLNEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP2.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge1 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf for 1st catridge pesent
                //condition 2nd expander pesent
                if (dblExpander2 != "")
                {
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=? AND Rating=? and EndConnection=?";

                    GetFrmEXPREDdimensions(vSql, dblExpander2, dblERat2, dblEEndC2);
                    if (vDimExpEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP2.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander2 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimExpEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP2.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander2 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf for 2nd expander pesent
                //condition 2nd catridge pesent
                if (dblcatridge2 > 0)
                {
                    vSql = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + dblcatridge2 + " AND Rating=" + vBodyRating + " and EndConnection='" + dblLnpEndC2 + "'";

                    GetFrmVsLNPdimensions(vSql);

                    if (vDimLNEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP3.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge2 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimLNEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP3.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge2 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf for 2nd catridge pesent
                // condition 3rd expnader pesent
                if (dblExpander3 != "")
                {
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=? AND Rating=? and EndConnection=?";

                    GetFrmEXPREDdimensions(vSql, dblExpander3, dblERat3, dblEEndC3);
                    if (vDimExpEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP3.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander3 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimExpEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "OWXP" + '\u0022' + " File=" + '\u0022' + "part2/OWXP3.swf" + '\u0022' + " txtA=" + '\u0022' + dblExpander3 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf for 3rd expander pesent
                // condition 3rd catridge pesent
                if (dblcatridge3 > 0)
                {
                    vSql = "select * from DIMENSIONS_LNP_MST WHERE LNPsize=" + dblcatridge3 + " AND Rating=" + vBodyRating + " and EndConnection='" + dblLnpEndC3 + "'";

                    GetFrmVsLNPdimensions(vSql);
                    if (vDimLNEndToEnd != "")
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP4.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge3 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimLNEndToEnd + '\u0022' + " />";
                    }
                    else
                    {
                        xm = xm + "<Item Type=" + '\u0022' + "LNP" + '\u0022' + " File=" + '\u0022' + "part2/LNP4.swf" + '\u0022' + " txtA=" + '\u0022' + dblcatridge3 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                    }
                    LnpExpRedPresent = "True";
                }
                //EndIf for 3rd catridge pesent
            }
            // CF inlet and outlet items are added to the right side only when no LNP, expander or
            // reducer item was written and CF is selected.
            if (LnpExpRedPresent == "False")
            {
                if (vChkCF == "1")
                {
                    if (dblCFIn1 != "")
                    {
                        // The CF lookup matches CFSize as quoted text and ENDCONN against the
                        // child end connection rather than the WELD END or FLANGED text; the inlet
                        // and outlet each get their own lookup.
                        vSql = "select * from DIMENSIONS_CF_MST WHERE CFSize='" + dblCFIn1 + "' AND Rating=" + vBodyRating + " and ENDCONN='" + vEndConnctnChild + "'";


                        GetFrmVsCFdimensions(vSql);
                        if (vDimCFEndToEnd != "")
                        {
                            xm = xm + "<Item Type=" + '\u0022' + "CFIN" + '\u0022' + " File=" + '\u0022' + "part2/CFIN1.swf" + '\u0022' + " txtA=" + '\u0022' + dblCFIn1 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimCFEndToEnd + '\u0022' + " />";
                        }
                        else
                        {
                            xm = xm + "<Item Type=" + '\u0022' + "CFIN" + '\u0022' + " File=" + '\u0022' + "part2/CFIN1.swf" + '\u0022' + " txtA=" + '\u0022' + dblCFIn1 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                        }
                    }
                    if (dblCFOut1 != "")
                    {
                        vSql = "select * from DIMENSIONS_CF_MST WHERE CFSize='" + dblCFOut1 + "' AND Rating=" + vBodyRating + " and ENDCONN='" + vEndConnctnChild + "'";


                        GetFrmVsCFdimensions(vSql);
                        if (vDimCFEndToEnd != "")
                        {
                            xm = xm + "<Item Type=" + '\u0022' + "CFOUT" + '\u0022' + " File=" + '\u0022' + "part2/CFOUT1.swf" + '\u0022' + " txtA=" + '\u0022' + dblCFOut1 + "In" + '\u0022' + " txtB=" + '\u0022' + vDimCFEndToEnd + '\u0022' + " />";
                        }
                        else
                        {
                            xm = xm + "<Item Type=" + '\u0022' + "CFOUT" + '\u0022' + " File=" + '\u0022' + "part2/CFOUT1.swf" + '\u0022' + " txtA=" + '\u0022' + dblCFOut1 + "In" + '\u0022' + " txtB=" + '\u0022' + '\u0022' + " />";
                        }
                    }
                }
            }
            //end of the catridge,reducer and expander updation
            //reducer dim get
            //start of weldend dimensions get
            if (vEndConnctnParent.ToLower()=="weld end")
            {
                // For weld-end valves, this block finds the largest connecting size and its
                // schedule on each side. The text "0" marks a size that is not found yet, and is
                // later replaced by the valve inlet size.
                WEMaxSizeInlet = "0";
                WEMaxSchInlet = "";
                WEMaxSizeOutlet = "0";
                WEMaxSchOutlet = "";
                // This lookup filters on the reducer size only, and passes just one value for the
                // single placeholder. The reducer's from-size, when the lookup yields one, becomes
                // the inlet candidate.
                vSql = "select * from DIMENSIONS_EXPRED_MST WHERE RedStdSize=?";
                GetFrmEXPREDdimensions(vSql, dblReducer1);
                if (vDimRedSizefrom != "")
                {
                    WEMaxSizeInlet = vDimRedSizefrom;
                    WEMaxSchInlet = dblRSCh1;
                }
                if (vChkCF == "1")
                {
                    // When CF is selected, the CF inlet size and schedule replace the reducer's
                    // values unconditionally, with no size comparison.
                    WEMaxSizeInlet = vCFsizeIn;
                    WEMaxSchInlet = vCFSchIn;
                }
                if (dblExpander1 != "")
                {
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=?";
                    GetFrmEXPREDdimensions(vSql, dblExpander1);
                    if (vDimExpSizeTo != "")
                    {
                        // Expander 1's to-size seeds the outlet candidate. Expanders 2 and 3, the
                        // three cartridges and the CF outlet then replace it only when larger. For
                        // example, expander 1 to-size "6" with cartridge 2 at 8 ends with outlet 8
                        // and schedule dblLnpSch2.
                        WEMaxSizeOutlet = vDimExpSizeTo;
                        WEMaxSchOutlet = dblESCh1;
                    }
                }
                if (dblExpander2 != "")
                {
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=?";
                    GetFrmEXPREDdimensions(vSql, dblExpander2);
                    if (vDimExpSizeTo != "")
                    {
                        if (WEMaxSizeOutlet != "")
                        {

                            if (Convert.ToDouble(vDimExpSizeTo) > Convert.ToDouble(WEMaxSizeOutlet))
                            {
                                WEMaxSizeOutlet = vDimExpSizeTo;
                                WEMaxSchOutlet = dblESCh2;
                            }
                        }
                    }
                }
                if (dblExpander3 != "")
                {
                    vSql = "select * from DIMENSIONS_EXPRED_MST WHERE ExpStdSize=?";
                    GetFrmEXPREDdimensions(vSql, dblExpander3);
                    if (vDimExpSizeTo != "")
                    {
                        if (WEMaxSizeOutlet != "")
                        {
                            if (Convert.ToDouble(vDimExpSizeTo) > Convert.ToDouble(WEMaxSizeOutlet))
                            {
                                WEMaxSizeOutlet = vDimExpSizeTo;
                                WEMaxSchOutlet = dblESCh3;
                            }
                        }
                    }
                }
                if (dblcatridge1 > 0)
                {
                    if (WEMaxSizeOutlet != "")
                    {
                        if (dblcatridge1 > Convert.ToDouble(WEMaxSizeOutlet))
                        {
                            // Cartridge sizes are numbers, so they are stored back as text with
                            // ToString to keep WEMaxSizeOutlet a string for the query below.
                            WEMaxSizeOutlet = dblcatridge1.ToString();
                            WEMaxSchOutlet = dblLnpSch1;
                        }
                    }
                }
                if (dblcatridge2 > 0)
                {
                    if (WEMaxSizeOutlet != "")
                    {
                        if (dblcatridge2 > Convert.ToDouble(WEMaxSizeOutlet))
                        {
                            WEMaxSizeOutlet = dblcatridge2.ToString();
                            WEMaxSchOutlet = dblLnpSch2;
                        }
                    }
                }
                if (dblcatridge3 > 0)
                {
                    if (WEMaxSizeOutlet != "")
                    {
                        if (dblcatridge3 > Convert.ToDouble(WEMaxSizeOutlet))
                        {
                            WEMaxSizeOutlet = dblcatridge3.ToString();
                            WEMaxSchOutlet = dblLnpSch3;
                        }
                    }
                }
                if (vChkCF == "1")
                {
                    if ((WEMaxSizeOutlet != "") && (vCFsizeOut != ""))
                    {
                        if (Convert.ToDouble(vCFsizeOut) > Convert.ToDouble(WEMaxSizeOutlet))
                        {
                            WEMaxSizeOutlet = vCFsizeOut;
                            WEMaxSchOutlet = vCFschOut;
                        }
                    }
                }
            }
            //-----------------------------------------Main-------------------------------------------------------------------
            WeldEndLeftDim = "";
            // Both weld-end dimension strings are cleared first, so each stays empty when its
            // lookup does not return the needed values.
            WeldEndRightDim = "";
            //If weldend has catridge or expander or reducer then it ill consider this side else side end size will be considered
            if ((dblExpander1 == "") && (dblExpander2 == "") && (dblExpander3 == "") && (dblReducer1 == "") && (dblcatridge1 <= 0) && (dblcatridge2 <= 0) && (dblcatridge3 <= 0))
            {
                // With no expander, reducer or cartridge in any slot, both the inlet and outlet
                // schedules take the basic inlet schedule when one is set.
                if (vBasicSchIn != "")
                {
                    WEMaxSchInlet = vBasicSchIn;
                    WEMaxSchOutlet = vBasicSchIn;
                }
            }
            //end of the weldend dimensions
            if (WEMaxSizeInlet=="0")
            {
                // These fallbacks run for every end connection, not only weld ends: a size still
                // at "0" takes the valve inlet size.
                WEMaxSizeInlet = vValveSizeInlet.ToString();
            }
            if (WEMaxSizeOutlet == "0")
            {
                WEMaxSizeOutlet = vValveSizeInlet.ToString();
            }
            //checked if still schoctule get empty
            if (WEMaxSchInlet=="")
            {
                // A schedule still empty falls back to the basic inlet or outlet schedule for its
                // own side.
                WEMaxSchInlet = vBasicSchIn;
            }
            if (WEMaxSchOutlet == "")
            {
                WEMaxSchOutlet = vBasicSchOut;
            }
            if (WEMaxSizeInlet!="0")
            {
                // The inlet lookup is skipped only when the size is still "0" after the fallback.
                // In that case the weld-end fields read next still hold values from before this
                // point.
                vSql = "select * from DIMENSIONS_WELDEND_MST WHERE Schedule='" + WEMaxSchInlet + "' and SizeMaxRef =" + WEMaxSizeInlet + " and EndConn='" + vEndConnctnChild + "'";
                GetFrmVsWeldEndDimensions(vSql);
            }
            if (vEndConnctnChild.ToLower() == "socket weld")
            {
                if (vDimWeldEndValueA != "" && vDimWeldEndValueB != "" && vDimWeldEndsocketDEPTH != "")
                {
                    // The left string joins the looked-up values. For example, A=100 and B=80 give
                    // "OD(A)=100 ID(B)=80", and socket weld appends " D=" plus the depth. Socket
                    // weld needs all three values, while other types need A and B.
                    WeldEndLeftDim = "OD(A)=" + vDimWeldEndValueA + " ID(B)=" + vDimWeldEndValueB + " D=" + vDimWeldEndsocketDEPTH;
                }
            }
            else
            {
                if (vDimWeldEndValueA != "" && vDimWeldEndValueB != "")
                {
                    WeldEndLeftDim = "OD(A)=" + vDimWeldEndValueA + " ID(B)=" + vDimWeldEndValueB + "";
                }
                if (vEndConnctnChild.ToLower() == "butt weld" && vCustomisedIDOD == "1")
                {
                    // For butt weld with customised dimensions (vCustomisedIDOD "1"), the inlet OD
                    // and ID entered elsewhere replace whatever the lookup produced.
                    WeldEndLeftDim = "OD(A)=" + vInletOD + " ID(B)=" + vInletID + "";
                }
            }
            // The outlet lookup runs only after the left string is built, because it overwrites
            // the same weld-end fields. Unlike the inlet lookup, it always runs.
            vSql = "select * from DIMENSIONS_WELDEND_MST WHERE Schedule='" + WEMaxSchOutlet + "' and SizeMaxRef =" + WEMaxSizeOutlet + " and EndConn='" + vEndConnctnChild + "'";
            GetFrmVsWeldEndDimensions(vSql);
            if (vEndConnctnChild.ToLower() == "socket weld")
            {
                if (vDimWeldEndValueA != "" && vDimWeldEndValueB != "" && vDimWeldEndsocketDEPTH != "")
                {
                    WeldEndRightDim = "OD(A)=" + vDimWeldEndValueA + " ID(B)=" + vDimWeldEndValueB + " D=" + vDimWeldEndsocketDEPTH + "";
                }
            }
            else
            {
                if (vDimWeldEndValueA != "" && vDimWeldEndValueB != "")
                {
                    WeldEndRightDim = "OD(A)=" + vDimWeldEndValueA + " ID(B)=" + vDimWeldEndValueB + "";
                }
                if (vEndConnctnChild.ToLower() == "butt weld" && vCustomisedIDOD == "1")
                {
                    WeldEndRightDim = "OD(A)=" + vOutletOD + " ID(B)=" + vOutletID + "";
                }
            }
            // Maps the child end connection to the drawing code. Butt weld variants give BW,
            // socket weld gives SW, the two T&J grooves give RTJ, and FF gives RF; anything else
            // passes through as written. The rating variants are compared with exact case, since
            // lower-casing alone does not match their suffixes.
            if (vEndConnctnChild.ToLower() == "butt weld"||vEndConnctnChild== "Butt Weld(Rating-1500)" || vEndConnctnChild=="Butt Weld(Rating-900)")
            {
                EndConForDwg = "BW";
            }
            else
            {
                if (vEndConnctnChild.ToLower() == "socket weld")
                {
                    EndConForDwg = "SW";
                }
                else
                {
                    if (vEndConnctnChild == "T&J Small Groove" || vEndConnctnChild == "T&J Large Groove")
                    {
                        EndConForDwg = "RTJ";
                    }
                    else
                    {
                        if (vEndConnctnChild == "FF")
                        {
                            EndConForDwg = "RF";
                        }
                        else
                        {
                            EndConForDwg = vEndConnctnChild;
                        }
                    }
                }

            }
            //end of the weldend right side diemnsion set
            //end if of the left and right updation
            xm = xm + "</Right>";
            // A weld-end picture is chosen only when the parent is a weld end and the child is
            // butt or socket weld; other cases leave WeldEnds empty.
            xm = xm + "<WeldEnds>";
            if (vEndConnctnParent.ToLower() == "weld end")
            {
                if (vEndConnctnChild.ToLower() == "butt weld" || vEndConnctnChild.ToLower() == "socket weld")
                {
                    if (vEndConnctnChild.ToLower() == "butt weld" || vEndConnctnChild == "Butt Weld(Rating-1500)" || vEndConnctnChild == "Butt Weld(Rating-900)")
                    {

                        if (vDimWeldEndValueA != "" && vDimWeldEndValueB != "")
                        {
                            // The values tested here are those left by the outlet lookup. Half the
                            // OD minus ID difference above 22 selects BW22: for example A=100 and
                            // B=50 give 25, so BW22.swf is used. A or B empty falls back to BW2.
                            // Both values must parse as numbers.
                            if ((Convert.ToDouble(vDimWeldEndValueA) - Convert.ToDouble(vDimWeldEndValueB) ) /2 > 22)
                            {
                                xm = xm + "<Item File=" + '\u0022' + "Part2/BW22.swf" + '\u0022' + " />";
                            }
                            else
                            {
                                xm = xm + "<Item File=" + '\u0022' + "Part2/BW2.swf" + '\u0022' + " />";
                            }
                        }
                        else
                        {
                            xm = xm + "<Item File=" + '\u0022' + "Part2/BW2.swf" + '\u0022' + " />";
                        }
                    }
                    else
                    {
                        xm = xm + "<Item File=" + '\u0022' + "Part2/SW1.swf" + '\u0022' + " />";
                    }
                }
            }
            xm = xm + "</WeldEnds></Valve>";
            if (vSoNo != "")
            {
                // With a sales order, the reference reads "QTN: <quotation>, SO: <order>"; without
                // one, it is just the quotation number.
                DWgSoNo = "QTN: " + GlobalClass.quotationNo + ", SO: " + vSoNo;
            }
            else
            {
                DWgSoNo = GlobalClass.quotationNo;
            }
            if (vPoNo != "")
            {
                DWGPONo = vPoNo;
            }
            else
            {
                // With no PO number, the enquiry reference and its date are joined around "dtd ".
                // Whichever text results is cut to its first 40 characters below.
                DWGPONo = vEnqRef + "dtd " + vEnqRefDate;
            }
            if (DWGPONo.Length > 40)
            {
                DWGPONo = DWGPONo.Substring(0, 40);
            }
            itemaltcomb = vItemId;
            itemaltcomb = vItemId;
            // vAltNo "0" takes the main branch and anything else takes the alternate branch. Both
            // append the same MainFields attributes in the same order.
            if ((vAltNo == "0") )
            {
                //Main
                string strFlow;
                strFlow = "";
                // FTO and FTC codes, in any case, are spelled out; any other flow direction text
                // is copied unchanged.
                if (vFlowDirection.ToLower() == "fto")
                {
                    strFlow = "Flow To Open";
                }
                else if (vFlowDirection.ToLower() == "ftc")
                {
                    strFlow = "Flow To Close";
                }
                else
                {
                    strFlow = vFlowDirection;
                }
                xm = xm + "<MainFields FlowTendingTo=" + '\u0022' + strFlow + '\u0022';
                // This test uses exact case. "Hand Operated" or "Electrical" give "NA", while any
                // other spelling, including lower-case "electrical", writes vActFailPos.
                if (vActType == "Hand Operated" || vActType == "Electrical")
                {
                    xm = xm + " OnAirFailure=" + '\u0022' + "NA" + '\u0022';
                }
                else
                {
                    xm = xm + " OnAirFailure=" + '\u0022' + vActFailPos + '\u0022';
                }
                // The attribute run from ModelNo through the ActSize= name is appended only when a
                // body rating exists. The ActSize value that follows is appended in either case.
                if (vBodyRating != "")
                {
                    string strMod;
                    strMod = "";
                    if (vCustFullname != "")
                    {
                        // The customer name is capped at 32 characters. It is passed through
                        // SecurityElement.Escape, like the customer reference and tag number,
                        // which turns characters such as & < > and quotes into XML entities.
                        if (vCustFullname.Length > 32)
                        {
                            strMod = vCustFullname.Substring(0, 32);
                        }
                        else
                        {
                            strMod = vCustFullname;
                        }
                    }
                    string Temp01;
                    Temp01 = "";
                    int intpos;
                    if (vCodificationCode != "")
                    {
                        // The model number is the codification code up to its first space. For
                        // example, "XY12 A" gives "XY12", and a code with no space is used whole.
                        intpos = vCodificationCode.IndexOf(" ");
                        Temp01 = intpos >= 0 ? vCodificationCode.Substring(0, intpos) : vCodificationCode;
                    }
                    // The flange rating is appended to the drawing end code. For example, "RF"
                    // with rating "300" becomes "RF(300 #)". EndConForDwg is reassigned earlier in
                    // every call, so this never stacks within one call.
                    if(vFlangedRating!="")
                        EndConForDwg = EndConForDwg + "(" + vFlangedRating + " #)";
                    xm = xm + " ModelNo=" + '\u0022' + Temp01 + '\u0022' + " Customer=" + '\u0022' + SecurityElement.Escape(strMod) + '\u0022' + " CustRef=" + '\u0022' + SecurityElement.Escape(DWGPONo) + '\u0022' + " ItemNo=" + '\u0022' + vItemNo + '\u0022' + " TagNo=" + '\u0022' + SecurityElement.Escape(TagDRG) + '\u0022' + " Prepared=" + '\u0022' + GlobalClass.userId + '\u0022' + " Qty=" + '\u0022' + vQty + '\u0022' + " Approved=" + '\u0022' + '\u0022' + " SONo=" + '\u0022' + DWgSoNo + '\u0022' + " ValveSize=" + '\u0022' + vValveSizeInlet + " Inch" + '\u0022' + " Rating=" + '\u0022' + vBodyRating + " #" + '\u0022' + " EndConn=" + '\u0022' + EndConForDwg + '\u0022' + " Revision=" + '\u0022' + DwgRevNo + '\u0022' + " ActSize=";
                }
                if (vActSize != "")
                {
                    // ActSize is the actuator size with " Inch", or " - " when none is set. The
                    // face serration and revision date follow it.
                    xm = xm + '\u0022' + vActSize + " Inch" + '\u0022' + " FaceSerration=" + '\u0022' + vFaceFintoPrint + '\u0022' + " Date=" + '\u0022' + DwgRevDate + '\u0022';
                }
                else
                {
                    xm = xm + '\u0022' + " - " + '\u0022' + " FaceSerration=" + '\u0022' + vFaceFintoPrint + '\u0022' + " Date=" + '\u0022' + DwgRevDate + '\u0022';
                }
            }
            else
            {   //Alt
                // The alternate branch repeats the main branch's flow, air-failure, model,
                // customer and title-block logic step for step.
                string strFlow;
                strFlow = "";
                if (vFlowDirection.ToLower() == "fto")
                {
                    strFlow = "Flow To Open";
                }
                else if (vFlowDirection.ToLower() == "ftc")
                {
                    strFlow = "Flow To Close";
                }
                else
                {
                    strFlow = vFlowDirection;
                }
                xm = xm + "<MainFields FlowTendingTo=" + '\u0022' + strFlow + '\u0022';
                if (vActType == "Hand Operated" || vActType == "Electrical")
                {
                    xm = xm + " OnAirFailure=" + '\u0022' + "NA" + '\u0022';
                }
                else
                {
                    xm = xm + " OnAirFailure=" + '\u0022' + vActFailPos + '\u0022';
                }
                if (vBodyRating != "")
                {
                    string strMod;
                    strMod = "";
                    if (vCustFullname != "")
                    {
                        if (vCustFullname.Length > 32)
                        {
                            strMod = vCustFullname.Substring(0, 32);
                        }
                        else
                        {
                            strMod = vCustFullname;
                        }
                    }
                    string Temp01;
                    Temp01 = "";
                    int intpos;
                    if (vCodificationCode != "")
                    {
                        intpos = vCodificationCode.IndexOf(" ");
                        Temp01 = intpos >= 0 ? vCodificationCode.Substring(0, intpos) : vCodificationCode;
                    }
                    if (vFlangedRating != "")
                        EndConForDwg = EndConForDwg + "(" + vFlangedRating + " #)";
                    xm = xm + " ModelNo=" + '\u0022' + Temp01 + '\u0022' + " Customer=" + '\u0022' + SecurityElement.Escape(strMod) + '\u0022' + " CustRef=" + '\u0022' + SecurityElement.Escape(DWGPONo) + '\u0022' + " ItemNo=" + '\u0022' + vItemNo + '\u0022' + " TagNo=" + '\u0022' + SecurityElement.Escape(TagDRG) + '\u0022' + " Prepared=" + '\u0022' + GlobalClass.userId + '\u0022' + " Qty=" + '\u0022' + vQty + '\u0022' + " Approved=" + '\u0022' + '\u0022' + " SONo=" + '\u0022' + DWgSoNo + '\u0022' + " ValveSize=" + '\u0022' + vValveSizeInlet + " Inch" + '\u0022'  + " Rating=" + '\u0022' + vBodyRating + " #"+ '\u0022' + " EndConn=" + '\u0022' + EndConForDwg + '\u0022' + " Revision=" + '\u0022' + DwgRevNo + '\u0022' + " ActSize=";

                }
                if (vActSize != "")
                {
                    // In this branch the actuator size is followed by "Inch" with no space, while
                    // the main branch writes " Inch".
                    xm = xm + '\u0022' + vActSize + "Inch" + '\u0022' + " FaceSerration=" + '\u0022' + vFaceFintoPrint + '\u0022' + " Date=" + '\u0022' + DwgRevDate + '\u0022';
                }
                else
                {
                    xm = xm + '\u0022' + " - " + '\u0022' + " FaceSerration=" + '\u0022' + vFaceFintoPrint + '\u0022' + " Date=" + '\u0022' + DwgRevDate + '\u0022';
                }

            }
            // Closes MainFields with the accumulated weight and the weld-end strings. WeldEnd1 is
            // the inlet side and WeldEnd2 the outlet side; each is empty when its lookup did not
            // supply the needed values.
            xm = xm + " Weight=" + '\u0022' + EstWeightDWG + '\u0022' + " WeldEnd1=" + '\u0022' + WeldEndLeftDim+ '\u0022' + " WeldEnd2=" + '\u0022' + WeldEndRightDim + '\u0022' + "/>";
            
                       
            //CLOSING 
            xm =xm+"</XML>";
        }
    }
}
