/*
 * Copies one design case into storage. SetCaseDataBind reads the main form's input controls, a few
 * Config scalars and many shared Config DataTables. It writes each value into a fixed row of
 * Config.dtCase, under the column COLUMN_<n> for the case number passed in. Config.dtCase has one
 * row per field and one column per case, so the row index alone gives a cell its meaning, and any
 * code reading it back must use the same indices. The values stored are whatever the controls and
 * tables hold at the moment of the call.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using FarPoint.Win.Spread;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.PRINT;
using BRARERIX.EVLAREL.RESULT;

namespace MAIN
{
    public partial class frmMain : BRARERIX.EVLAREL.COMMON.Forms.frmBase
    {
        /// <summary>
        /// Fills column "COLUMN_" + intPosCase of Config.dtCase from the current form and Config
        /// state. intPosCase is used only to build that column name, so it must name an existing
        /// column, or the first DataRow indexer call throws ArgumentException. Config.dtCase needs
        /// at least 468 rows, because the highest index written is 467 and Rows[i] past the end
        /// throws. Nothing is returned; the table changes in place. Rows 1 and 2 are not assigned
        /// here and keep what they held. The cells receive mixed kinds of value: numeric Values,
        /// SelectedValue objects, an index, and plain strings.
        /// </summary>
        private void SetCaseDataBind(int intPosCase)
        {
            int intCnt = 1;
            // Counts every column but two as a case column. With 5 columns, intTotal is 5 - 2 = 3,
            // and the project-information loop near the end writes COLUMN_1, COLUMN_2 and
            // COLUMN_3. A table with two or fewer columns gives 0 or less and sends that block
            // down its else branch. No other write in the method uses this count; all others go to
            // intPosCase alone.
            int intTotal = Config.dtCase.Columns.Count - 2;

            // Row 0 stores SelectedValue, the bound value of the chosen feed item, not its
            // displayed text. Code reading a case back must match it against the combo's value
            // member. Row 42 below stores a list index instead, so the two kinds of combo cell
            // need different handling on load.
            Config.dtCase.Rows[0]["COLUMN_" + intPosCase.ToString()] = cboFeed.SelectedValue;				//Feed
            // Rows 3 to 6 take the Value property of the numeric inputs directly, so these cells
            // hold numbers rather than formatted text. The text-box rows that follow hold text
            // instead.
            Config.dtCase.Rows[3]["COLUMN_" + intPosCase.ToString()] = numTDS.Value;				//TDS
            Config.dtCase.Rows[4]["COLUMN_" + intPosCase.ToString()] = numTemp.Value;				//Temp
            Config.dtCase.Rows[5]["COLUMN_" + intPosCase.ToString()] = numEcond.Value;				//Econd
            Config.dtCase.Rows[6]["COLUMN_" + intPosCase.ToString()] = numFeedpH.Value;				//pH
            // Rows 7 to 9 copy text box contents verbatim, including any decimal or group
            // separators the current culture puts in them. Rows 465 and 466 of the same column
            // store the separators that were in force when the case was written.
            Config.dtCase.Rows[7]["COLUMN_" + intPosCase.ToString()] = txtTotalCation.Text;			//Cation
            Config.dtCase.Rows[8]["COLUMN_" + intPosCase.ToString()] = txtTotalAnion.Text;			//Anion
            Config.dtCase.Rows[9]["COLUMN_" + intPosCase.ToString()] = txtExtraIon.Text;			//Extra Ion
            // Rows 10 to 30 mirror Config.dtIonsP one to one: target row = 10 + r for source index
            // r from 0 to 20, and the third argument stays 1 throughout. Example: r = 15 lands in
            // row 25. The block has exactly 21 slots, and row 31 onward is already taken, so a
            // further ion has no row in this layout.
            Config.dtCase.Rows[10]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 0, 1);			//1 Ion.Ca
            Config.dtCase.Rows[11]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 1, 1);			//2 Ion.Mg
            Config.dtCase.Rows[12]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 2, 1);			//3 Ion.Na
            Config.dtCase.Rows[13]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 3, 1);			//4 Ion.K
            Config.dtCase.Rows[14]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 4, 1);			//5 Ion.NH4
            Config.dtCase.Rows[15]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 5, 1);			//6 Ion.Ba
            Config.dtCase.Rows[16]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 6, 1);			//7 Ion.Sr
            Config.dtCase.Rows[17]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 7, 1);			//8 Ion.Fe
            Config.dtCase.Rows[18]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 8, 1);			//9 Ion.Al
            Config.dtCase.Rows[19]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 9, 1);			//10 Ion.Mn
            Config.dtCase.Rows[20]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 10, 1);			//11 Ion.Cl
            Config.dtCase.Rows[21]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 11, 1);			//12 Ion.NO3
            Config.dtCase.Rows[22]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 12, 1);			//13 Ion.F
            Config.dtCase.Rows[23]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 13, 1);			//14 Ion.Br
            Config.dtCase.Rows[24]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 14, 1);			//15 Ion.NO2
            Config.dtCase.Rows[25]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 15, 1);			//16 Ion.SO4
            Config.dtCase.Rows[26]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 16, 1);			//17 Ion.CO3
            Config.dtCase.Rows[27]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 17, 1);			//18 Ion.HCO3
            Config.dtCase.Rows[28]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 18, 1);			//19 Ion.H3SiO3
            Config.dtCase.Rows[29]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 19, 1);			//20 Ion.PO4
            // Row 30 closes the ion block at source index 20, the twenty-first ion.
            Config.dtCase.Rows[30]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtIonsP, 20, 1);			//21 Ion.B
            // Rows 31 to 36 read source rows 0 to 5 of Config.dtQuality through the column name
            // FEED (target = 31 + r; for example, r = 3 goes to row 34). Row 464 later reads row 0
            // of the same table through the numeric form with argument 1, so both addressing forms
            // are used on this table.
            Config.dtCase.Rows[31]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtQuality, 0 , "FEED");			//22 Feed1
            Config.dtCase.Rows[32]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtQuality, 1 , "FEED");			//23 Feed2
            Config.dtCase.Rows[33]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtQuality, 2 , "FEED");			//24 Feed3
            Config.dtCase.Rows[34]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtQuality, 3 , "FEED");			//25 Feed4
            Config.dtCase.Rows[35]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtQuality, 4 , "FEED");			//26 Feed5
            Config.dtCase.Rows[36]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtQuality, 5 , "FEED");			//27 Feed6
            // Row 37 keeps a single cell of Config.dtScale, passing arguments 0 and 2. Nothing
            // else from that table is stored per case.
            Config.dtCase.Rows[37]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtScale, 0, 2);			//28 Scale
            // Rows 38 and 39 store the two scale check boxes as the text that Checked.ToString()
            // returns. A reader has to parse that string back rather than cast the cell to a
            // boolean.
            Config.dtCase.Rows[38]["COLUMN_" + intPosCase.ToString()] = chkScale_0.Checked.ToString();			//29 Scale Segment1
            Config.dtCase.Rows[39]["COLUMN_" + intPosCase.ToString()] = chkScale_1.Checked.ToString();			//30 Scale Segment2
            // Rows 40, 41 and 43 hold numeric Values straight from their inputs, with row 42
            // between them holding an index.
            Config.dtCase.Rows[40]["COLUMN_" + intPosCase.ToString()] = numCaLeakage.Value;						//31 Ca Leakage
            Config.dtCase.Rows[41]["COLUMN_" + intPosCase.ToString()] = numMgLeakage.Value;						//32 Mg Leakage
            // Row 42 stores SelectedIndex, a position in the combo's item list, not a
            // SelectedValue. Reordering, inserting or filtering that combo's items changes which
            // chemical a previously stored case points to.
            Config.dtCase.Rows[42]["COLUMN_" + intPosCase.ToString()] = cboDosingChemical.SelectedIndex;						//33 Dosing Chemical
            Config.dtCase.Rows[43]["COLUMN_" + intPosCase.ToString()] = numChemicalConcentration.Value;						//34 Chemical Concentration
            // Row 44 is the Text of the dosing-rate box as displayed, not a value recomputed here,
            // so it follows the same culture formatting as rows 7 to 9.
            Config.dtCase.Rows[44]["COLUMN_" + intPosCase.ToString()] = txtChemicalDosingrate.Text;						//35 Chemical Quantity
            // Row 45 copies Config.iPassQty unchanged. No write below depends on it: the PASS2,
            // P2_GPM, dtArray2, dtHybrid2 and dtP2 rows are filled whatever this value is.
            Config.dtCase.Rows[45]["COLUMN_" + intPosCase.ToString()] = Config.iPassQty;						//36 PassQty
            // Row 46 takes the form's system-temperature input. Rows 55 and 65 further down take
            // their system-temperature values from dtPass instead, so the table can hold different
            // numbers for these fields.
            Config.dtCase.Rows[46]["COLUMN_" + intPosCase.ToString()] = numSystemTemp.Value;						//37 System Tempture
            // Rows 47 to 96 copy source rows 0 to 9 of Config.dtPass from five named columns in
            // turn: PASS1, PASS2, UNIT, P1_GPM, P2_GPM. Target row = 47 + 10k + r, where k is the
            // column's place in that list, 0 to 4. Example: UNIT has k = 2, so its row 4 goes to
            // 47 + 20 + 4 = 71. Source rows 10 to 15 of these columns are not copied. Row 16 of
            // each is copied later, to rows 445 to 449.
            Config.dtCase.Rows[47]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 0 , "PASS1");			//38 P1.Permeate.Flow
            Config.dtCase.Rows[48]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 1 , "PASS1");			//39 P1.Permeate.TDS
            Config.dtCase.Rows[49]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 2 , "PASS1");			//40 P1.Permeate.pH
            Config.dtCase.Rows[50]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 3 , "PASS1");			//41 P1.Permeate.Cation
            Config.dtCase.Rows[51]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 4 , "PASS1");			//42 P1.Permeate.Anion
            Config.dtCase.Rows[52]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 5 , "PASS1");			//43 P1.Permeate.ExtraIon.Item
            Config.dtCase.Rows[53]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 6 , "PASS1");			//44 P1.Permeate.ExtraIon.Value
            Config.dtCase.Rows[54]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 7 , "PASS1");			//45 P1.FeedTemperature
            Config.dtCase.Rows[55]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 8 , "PASS1");			//46 P1.SystemTemperature
            Config.dtCase.Rows[56]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 9 , "PASS1");			//47 P1.StackingNum
            // PASS2 column, k = 1: the same ten source rows as PASS1, placed exactly ten rows
            // later, in rows 57 to 66.
            Config.dtCase.Rows[57]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 0 , "PASS2");			//48 P2.Permeate.Flow
            Config.dtCase.Rows[58]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 1 , "PASS2");			//49 P2.Permeate.TDS
            Config.dtCase.Rows[59]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 2 , "PASS2");			//50 P2.Permeate.pH
            Config.dtCase.Rows[60]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 3 , "PASS2");			//51 P2.Permeate.Cation
            Config.dtCase.Rows[61]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 4 , "PASS2");			//52 P2.Permeate.Anion
            Config.dtCase.Rows[62]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 5 , "PASS2");			//53 P2.Permeate.ExtraIon.Item
            Config.dtCase.Rows[63]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 6 , "PASS2");			//54 P2.Permeate.ExtraIon.Value
            Config.dtCase.Rows[64]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 7 , "PASS2");			//55 P2.FeedTemperature
            Config.dtCase.Rows[65]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 8 , "PASS2");			//56 P2.SystemTemperature
            Config.dtCase.Rows[66]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 9 , "PASS2");			//57 P2.StackingNum
            // UNIT column, k = 2, in rows 67 to 76. The trailing numbers in these labels are not
            // dtCase indices; code that locates a cell must use the index inside Rows[...].
            Config.dtCase.Rows[67]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 0 , "UNIT");			//58 P1.Permeate.Unit
            Config.dtCase.Rows[68]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 1 , "UNIT");			//59 P1.Concentrate.Unit
            Config.dtCase.Rows[69]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 2 , "UNIT");			//60 P1.Concentrate.UnitOfPressure
            Config.dtCase.Rows[70]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 3 , "UNIT");			//61 P1.UnitOfCost
            Config.dtCase.Rows[71]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 4 , "UNIT");			//63 P1.Concentrate.UnitOfTemp
            Config.dtCase.Rows[72]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 5 , "UNIT");			//64 P1.Permeate.UnitOfTemp
            Config.dtCase.Rows[73]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 6 , "UNIT");			//65 P1.FluxType
            Config.dtCase.Rows[74]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 7 , "UNIT");			//66 P1.UnitOfFeedTemp
            Config.dtCase.Rows[75]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 8 , "UNIT");			//67 P1.FlowType
            Config.dtCase.Rows[76]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 9 , "UNIT");			//68 P1.PressType
            // P1_GPM column, k = 3, in rows 77 to 86. The labels show that this column's rows
            // carry several kinds of setting, so each cell is whatever dtPass keeps at that row.
            Config.dtCase.Rows[77]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 0 , "P1_GPM");			//69 P1.P1_GPM
            Config.dtCase.Rows[78]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 1 , "P1_GPM");			//70 P1.ScaleType
            Config.dtCase.Rows[79]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 2 , "P1_GPM");			//71 P1.ScaleType2
            Config.dtCase.Rows[80]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 3 , "P1_GPM");			//72 P1.FoulingLimit
            Config.dtCase.Rows[81]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 4 , "P1_GPM");			//73 P1.CaLimit
            Config.dtCase.Rows[82]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 5 , "P1_GPM");			//74 P1.UnitOfAntiScalant
            Config.dtCase.Rows[83]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 6 , "P1_GPM");			//75 P1.UnitOfChemPump
            Config.dtCase.Rows[84]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 7 , "P1_GPM");			//76 P1.calcType
            Config.dtCase.Rows[85]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 8 , "P1_GPM");			//77 P1.IonBalanceType
            Config.dtCase.Rows[86]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 9 , "P1_GPM");			//78 P1.IsSetOutletFluxRatio
            // P2_GPM column, k = 4, in rows 87 to 96. This ends the dtPass block; row 97 starts
            // the run of option check boxes.
            Config.dtCase.Rows[87]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 0 , "P2_GPM");			//79 P2..GPM
            Config.dtCase.Rows[88]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 1 , "P2_GPM");			//80 P2.ScaleType
            Config.dtCase.Rows[89]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 2 , "P2_GPM");			//81 P2.ScaleType2
            Config.dtCase.Rows[90]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 3 , "P2_GPM");			//82 P2.FoulingLimit
            Config.dtCase.Rows[91]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 4 , "P2_GPM");			//83 P2.CaLimit
            Config.dtCase.Rows[92]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 5 , "P2_GPM");			//84 P2.UnitOfAntiScalant
            Config.dtCase.Rows[93]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 6 , "P2_GPM");			//85 P2.UnitOfChemPump
            Config.dtCase.Rows[94]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 7 , "P2_GPM");			//86 P2.calcType
            Config.dtCase.Rows[95]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 8 , "P2_GPM");			//87 P2.IonBalanceType
            Config.dtCase.Rows[96]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 9 , "P2_GPM");			//88 P2.IsSetOutletFluxRatio
            // Rows 97 to 111 store fifteen check-box states as ToString() text, one after another.
            // Their order is the row order, so inserting an option here would shift every later
            // row index, including the array and result blocks that readers address by number.
            Config.dtCase.Rows[97]["COLUMN_" + intPosCase.ToString()] = chkAutoArrayDesign.Checked.ToString();			//89 Method AutoArrayDesign
            Config.dtCase.Rows[98]["COLUMN_" + intPosCase.ToString()] = chkSameBackPressure.Checked.ToString();			//90 Method SameBackPressure
            Config.dtCase.Rows[99]["COLUMN_" + intPosCase.ToString()] = chkSameElementtype.Checked.ToString();			//91 Method chkSameElementtype
            Config.dtCase.Rows[100]["COLUMN_" + intPosCase.ToString()] = chkSameVessellength.Checked.ToString();			//92 Method chkSameVessellength
            Config.dtCase.Rows[101]["COLUMN_" + intPosCase.ToString()] = chkNoHPumpin.Checked.ToString();			//93 Method chkNoHPumpin
            Config.dtCase.Rows[102]["COLUMN_" + intPosCase.ToString()] = chkHybrid.Checked.ToString();			//94 Method chkHybrid
            // Rows 103, 110 and 111 hold three separate ERD-related check boxes. Each is stored on
            // its own; no combined value is derived from them here.
            Config.dtCase.Rows[103]["COLUMN_" + intPosCase.ToString()] = chkERD.Checked.ToString();			//95 Method chkERD
            Config.dtCase.Rows[104]["COLUMN_" + intPosCase.ToString()] = chkPermeateBlending.Checked.ToString();			//96 Method chkPermeateBlending
            Config.dtCase.Rows[105]["COLUMN_" + intPosCase.ToString()] = chkSplit.Checked.ToString();			//97 Method chkSplit
            Config.dtCase.Rows[106]["COLUMN_" + intPosCase.ToString()] = chk1PassConcentrate.Checked.ToString();			//98 Method chk1PassConcentrate
            Config.dtCase.Rows[107]["COLUMN_" + intPosCase.ToString()] = chk2PassConcentrate.Checked.ToString();			//99 Method chk2PassConcentrate
            Config.dtCase.Rows[108]["COLUMN_" + intPosCase.ToString()] = chk2ndPasspH.Checked.ToString();			//100 Method chk2ndPasspH
            Config.dtCase.Rows[109]["COLUMN_" + intPosCase.ToString()] = chkPostTrement.Checked.ToString();			//101 Method chkPostTrement
            Config.dtCase.Rows[110]["COLUMN_" + intPosCase.ToString()] = chkErdTurboCharger.Checked.ToString();			//102 Method chkErdTurboCharger
            Config.dtCase.Rows[111]["COLUMN_" + intPosCase.ToString()] = chkErdPressExchanger.Checked.ToString();			//103 Method chkErdPressExchanger
            // Rows 112 to 116 store numeric Values for the ERD and mixing-ratio inputs. They are
            // written whether or not the related check boxes in rows 103, 106, 110 and 111 are
            // set, so a reader must consult those flags to know whether the numbers apply.
            Config.dtCase.Rows[112]["COLUMN_" + intPosCase.ToString()] = numTE.Value;						//104 ERD TE
            Config.dtCase.Rows[113]["COLUMN_" + intPosCase.ToString()] = numPXE.Value;						//105 ERD chkErdPressExchanger
            Config.dtCase.Rows[114]["COLUMN_" + intPosCase.ToString()] = numBPE.Value;						//106 ERD chkBoostPumpEfficiency
            Config.dtCase.Rows[115]["COLUMN_" + intPosCase.ToString()] = numBME.Value;						//107 ERD chkBoostMotorEfficiency
            Config.dtCase.Rows[116]["COLUMN_" + intPosCase.ToString()] = numMR.Value;						//108 1Pass Concentrate Mixing Ratio
            // Rows 117 to 120 describe the second pH adjustment: a combo's SelectedValue followed
            // by three numeric Values. Rows 121 to 124 repeat that shape for the post chemical.
            // Both groups are written even when chk2ndPasspH (row 108) or chkPostTrement (row 109)
            // is unchecked.
            Config.dtCase.Rows[117]["COLUMN_" + intPosCase.ToString()] = cbo2ndChemical.SelectedValue;						//109 2nd pH Chemical
            Config.dtCase.Rows[118]["COLUMN_" + intPosCase.ToString()] = num2ndConcentration.Value;						//110 2nd pH Concentration
            Config.dtCase.Rows[119]["COLUMN_" + intPosCase.ToString()] = num2ndAdjustedpH.Value;						//111 2nd pH Adjusted pH
            Config.dtCase.Rows[120]["COLUMN_" + intPosCase.ToString()] = num2ndChemDoRate.Value;						//112 2nd pH Chem DoRate
            Config.dtCase.Rows[121]["COLUMN_" + intPosCase.ToString()] = cboPostChemical.SelectedValue;						//113 Post Chemical
            Config.dtCase.Rows[122]["COLUMN_" + intPosCase.ToString()] = numPostConcentration.Value;						//114 Post Concentration
            Config.dtCase.Rows[123]["COLUMN_" + intPosCase.ToString()] = numPostAdjustedpH.Value;						//115 Post Adjusted pH
            Config.dtCase.Rows[124]["COLUMN_" + intPosCase.ToString()] = numPostChemDoRate.Value;						//116 Post Chem DoRate
            // Rows 125 to 164 copy a 5 by 8 grid from Config.dtArray1, column by column: for
            // column ARRAYn and source row r, the target is 125 + 5(n - 1) + r. Example: ARRAY3
            // with r = 2 gives 125 + 10 + 2 = 137. Only source rows 0 to 4 and columns ARRAY1 to
            // ARRAY8 are read; anything else in dtArray1 is not stored per case.
            Config.dtCase.Rows[125]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 0 , "ARRAY1");			//117 P1 ARRAY 1st
            Config.dtCase.Rows[126]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 1 , "ARRAY1");			
            Config.dtCase.Rows[127]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 2 , "ARRAY1");
            Config.dtCase.Rows[128]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 3 , "ARRAY1");
            Config.dtCase.Rows[129]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 4 , "ARRAY1");
            // ARRAY2 of dtArray1 begins at 125 + 5 = 130. Each ARRAYn group takes five consecutive
            // rows, with source rows 0 to 4 in order.
            Config.dtCase.Rows[130]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 0 , "ARRAY2");
            Config.dtCase.Rows[131]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 1 , "ARRAY2");
            Config.dtCase.Rows[132]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 2 , "ARRAY2");
            Config.dtCase.Rows[133]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 3 , "ARRAY2");
            Config.dtCase.Rows[134]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 4 , "ARRAY2");
            Config.dtCase.Rows[135]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 0 , "ARRAY3");
            Config.dtCase.Rows[136]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 1 , "ARRAY3");
            Config.dtCase.Rows[137]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 2 , "ARRAY3");
            Config.dtCase.Rows[138]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 3 , "ARRAY3");
            Config.dtCase.Rows[139]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 4 , "ARRAY3");
            Config.dtCase.Rows[140]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 0 , "ARRAY4");
            Config.dtCase.Rows[141]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 1 , "ARRAY4");
            Config.dtCase.Rows[142]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 2 , "ARRAY4");
            Config.dtCase.Rows[143]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 3 , "ARRAY4");
            Config.dtCase.Rows[144]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 4 , "ARRAY4");
            Config.dtCase.Rows[145]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 0 , "ARRAY5");
            Config.dtCase.Rows[146]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 1 , "ARRAY5");
            Config.dtCase.Rows[147]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 2 , "ARRAY5");
            Config.dtCase.Rows[148]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 3 , "ARRAY5");
            Config.dtCase.Rows[149]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 4 , "ARRAY5");
            Config.dtCase.Rows[150]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 0 , "ARRAY6");
            Config.dtCase.Rows[151]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 1 , "ARRAY6");
            Config.dtCase.Rows[152]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 2 , "ARRAY6");
            Config.dtCase.Rows[153]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 3 , "ARRAY6");
            Config.dtCase.Rows[154]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 4 , "ARRAY6");
            Config.dtCase.Rows[155]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 0 , "ARRAY7");
            Config.dtCase.Rows[156]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 1 , "ARRAY7");
            Config.dtCase.Rows[157]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 2 , "ARRAY7");
            Config.dtCase.Rows[158]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 3 , "ARRAY7");
            Config.dtCase.Rows[159]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 4 , "ARRAY7");
            Config.dtCase.Rows[160]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 0 , "ARRAY8");
            Config.dtCase.Rows[161]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 1 , "ARRAY8");
            Config.dtCase.Rows[162]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 2 , "ARRAY8");
            Config.dtCase.Rows[163]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 3 , "ARRAY8");
            Config.dtCase.Rows[164]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray1, 4 , "ARRAY8");
            // Rows 165 to 204 apply the same 5 by 8 walk to Config.dtArray2, 40 rows after the
            // dtArray1 grid: target = 165 + 5(n - 1) + r. ARRAY8 with r = 4 ends at 165 + 35 + 4 =
            // 204.
            Config.dtCase.Rows[165]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 0 , "ARRAY1");
            Config.dtCase.Rows[166]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 1 , "ARRAY1");
            Config.dtCase.Rows[167]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 2 , "ARRAY1");
            Config.dtCase.Rows[168]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 3 , "ARRAY1");
            Config.dtCase.Rows[169]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 4 , "ARRAY1");
            Config.dtCase.Rows[170]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 0 , "ARRAY2");
            Config.dtCase.Rows[171]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 1 , "ARRAY2");
            Config.dtCase.Rows[172]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 2 , "ARRAY2");
            Config.dtCase.Rows[173]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 3 , "ARRAY2");
            Config.dtCase.Rows[174]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 4 , "ARRAY2");
            Config.dtCase.Rows[175]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 0 , "ARRAY3");
            Config.dtCase.Rows[176]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 1 , "ARRAY3");
            Config.dtCase.Rows[177]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 2 , "ARRAY3");
            Config.dtCase.Rows[178]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 3 , "ARRAY3");
            Config.dtCase.Rows[179]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 4 , "ARRAY3");
            Config.dtCase.Rows[180]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 0 , "ARRAY4");
            Config.dtCase.Rows[181]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 1 , "ARRAY4");
            Config.dtCase.Rows[182]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 2 , "ARRAY4");
            Config.dtCase.Rows[183]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 3 , "ARRAY4");
            Config.dtCase.Rows[184]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 4 , "ARRAY4");
            Config.dtCase.Rows[185]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 0 , "ARRAY5");
            Config.dtCase.Rows[186]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 1 , "ARRAY5");
            Config.dtCase.Rows[187]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 2 , "ARRAY5");
            Config.dtCase.Rows[188]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 3 , "ARRAY5");
            Config.dtCase.Rows[189]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 4 , "ARRAY5");
            Config.dtCase.Rows[190]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 0 , "ARRAY6");
            Config.dtCase.Rows[191]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 1 , "ARRAY6");
            Config.dtCase.Rows[192]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 2 , "ARRAY6");
            Config.dtCase.Rows[193]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 3 , "ARRAY6");
            Config.dtCase.Rows[194]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 4 , "ARRAY6");
            Config.dtCase.Rows[195]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 0 , "ARRAY7");
            Config.dtCase.Rows[196]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 1 , "ARRAY7");
            Config.dtCase.Rows[197]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 2 , "ARRAY7");
            Config.dtCase.Rows[198]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 3 , "ARRAY7");
            Config.dtCase.Rows[199]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 4 , "ARRAY7");
            Config.dtCase.Rows[200]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 0 , "ARRAY8");
            Config.dtCase.Rows[201]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 1 , "ARRAY8");
            Config.dtCase.Rows[202]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 2 , "ARRAY8");
            Config.dtCase.Rows[203]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 3 , "ARRAY8");
            Config.dtCase.Rows[204]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtArray2, 4 , "ARRAY8");
            // Rows 205 to 249 take Config.dtHybrid1 with nine columns, ARRAY1 to ARRAY9, one more
            // than the dtArray tables: target = 205 + 5(n - 1) + r. ARRAY9 with r = 4 gives 205 +
            // 40 + 4 = 249.
            Config.dtCase.Rows[205]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY1");
            Config.dtCase.Rows[206]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY1");
            Config.dtCase.Rows[207]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY1");
            Config.dtCase.Rows[208]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY1");
            Config.dtCase.Rows[209]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY1");
            Config.dtCase.Rows[210]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY2");
            Config.dtCase.Rows[211]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY2");
            Config.dtCase.Rows[212]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY2");
            Config.dtCase.Rows[213]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY2");
            Config.dtCase.Rows[214]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY2");
            Config.dtCase.Rows[215]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY3");
            Config.dtCase.Rows[216]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY3");
            Config.dtCase.Rows[217]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY3");
            Config.dtCase.Rows[218]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY3");
            Config.dtCase.Rows[219]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY3");
            Config.dtCase.Rows[220]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY4");
            Config.dtCase.Rows[221]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY4");
            Config.dtCase.Rows[222]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY4");
            Config.dtCase.Rows[223]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY4");
            Config.dtCase.Rows[224]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY4");
            Config.dtCase.Rows[225]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY5");
            Config.dtCase.Rows[226]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY5");
            Config.dtCase.Rows[227]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY5");
            Config.dtCase.Rows[228]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY5");
            Config.dtCase.Rows[229]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY5");
            Config.dtCase.Rows[230]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY6");
            Config.dtCase.Rows[231]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY6");
            Config.dtCase.Rows[232]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY6");
            Config.dtCase.Rows[233]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY6");
            Config.dtCase.Rows[234]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY6");
            Config.dtCase.Rows[235]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY7");
            Config.dtCase.Rows[236]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY7");
            Config.dtCase.Rows[237]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY7");
            Config.dtCase.Rows[238]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY7");
            Config.dtCase.Rows[239]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY7");
            Config.dtCase.Rows[240]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY8");
            Config.dtCase.Rows[241]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY8");
            Config.dtCase.Rows[242]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY8");
            Config.dtCase.Rows[243]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY8");
            Config.dtCase.Rows[244]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY8");
            // ARRAY9 is read only from the two hybrid tables. The dtArray1 and dtArray2 walks stop
            // at ARRAY8, so those grids are 40 rows each and these are 45.
            Config.dtCase.Rows[245]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 0 , "ARRAY9");
            Config.dtCase.Rows[246]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 1 , "ARRAY9");
            Config.dtCase.Rows[247]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 2 , "ARRAY9");
            Config.dtCase.Rows[248]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 3 , "ARRAY9");
            Config.dtCase.Rows[249]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid1, 4 , "ARRAY9");
            // Rows 250 to 294 repeat the nine-column walk for Config.dtHybrid2, 45 rows after
            // dtHybrid1: target = 250 + 5(n - 1) + r. For example, ARRAY4 with r = 1 gives 250 +
            // 15 + 1 = 266.
            Config.dtCase.Rows[250]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY1");
            Config.dtCase.Rows[251]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY1");
            Config.dtCase.Rows[252]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY1");
            Config.dtCase.Rows[253]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY1");
            Config.dtCase.Rows[254]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY1");
            Config.dtCase.Rows[255]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY2");
            Config.dtCase.Rows[256]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY2");
            Config.dtCase.Rows[257]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY2");
            Config.dtCase.Rows[258]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY2");
            Config.dtCase.Rows[259]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY2");
            Config.dtCase.Rows[260]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY3");
            Config.dtCase.Rows[261]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY3");
            Config.dtCase.Rows[262]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY3");
            Config.dtCase.Rows[263]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY3");
            Config.dtCase.Rows[264]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY3");
            Config.dtCase.Rows[265]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY4");
            Config.dtCase.Rows[266]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY4");
            Config.dtCase.Rows[267]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY4");
            Config.dtCase.Rows[268]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY4");
            Config.dtCase.Rows[269]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY4");
            Config.dtCase.Rows[270]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY5");
            Config.dtCase.Rows[271]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY5");
            Config.dtCase.Rows[272]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY5");
            Config.dtCase.Rows[273]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY5");
            Config.dtCase.Rows[274]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY5");
            Config.dtCase.Rows[275]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY6");
            Config.dtCase.Rows[276]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY6");
            Config.dtCase.Rows[277]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY6");
            Config.dtCase.Rows[278]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY6");
            Config.dtCase.Rows[279]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY6");
            Config.dtCase.Rows[280]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY7");
            Config.dtCase.Rows[281]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY7");
            Config.dtCase.Rows[282]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY7");
            Config.dtCase.Rows[283]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY7");
            Config.dtCase.Rows[284]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY7");
            Config.dtCase.Rows[285]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY8");
            Config.dtCase.Rows[286]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY8");
            Config.dtCase.Rows[287]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY8");
            Config.dtCase.Rows[288]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY8");
            Config.dtCase.Rows[289]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY8");
            Config.dtCase.Rows[290]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 0 , "ARRAY9");
            Config.dtCase.Rows[291]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 1 , "ARRAY9");
            Config.dtCase.Rows[292]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 2 , "ARRAY9");
            Config.dtCase.Rows[293]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 3 , "ARRAY9");
            Config.dtCase.Rows[294]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtHybrid2, 4 , "ARRAY9");
            // Rows 295 to 369 form one group and rows 370 to 444 a second, laid out identically
            // but shifted by 75. A cell at row x in the first group has its counterpart at x + 75:
            // dtBase_0 sits at 295 and dtBase1_0 at 370. Row 295 takes dtBase_0 with arguments 0
            // and 2, while row 296 takes dtBase_1 with arguments 0 and 1.
            Config.dtCase.Rows[295]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtBase_0, 0 , 2);
            Config.dtCase.Rows[296]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtBase_1, 0 , 1);
            // Rows 297 to 314 read Config.dtP1Oper0 row by row, unlike the array grids above,
            // which go column by column. Source row r and column COLUMNc, with c from 0 to 5, land
            // at 297 + 6r + c. Example: r = 1 and c = 3 give 306.
            Config.dtCase.Rows[297]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 0 , "COLUMN0");
            Config.dtCase.Rows[298]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 0 , "COLUMN1");
            Config.dtCase.Rows[299]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 0 , "COLUMN2");
            Config.dtCase.Rows[300]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 0 , "COLUMN3");
            Config.dtCase.Rows[301]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 0 , "COLUMN4");
            Config.dtCase.Rows[302]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 0 , "COLUMN5");
            // Source row 1 of dtP1Oper0 begins at 297 + 6 = 303, with its COLUMN0 to COLUMN5
            // following in order.
            Config.dtCase.Rows[303]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 1 , "COLUMN0");
            Config.dtCase.Rows[304]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 1 , "COLUMN1");
            Config.dtCase.Rows[305]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 1 , "COLUMN2");
            Config.dtCase.Rows[306]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 1 , "COLUMN3");
            Config.dtCase.Rows[307]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 1 , "COLUMN4");
            Config.dtCase.Rows[308]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 1 , "COLUMN5");
            Config.dtCase.Rows[309]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 2 , "COLUMN0");
            Config.dtCase.Rows[310]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 2 , "COLUMN1");
            Config.dtCase.Rows[311]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 2 , "COLUMN2");
            Config.dtCase.Rows[312]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 2 , "COLUMN3");
            Config.dtCase.Rows[313]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 2 , "COLUMN4");
            Config.dtCase.Rows[314]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper0, 2 , "COLUMN5");
            // Config.dtP1Oper1 is read across seven columns, COLUMN0 to COLUMN6, so its stride is
            // 7: target = 315 + 7r + c for r from 0 to 2. Example: r = 2 and c = 6 give 335, the
            // last row of its range.
            Config.dtCase.Rows[315]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 0 , "COLUMN0");
            Config.dtCase.Rows[316]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 0 , "COLUMN1");
            Config.dtCase.Rows[317]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 0 , "COLUMN2");
            Config.dtCase.Rows[318]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 0 , "COLUMN3");
            Config.dtCase.Rows[319]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 0 , "COLUMN4");
            Config.dtCase.Rows[320]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 0 , "COLUMN5");
            Config.dtCase.Rows[321]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 0 , "COLUMN6");
            // Source row 1 of dtP1Oper1 starts at 315 + 7 = 322, one row later in the stride than
            // the six-column tables would place it.
            Config.dtCase.Rows[322]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 1 , "COLUMN0");
            Config.dtCase.Rows[323]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 1 , "COLUMN1");
            Config.dtCase.Rows[324]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 1 , "COLUMN2");
            Config.dtCase.Rows[325]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 1 , "COLUMN3");
            Config.dtCase.Rows[326]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 1 , "COLUMN4");
            Config.dtCase.Rows[327]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 1 , "COLUMN5");
            Config.dtCase.Rows[328]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 1 , "COLUMN6");
            Config.dtCase.Rows[329]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 2 , "COLUMN0");
            Config.dtCase.Rows[330]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 2 , "COLUMN1");
            Config.dtCase.Rows[331]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 2 , "COLUMN2");
            Config.dtCase.Rows[332]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 2 , "COLUMN3");
            Config.dtCase.Rows[333]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 2 , "COLUMN4");
            Config.dtCase.Rows[334]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 2 , "COLUMN5");
            Config.dtCase.Rows[335]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper1, 2 , "COLUMN6");
            // Config.dtP1Oper2 goes back to six columns: target = 336 + 6r + c, covering rows 336
            // to 353.
            Config.dtCase.Rows[336]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 0 , "COLUMN0");
            Config.dtCase.Rows[337]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 0 , "COLUMN1");
            Config.dtCase.Rows[338]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 0 , "COLUMN2");
            Config.dtCase.Rows[339]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 0 , "COLUMN3");
            Config.dtCase.Rows[340]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 0 , "COLUMN4");
            Config.dtCase.Rows[341]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 0 , "COLUMN5");
            Config.dtCase.Rows[342]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 1 , "COLUMN0");
            Config.dtCase.Rows[343]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 1 , "COLUMN1");
            Config.dtCase.Rows[344]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 1 , "COLUMN2");
            Config.dtCase.Rows[345]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 1 , "COLUMN3");
            Config.dtCase.Rows[346]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 1 , "COLUMN4");
            Config.dtCase.Rows[347]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 1 , "COLUMN5");
            // Source row 2 of dtP1Oper2 starts at 336 + 12 = 348.
            Config.dtCase.Rows[348]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 2 , "COLUMN0");
            Config.dtCase.Rows[349]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 2 , "COLUMN1");
            Config.dtCase.Rows[350]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 2 , "COLUMN2");
            Config.dtCase.Rows[351]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 2 , "COLUMN3");
            Config.dtCase.Rows[352]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 2 , "COLUMN4");
            Config.dtCase.Rows[353]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper2, 2 , "COLUMN5");
            // Only COLUMN1 is read from dtP1Oper3 (rows 0 and 1) and from dtP1CapitalCost (rows 0
            // to 3), filling rows 354 to 359. Other columns of those two tables are not stored per
            // case.
            Config.dtCase.Rows[354]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper3, 0 , "COLUMN1");
            Config.dtCase.Rows[355]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1Oper3, 1 , "COLUMN1");
            Config.dtCase.Rows[356]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1CapitalCost, 0 , "COLUMN1");
            Config.dtCase.Rows[357]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1CapitalCost, 1 , "COLUMN1");
            Config.dtCase.Rows[358]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1CapitalCost, 2 , "COLUMN1");
            Config.dtCase.Rows[359]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1CapitalCost, 3 , "COLUMN1");
            // Rows 360 to 369 take two source rows of Config.dtP1ERD with five columns each:
            // target = 360 + 5r + c. For example, r = 1 and c = 0 give 365.
            Config.dtCase.Rows[360]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 0 , "COLUMN0");
            Config.dtCase.Rows[361]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 0 , "COLUMN1");
            Config.dtCase.Rows[362]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 0 , "COLUMN2");
            Config.dtCase.Rows[363]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 0 , "COLUMN3");
            Config.dtCase.Rows[364]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 0 , "COLUMN4");
            Config.dtCase.Rows[365]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 1 , "COLUMN0");
            Config.dtCase.Rows[366]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 1 , "COLUMN1");
            Config.dtCase.Rows[367]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 1 , "COLUMN2");
            Config.dtCase.Rows[368]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 1 , "COLUMN3");
            Config.dtCase.Rows[369]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP1ERD, 1 , "COLUMN4");
            // The second group starts here. Every row from 370 to 444 equals the first group's row
            // plus 75. Each dtP1 table is replaced by its dtP2 counterpart, and dtBase_0 and
            // dtBase_1 by dtBase1_0 and dtBase1_1. Resizing one group without the other breaks
            // that offset and moves rows 445 onward.
            Config.dtCase.Rows[370]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtBase1_0, 0 , 2);
            Config.dtCase.Rows[371]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtBase1_1, 0 , 1);
            // dtP2Oper0 follows the same rule shifted by 75: target = 372 + 6r + c, so r = 2 and c
            // = 5 give 389.
            Config.dtCase.Rows[372]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 0 , "COLUMN0");
            Config.dtCase.Rows[373]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 0 , "COLUMN1");
            Config.dtCase.Rows[374]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 0 , "COLUMN2");
            Config.dtCase.Rows[375]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 0 , "COLUMN3");
            Config.dtCase.Rows[376]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 0 , "COLUMN4");
            Config.dtCase.Rows[377]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 0 , "COLUMN5");
            Config.dtCase.Rows[378]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 1 , "COLUMN0");
            Config.dtCase.Rows[379]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 1 , "COLUMN1");
            Config.dtCase.Rows[380]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 1 , "COLUMN2");
            Config.dtCase.Rows[381]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 1 , "COLUMN3");
            Config.dtCase.Rows[382]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 1 , "COLUMN4");
            Config.dtCase.Rows[383]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 1 , "COLUMN5");
            Config.dtCase.Rows[384]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 2 , "COLUMN0");
            Config.dtCase.Rows[385]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 2 , "COLUMN1");
            Config.dtCase.Rows[386]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 2 , "COLUMN2");
            Config.dtCase.Rows[387]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 2 , "COLUMN3");
            Config.dtCase.Rows[388]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 2 , "COLUMN4");
            Config.dtCase.Rows[389]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper0, 2 , "COLUMN5");
            // dtP2Oper1 keeps the seven-column stride: target = 390 + 7r + c, so r = 1 and c = 0
            // give 397, and the range ends at 410.
            Config.dtCase.Rows[390]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 0 , "COLUMN0");
            Config.dtCase.Rows[391]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 0 , "COLUMN1");
            Config.dtCase.Rows[392]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 0 , "COLUMN2");
            Config.dtCase.Rows[393]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 0 , "COLUMN3");
            Config.dtCase.Rows[394]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 0 , "COLUMN4");
            Config.dtCase.Rows[395]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 0 , "COLUMN5");
            Config.dtCase.Rows[396]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 0 , "COLUMN6");
            Config.dtCase.Rows[397]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 1 , "COLUMN0");
            Config.dtCase.Rows[398]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 1 , "COLUMN1");
            Config.dtCase.Rows[399]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 1 , "COLUMN2");
            Config.dtCase.Rows[400]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 1 , "COLUMN3");
            Config.dtCase.Rows[401]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 1 , "COLUMN4");
            Config.dtCase.Rows[402]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 1 , "COLUMN5");
            Config.dtCase.Rows[403]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 1 , "COLUMN6");
            Config.dtCase.Rows[404]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 2 , "COLUMN0");
            Config.dtCase.Rows[405]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 2 , "COLUMN1");
            Config.dtCase.Rows[406]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 2 , "COLUMN2");
            Config.dtCase.Rows[407]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 2 , "COLUMN3");
            Config.dtCase.Rows[408]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 2 , "COLUMN4");
            Config.dtCase.Rows[409]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 2 , "COLUMN5");
            Config.dtCase.Rows[410]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper1, 2 , "COLUMN6");
            // dtP2Oper2 fills rows 411 to 428 with target = 411 + 6r + c.
            Config.dtCase.Rows[411]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 0 , "COLUMN0");
            Config.dtCase.Rows[412]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 0 , "COLUMN1");
            Config.dtCase.Rows[413]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 0 , "COLUMN2");
            Config.dtCase.Rows[414]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 0 , "COLUMN3");
            Config.dtCase.Rows[415]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 0 , "COLUMN4");
            Config.dtCase.Rows[416]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 0 , "COLUMN5");
            Config.dtCase.Rows[417]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 1 , "COLUMN0");
            Config.dtCase.Rows[418]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 1 , "COLUMN1");
            Config.dtCase.Rows[419]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 1 , "COLUMN2");
            Config.dtCase.Rows[420]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 1 , "COLUMN3");
            Config.dtCase.Rows[421]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 1 , "COLUMN4");
            Config.dtCase.Rows[422]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 1 , "COLUMN5");
            Config.dtCase.Rows[423]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 2 , "COLUMN0");
            Config.dtCase.Rows[424]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 2 , "COLUMN1");
            Config.dtCase.Rows[425]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 2 , "COLUMN2");
            Config.dtCase.Rows[426]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 2 , "COLUMN3");
            Config.dtCase.Rows[427]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 2 , "COLUMN4");
            Config.dtCase.Rows[428]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper2, 2 , "COLUMN5");
            // dtP2Oper3 and dtP2CapitalCost again read only COLUMN1, filling rows 429 to 434,
            // which is 354 to 359 plus 75.
            Config.dtCase.Rows[429]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper3, 0 , "COLUMN1");
            Config.dtCase.Rows[430]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2Oper3, 1 , "COLUMN1");
            Config.dtCase.Rows[431]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2CapitalCost, 0 , "COLUMN1");
            Config.dtCase.Rows[432]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2CapitalCost, 1 , "COLUMN1");
            Config.dtCase.Rows[433]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2CapitalCost, 2 , "COLUMN1");
            Config.dtCase.Rows[434]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2CapitalCost, 3 , "COLUMN1");
            // dtP2ERD fills rows 435 to 444 with target = 435 + 5r + c, mirroring rows 360 to 369.
            Config.dtCase.Rows[435]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 0 , "COLUMN0");
            Config.dtCase.Rows[436]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 0 , "COLUMN1");
            Config.dtCase.Rows[437]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 0 , "COLUMN2");
            Config.dtCase.Rows[438]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 0 , "COLUMN3");
            Config.dtCase.Rows[439]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 0 , "COLUMN4");
            Config.dtCase.Rows[440]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 1 , "COLUMN0");
            Config.dtCase.Rows[441]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 1 , "COLUMN1");
            Config.dtCase.Rows[442]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 1 , "COLUMN2");
            Config.dtCase.Rows[443]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 1 , "COLUMN3");
            Config.dtCase.Rows[444]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtP2ERD, 1 , "COLUMN4");
            // Rows 445 to 449 take source row 16 of the same five dtPass columns used for rows 47
            // to 96, in the same order (PASS1, PASS2, UNIT, P1_GPM, P2_GPM), so the target is 445
            // + k. These cells are placed after the two groups, not next to the main dtPass block.
            Config.dtCase.Rows[445]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 16 , "PASS1");	//147 PASS1_ANTI_SCALANT
            Config.dtCase.Rows[446]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 16 , "PASS2");	//148 PASS2_ANTI_SCALANT
            Config.dtCase.Rows[447]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 16 , "UNIT");	//149 ANTI_SCALANT_UNIT
            Config.dtCase.Rows[448]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 16 , "P1_GPM");	//149 P1_GPM
            Config.dtCase.Rows[449]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtPass, 16 , "P2_GPM");	//149 P2_GPM
          // The case title starts from the text the case selector shows for its current item.
          // GetItemText returns the display string rather than the item object or its value.
          string strTitle = cboCaseCount.GetItemText(cboCaseCount.SelectedItem);
          // Locates the first ')' so that a leading prefix ending in it can be dropped.
          int intPos = strTitle.IndexOf(")");
          // Trims only when the ')' is past position 0 and comes after the first '/'. For
          // "2/3)Design A", the ')' is at 3 and the '/' at 1, so the title becomes "Design A".
          // With no '/', IndexOf returns -1 and any ')' past position 0 qualifies. With no ')', a
          // ')' at position 0, or a '/' after the ')', the full text is kept. Substring keeps any
          // space that follows the ')'.
          if (intPos > 0 && intPos > strTitle.IndexOf("/"))
            strTitle = strTitle.Substring(intPos + 1);
          // Row 450 joins the title and the case-info text with CR LF. The first line is the
          // title; the rest is txtCaseInfo.Text as typed, which may itself span several lines.
          Config.dtCase.Rows[450]["COLUMN_" + intPosCase.ToString()] = strTitle + "\r\n" + txtCaseInfo.Text;		//150 Case Title
          // ToShortDateString formats the date with the current culture's short date pattern. That
          // same pattern is stored in row 467 of this column, so the date text and its format are
          // kept together.
          Config.dtCase.Rows[451]["COLUMN_" + intPosCase.ToString()] = edtPJTDate.Value.ToShortDateString();		//151 PJTDate
          // Rows 452 to 455 store the SelectedValue of cboFlow, cboPressure, cboFlux and cboTemp,
          // not their display text.
          Config.dtCase.Rows[452]["COLUMN_" + intPosCase.ToString()] = cboFlow.SelectedValue;					//152 CaseFlow
          Config.dtCase.Rows[453]["COLUMN_" + intPosCase.ToString()] = cboPressure.SelectedValue;				//153 CasePress
          Config.dtCase.Rows[454]["COLUMN_" + intPosCase.ToString()] = cboFlux.SelectedValue;					//154 CaseFlux
          Config.dtCase.Rows[455]["COLUMN_" + intPosCase.ToString()] = cboTemp.SelectedValue;					//155 CaseTemp
            // Project information is shared across cases. When dtCase has more than two columns,
            // the same six trimmed strings go to every column COLUMN_1 to COLUMN_<intTotal>,
            // replacing what other cases held there. Example: with 6 columns, intTotal is 4, and
            // COLUMN_1 to COLUMN_4 all receive the current project name and the other five fields.
            // Otherwise, only the current case column is written.
            if (intTotal > 0)
            {
                // Each name from COLUMN_1 to COLUMN_<intTotal> must exist in dtCase. If one is
                // missing, the indexer throws at that column, and the columns before it have
                // already been changed, because each assignment takes effect as it runs.
                for (intCnt = 1; intCnt <= intTotal; intCnt++)
                {
                  // Trim() removes leading and trailing white space, so these cells hold the
                  // project fields without surrounding blanks even if the text boxes contain them.
                  Config.dtCase.Rows[456]["COLUMN_" + intCnt.ToString()] = txtProjectName.Text.Trim();	        //156 ProjectName
                  Config.dtCase.Rows[457]["COLUMN_" + intCnt.ToString()] = txtProjectNote.Text.Trim();	        //157 ProjectNote
                  Config.dtCase.Rows[458]["COLUMN_" + intCnt.ToString()] = txtProjectedBy.Text.Trim();	        //158 ProjectedBy
                  Config.dtCase.Rows[459]["COLUMN_" + intCnt.ToString()] = txtCompany.Text.Trim();		        //159 ProjectedCom
                  Config.dtCase.Rows[460]["COLUMN_" + intCnt.ToString()] = txtEmail.Text.Trim();		        //160 ProjectedEml
                  Config.dtCase.Rows[461]["COLUMN_" + intCnt.ToString()] = txtWebSite.Text.Trim();		        //161 ProjectedWeb
                }
            }
            else
            {
              // This branch runs for a table with two or fewer columns. It writes the same six
              // trimmed fields, but only into the current case's column.
              Config.dtCase.Rows[456]["COLUMN_" + intPosCase.ToString()] = txtProjectName.Text.Trim();	        //156 ProjectName
              Config.dtCase.Rows[457]["COLUMN_" + intPosCase.ToString()] = txtProjectNote.Text.Trim();	        //157 ProjectNote
              Config.dtCase.Rows[458]["COLUMN_" + intPosCase.ToString()] = txtProjectedBy.Text.Trim();	        //158 ProjectedBy
              Config.dtCase.Rows[459]["COLUMN_" + intPosCase.ToString()] = txtCompany.Text.Trim();		        //159 ProjectedCom
              Config.dtCase.Rows[460]["COLUMN_" + intPosCase.ToString()] = txtEmail.Text.Trim();		        //160 ProjectedEml
              Config.dtCase.Rows[461]["COLUMN_" + intPosCase.ToString()] = txtWebSite.Text.Trim();		        //161 ProjectedWeb
            }
          // Row 462 keeps the ion-analysis check box as ToString() text, and row 463 keeps the
          // SelectedValue of cboUnit.
          Config.dtCase.Rows[462]["COLUMN_" + intPosCase.ToString()] = chkIonAnalysis.Checked.ToString();		    //162 IonAnalysis
          Config.dtCase.Rows[463]["COLUMN_" + intPosCase.ToString()] = cboUnit.SelectedValue;		            //163 Unit
          // Row 464 reads Config.dtQuality source row 0 through the numeric form with argument 1.
          // Rows 31 to 36 read the same table through the FEED column name, so this cell may hold
          // a different column's value than row 31.
          Config.dtCase.Rows[464]["COLUMN_" + intPosCase.ToString()] = Util.GetDtValue(Config.dtQuality, 0 , 1);	        //164 Feed pH(Unit)
          // Rows 465 and 466 record Config.DecimalSeperator and Config.GroupSeperator in the case
          // column. They sit beside text cells, such as rows 7 to 9 and 44, that were copied
          // exactly as typed under those separators.
          Config.dtCase.Rows[465]["COLUMN_" + intPosCase.ToString()] = Config.DecimalSeperator;		            //165 Decimal Separator
          Config.dtCase.Rows[466]["COLUMN_" + intPosCase.ToString()] = Config.GroupSeperator;		            //166 Group Separator
          // Row 467, the last row written, stores the current culture's short date pattern, which
          // is the pattern ToShortDateString used for row 451. If the culture differs when the
          // case is read back, this cell records how that date text was formatted.
          Config.dtCase.Rows[467]["COLUMN_" + intPosCase.ToString()] = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;		  //167 Format
        }
    }
}
