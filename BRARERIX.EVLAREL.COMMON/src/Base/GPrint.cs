/*
 * Fills the shared report DataTables held in Config (the dtRD_* tables) from the projection result
 * tables, for one or two passes. MStartPrint reads the pass count, calls
 * GInitializeFunc.MinitializeRDDataset, then calls MPrintPage. MPrintPage writes the header,
 * key/value and system configuration rows, calls MProjection_Results and MWaterQuality_Details for
 * the per-pass detail tables, and then adds the scaling, chemical, cost and warning sections. The
 * three fill methods share the static unit labels that MPrintPage sets first, and each catches its
 * own exceptions and shows them in a message box. DrawToBitmap and PaintTree capture a control as
 * a picture, painting the control tree by reflection when running under Mono.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Base
{
	/// <summary>
	/// All members are static, so the unit labels and the case name stay from one report run to the
	/// next; a run does not start from a clean state unless MPrintPage and MStartPrint(string)
	/// overwrite them.
	/// </summary>
	public static class GPrint
	{
		/// <summary>
		/// Flow unit label, copied from Config.cboFlowValue at the start of MPrintPage.
		/// MProjection_Results reads it too, so calling that method directly, without MPrintPage
		/// first, prints whatever label the last MPrintPage left, or an empty string before any
		/// run.
		/// </summary>
		private static string gstrFlowUnit = "";

		/// <summary>
		/// Flux unit label, copied from Config.cboFluxValue by MPrintPage and appended after flux
		/// values in the system, projection and ETC tables.
		/// </summary>
		private static string gstrFluxUnit = "";

		/// <summary>
		/// Pressure unit label, copied from Config.cboPressureValue by MPrintPage; it follows every
		/// value converted with MChangeUnit kind 1 in the projection tables.
		/// </summary>
		private static string gstrPresUnit = "";

		/// <summary>
		/// Temperature unit label, copied from Config.cboTempValue by MPrintPage and printed next
		/// to Config.dSystemTemp.
		/// </summary>
		private static string gstrTempUnit = "";

		/// <summary>
		/// Row index into the dtWaterType table of Config.dsData, used for the pass-2 water type
		/// text in both the system and projection sections. Nothing in this class assigns it again,
		/// so every run reads the same row.
		/// </summary>
		private static int gP2WaterType = 7;

		/// <summary>
		/// Case name printed in the 1_CaseName row. Only the one-argument MStartPrint sets it, so
		/// the parameterless overload prints the name left by an earlier call, or an empty string
		/// if there was none.
		/// </summary>
		private static string gCaseName = string.Empty;

		/// <summary>
		/// Reads the pass count from (1, 1) of Config.dtpMainRes through Util.String2Double; the
		/// cast to int truncates toward zero, so 2.0 gives 2 and 1.9 gives 1.
		/// GInitializeFunc.MinitializeRDDataset runs before MPrintPage, so it finishes before any
		/// report row is appended.
		/// </summary>
		public static void MStartPrint()
		{
			int passCount = 0;
			passCount = (int)Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 1, 1));
			GInitializeFunc.MinitializeRDDataset();
			MPrintPage(passCount);
		}

		/// <summary>
		/// Same sequence as the parameterless overload, but caseName is stored in gCaseName first,
		/// so MPrintPage writes it into the 1_CaseName row of dtRD_ETC.
		/// </summary>
		public static void MStartPrint(string caseName)
		{
			int passCount = 0;
			gCaseName = caseName;
			passCount = (int)Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 1, 1));
			GInitializeFunc.MinitializeRDDataset();
			MPrintPage(passCount);
		}

		/// <summary>
		/// Builds the report data for aintPassCnt passes: header, key/value rows in dtRD_ETC,
		/// system configuration, then the two detail methods, scaling, chemical, cost and warning
		/// tables, in that order. It only appends rows and never clears a table. Any exception
		/// stops the fill at that point, is shown in a message box, and leaves the rows added so
		/// far in place.
		/// </summary>
		public static void MPrintPage(int aintPassCnt)
		{
			int i = 0;
			double value = 0.0;
			string text = "";
			// The four unit labels are set here, before MProjection_Results and
			// MWaterQuality_Details run, because those methods read the same static fields.
			gstrFlowUnit = Config.cboFlowValue;
			gstrFluxUnit = Config.cboFluxValue;
			gstrPresUnit = Config.cboPressureValue;
			gstrTempUnit = Config.cboTempValue;
			// Keeps the first ten characters of the current culture's date-and-time string, so the
			// printed form depends on the machine's regional settings.
			string printedOn = DateTime.Now.ToString().Substring(0, 10);
			// msgCount and the five msgPart strings are reused by each warning and chemical
			// section below; msgCount is reset before each section that counts.
			int msgCount = 0;
			string msgPart1 = "";
			string msgPart2 = "";
			string msgPart3 = "";
			string msgPart4 = "";
			string msgPart5 = "";
			try
			{
				string userInfo = "";
				// These locals are the Config tables themselves, not copies, so each Rows.Add here
				// appends directly to the shared report tables.
				DataTable dtHeader = Config.dtRD_Header;
				DataTable dtEtc = Config.dtRD_ETC;
				DataTable dtScaleCalc = Config.dtRD_P6_SCalc;
				DataTable dtScaleWarning = Config.dtRD_P6_SWarning;
				DataTable dtChemCons = Config.dtRD_P6_ChemCons;
				DataTable dtCostAnal = Config.dtRD_P6_CostAnal;
				DataTable dtEngWarning = Config.dtRD_P6_EWarning;
				int row = 0;
				// userInfo is appended to the ProjectedBy value; with both values set it becomes "
				// (mail) / company", and with only a company it becomes " / company".
				if (Config.EMail != "")
				{
					userInfo = " (" + Config.EMail + ")";
				}
				if (Config.Company != "")
				{
					userInfo = userInfo + " / " + Config.Company;
				}
				string version = Config.EVLAREL_Version;
				// The DB version is added in parentheses only when it is not empty, giving for
				// example "x.y (DB Ver. z)".
				if (Config.EVLAREL_DB_VERSION != "")
				{
					version = version + " (DB Ver. " + Config.EVLAREL_DB_VERSION + ")";
				}
				// Five blank rows are added and then filled through indexes 0 to 4. Those indexes
				// are correct only if dtHeader is empty on entry; otherwise older rows are
				// overwritten and the new rows stay blank.
				for (i = 1; i <= 5; i++)
				{
					dtHeader.Rows.Add();
				}
				dtHeader.Rows[0][0] = "version";
				dtHeader.Rows[0][1] = version;
				dtHeader.Rows[1][0] = "PName";
				dtHeader.Rows[1][1] = Config.ProjectName;
				dtHeader.Rows[2][0] = "ProjectBy";
				dtHeader.Rows[2][1] = Config.ProjectedBy + userInfo;
				dtHeader.Rows[3][0] = "FName";
				// When Config.FileName is empty, the FName row keeps its key but gets no value.
				if (Config.FileName != "")
				{
					text = Config.FileName + ".csm (" + Config.PJTDate + ")";
					dtHeader.Rows[3][1] = text;
				}
				dtHeader.Rows[4][0] = "PrintedOn";
				dtHeader.Rows[4][1] = printedOn;
				// dtRD_ETC is a key/value list. Each block adds a row, takes Count - 1 as its
				// index and sets the ID and VALUE cells. Later blocks address the same table by
				// column positions 0 and 1.
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row]["ID"] = "0_ImgFullPath";
				dtEtc.Rows[row]["VALUE"] = Config.Di_IMAGE + Config.RdImageName;
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row]["ID"] = "0_Pass";
				// 0_Pass is "1" only when the count is exactly 1; any other count, including 0,
				// writes "2".
				if (aintPassCnt == 1)
				{
					dtEtc.Rows[row]["VALUE"] = "1";
				}
				else
				{
					dtEtc.Rows[row]["VALUE"] = "2";
				}
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row]["ID"] = "0_IonAnalysisYN";
				if (Config.bchkIonAnalysis)
				{
					dtEtc.Rows[row]["VALUE"] = "Y";
				}
				else
				{
					dtEtc.Rows[row]["VALUE"] = "N";
				}
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row][0] = "1_Pressure";
				dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row][0] = "1_Flow";
				dtEtc.Rows[row][1] = " (" + gstrFlowUnit + ")";
				// Finds the highest used position number. Labels are scanned from lblPos{maxPos}
				// down to lblPos1, and the Tag of each matching entry in GDraw.positions is read.
				// The scan stops at the first tag whose text after its first three characters is
				// not empty. For example, with maxPos 5, a three-character tag on lblPos5 leaves
				// nothing and the scan moves on, while a tag like "abc4" on lblPos4 sets lastPos
				// to 4.
				int maxPos = GDraw.gintMaxPos;
				string labelName = "";
				string posTag = "";
				string posText = "";
				int lastPos = 0;
				for (i = 1; i <= maxPos; i++)
				{
					labelName = "lblPos" + (maxPos + 1 - i);
					foreach (PositionList position in GDraw.positions)
					{
						if (position.PositonName == labelName)
						{
							posTag = position.Tag;
							break;
						}
					}
					// If no position matches labelName, posTag keeps the tag found for the
					// previous label. A tag shorter than three characters makes Substring throw,
					// and the outer catch ends the whole fill.
					posText = posTag.Substring(3);
					if (posText.Length > 0)
					{
						// int.Parse throws on any non-digit text after the first three characters;
						// the outer catch handles it like any other failure.
						lastPos = int.Parse(posText);
						break;
					}
				}
				int posCount = lastPos;
				string tip = "";
				double tipFirst = 0.0;
				double tipSecond = 0.0;
				double tipThird = 0.0;
				int colonPos = 0;
				int slashPos = 0;
				DataTable dtFlow = Config.dtRD_P1_Flow;
				// For each position 1..lastPos, the tooltip text of the matching label is parsed
				// into three numbers, and one flow table row is added per position. If no entry
				// matches, tip keeps the previous position's text, so that row repeats the earlier
				// numbers.
				for (i = 1; i <= posCount; i++)
				{
					labelName = "lblPos" + i;
					foreach (PositionList position in GDraw.positions)
					{
						if (position.PositonName == labelName)
						{
							Label label = (Label)position.LabelObj;
							ToolTip toolTip = (ToolTip)position.ToolTipObj;
							tip = toolTip.GetToolTip(label);
							break;
						}
					}
					// Parsing trace after spaces are removed, with "a:12.34/b:5.6/c:7.8": colonPos
					// 1, slashPos 6, so Substring(2, 5) gives "12.34". The cut at slashPos + 2
					// leaves "b:5.6/c:7.8", which yields "5.6" the same way, and "c:7.8" leaves
					// "7.8" after the last colon. Each number is rounded to one decimal.
					tip = tip.Replace(" ", "");
					colonPos = tip.IndexOf(":");
					slashPos = tip.IndexOf("/") - 1;
					tipFirst = Math.Round(double.Parse(tip.Substring(colonPos + 1, slashPos - colonPos)), 1);
					tip = tip.Substring(slashPos + 2);
					colonPos = tip.IndexOf(":");
					slashPos = tip.IndexOf("/") - 1;
					tipSecond = Math.Round(double.Parse(tip.Substring(colonPos + 1, slashPos - colonPos)), 1);
					tip = tip.Substring(slashPos + 2);
					colonPos = tip.IndexOf(":");
					tipThird = Math.Round(double.Parse(tip.Substring(colonPos + 1)), 1);
					// Column 0 gets a 1-based row number. The first number goes to column 1, the
					// third to column 2 and the second to column 3, each formatted with N1.
					dtFlow.Rows.Add();
					row = dtFlow.Rows.Count - 1;
					dtFlow.Rows[row][0] = row + 1;
					dtFlow.Rows[row][1] = string.Format("{0:N1}", tipFirst);
					dtFlow.Rows[row][2] = string.Format("{0:N1}", tipThird);
					dtFlow.Rows[row][3] = string.Format("{0:N1}", tipSecond);
				}
				double converted = 0.0;
				double feedFlow = 0.0;
				double elementsPerVessel = 0.0;
				int elementTotal = 0;
				int vesselTotal = 0;
				int stageCount = 0;
				int stage = 0;
				int slot = 0;
				int hybridIdx = 0;
				int pass = 0;
				string arrayText = "";
				bool isHybrid = false;
				bool hasSplit = false;
				DataTable dtSysConf = Config.dtRD_P1_SysConf;
				// Starts as an empty table; the non-split loop replaces it with a copy of dtArray1
				// or dtArray2 for each pass.
				DataTable dtArray = new DataTable();
				if (Config.bchkHybrid)
				{
					isHybrid = true;
				}
				// A nonzero value at (24, 7) of Config.dtpMainRes selects the split layout of the
				// system section. The same test, together with bchkSplit, sets the 4_SplitYN key
				// later.
				value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 24, 7));
				if (value != 0.0)
				{
					hasSplit = true;
					// The loop switches on pass and has only cases 1 and 2, so in this branch a
					// pass count above 2 adds no rows for the extra passes.
					for (pass = 1; pass <= aintPassCnt; pass++)
					{
						switch (pass)
						{
						case 1:
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							text = "< " + Util.GetMessage("REPORT.RA008") + " " + pass + " >";
							dtSysConf.Rows[row][0] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RB024");
							dtSysConf.Rows[row][1] = Config.cboFeedText;
							dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA009");
							// This switch sits inside case 1, so only its case 1 runs. Pass 1 feed
							// flow is (24, 9) plus (24, 35) of Config.dtpMain, because hasSplit is
							// already true here.
							feedFlow = 0.0;
							switch (pass)
							{
							case 1:
								feedFlow = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 9));
								if (hasSplit)
								{
									value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 35));
									feedFlow += value;
								}
								break;
							case 2:
								feedFlow = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 12));
								break;
							}
							// MChangeUnit kind 0 is the conversion paired with flow values and
							// gstrFlowUnit in this file; kind 1 is paired with pressures and kind
							// 2 with fluxes.
							converted = GGlobalFunc.MChangeUnit(0, feedFlow, true);
							text = string.Format("{0:N2}", converted) + " " + gstrFlowUnit;
							dtSysConf.Rows[row][3] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA010");
							// Pass 1 reads column 7 and pass 2 reads column 8 of row 2 in
							// Config.dtpMainRes. Convert.ToInt32 rounds to the nearest integer,
							// unlike the truncating cast in MStartPrint.
							value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 2, pass + 6));
							stageCount = Convert.ToInt32(value);
							vesselTotal = 0;
							elementTotal = 0;
							// Adds up the vessels and the elements per stage and builds the array
							// text. With two stages of 4 and 2 vessels and 6 elements each,
							// vesselTotal is 6, elementTotal is 36, and arrayText becomes "4-2 ,
							// ". Every stage but the last ends in "-", and the last ends in " ,
							// ".
							for (stage = 1; stage <= stageCount; stage++)
							{
								value = Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, stage));
								elementsPerVessel = Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, stage));
								elementTotal += Convert.ToInt32(value) * Convert.ToInt32(elementsPerVessel);
								arrayText = arrayText + Convert.ToInt32(value) + ((stage == stageCount) ? " ,  " : "-");
								vesselTotal += Convert.ToInt32(value);
							}
							dtSysConf.Rows[row][1] = vesselTotal;
							dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA012");
							dtSysConf.Rows[row][3] = elementTotal;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA016");
							value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 0, pass + 6));
							// No number format is applied, so the digits come from the default
							// double-to-string conversion of the value times 100, followed by "
							// %".
							text = value * 100.0 + " %";
							dtSysConf.Rows[row][1] = text;
							dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA017");
							value = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, pass));
							text = string.Format("{0:N2}", value) + " " + gstrFluxUnit;
							dtSysConf.Rows[row][3] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA019");
							// This row shows (24, 9) and (24, 35) of Config.dtpMain side by side;
							// their sum was used for the pass-1 feed flow above.
							value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 9));
							converted = GGlobalFunc.MChangeUnit(0, value, true);
							text = string.Format("{0:N2}", converted) + " " + gstrFlowUnit;
							dtSysConf.Rows[row][1] = text;
							dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA020");
							value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 35));
							converted = GGlobalFunc.MChangeUnit(0, value, true);
							text = string.Format("{0:N2}", converted) + " " + gstrFlowUnit;
							dtSysConf.Rows[row][3] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA013");
							// elementsPerVessel still holds the last stage's value from the loop,
							// so with the example above the row reads "2 <RA014> 4-2 ,  6
							// <RA015>". Here the double is appended as it is; the other branches
							// convert it with Convert.ToInt32.
							arrayText = arrayText + elementsPerVessel + " " + Util.GetMessage("REPORT.RA015");
							text = stageCount + " " + Util.GetMessage("REPORT.RA014") + " " + arrayText;
							dtSysConf.Rows[row][1] = text;
							// The same text is written into columns 1, 2 and 3.
							dtSysConf.Rows[row][2] = text;
							dtSysConf.Rows[row][3] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA011");
							// In hybrid mode the row gets "Hybrid", and each stage can list up to
							// three entries from Config.dtHybrid1. Entry index (stage - 1) * 3 +
							// slot maps stage 2, slot 1 to index 4 and stage 3, slot 3 to index 9.
							if (isHybrid)
							{
								dtSysConf.Rows[row][1] = "Hybrid";
								for (stage = 1; stage <= stageCount; stage++)
								{
									for (slot = 1; slot <= 3; slot++)
									{
										hybridIdx = (stage - 1) * 3 + slot;
										text = Util.GetDtValue(Config.dtHybrid1, 0, hybridIdx);
										if (text.Trim() != "")
										{
											// A non-empty slot 1 starts a new row. Slots 2 and 3
											// are written into the row last added, so if a stage's
											// slot 1 is empty, its later slots land in the
											// previous stage's row or in the RA011 row.
											if (slot == 1)
											{
												dtSysConf.Rows.Add();
												row = dtSysConf.Rows.Count - 1;
											}
											dtSysConf.Rows[row][slot] = text;
										}
									}
								}
							}
							else
							{
								// Without hybrid mode, only (0, 1) of dtArray1 is printed, which
								// is the value read for the first stage.
								text = Util.GetDtValue(Config.dtArray1, 0, 1);
								dtSysConf.Rows[row][1] = text;
							}
							// arrayText builds up across the stage loop, so it is cleared here;
							// without this the next pass's text would start with this pass's
							// stages.
							arrayText = "";
							// This blank row separates pass 1 from pass 2. The case 2 block ends
							// without one.
							dtSysConf.Rows.Add();
							break;
						// Pass 2 of the split layout adds an RA021 row from (24, 15) of
						// Config.dtpMain before the feed row, and takes its stage data from
						// Config.dtArray2 and Config.dtHybrid2.
						case 2:
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							text = "< " + Util.GetMessage("REPORT.RA008") + " " + pass + " >";
							dtSysConf.Rows[row][0] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA021");
							value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 15));
							converted = GGlobalFunc.MChangeUnit(0, value, true);
							text = string.Format("{0:N2}", converted) + " " + gstrFlowUnit;
							dtSysConf.Rows[row][1] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RB024");
							// Picks the language column of the dtWaterType row: Korean 13, English
							// 10, Chinese(Simplified) 12, Japanese 14, Spanish 11. Any other
							// language falls back to column 10, like English.
							switch (Config.Language)
							{
							case "Korean":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 13);
								break;
							case "English":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 10);
								break;
							case "Chinese(Simplified)":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 12);
								break;
							case "Japanese":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 14);
								break;
							case "Spanish":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 11);
								break;
							default:
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 10);
								break;
							}
							dtSysConf.Rows[row][1] = text;
							dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA009");
							feedFlow = 0.0;
							// Only case 2 can run here; the pass-2 feed flow is (24, 12) of
							// Config.dtpMain with no split addition.
							switch (pass)
							{
							case 1:
								feedFlow = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 9));
								if (hasSplit)
								{
									value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 35));
									feedFlow += value;
								}
								break;
							case 2:
								feedFlow = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 12));
								break;
							}
							converted = GGlobalFunc.MChangeUnit(0, feedFlow, true);
							text = string.Format("{0:N2}", converted) + " " + gstrFlowUnit;
							dtSysConf.Rows[row][3] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA010");
							value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 2, pass + 6));
							stageCount = Convert.ToInt32(value);
							vesselTotal = 0;
							elementTotal = 0;
							for (stage = 1; stage <= stageCount; stage++)
							{
								value = Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, stage));
								elementsPerVessel = Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, stage));
								elementTotal += Convert.ToInt32(value) * Convert.ToInt32(elementsPerVessel);
								// This branch appends the vessel count as a double, so 4.0 prints
								// as "4" and a fractional count keeps its decimals.
								arrayText = arrayText + value + ((stage == stageCount) ? " ,  " : "-");
								vesselTotal += Convert.ToInt32(value);
							}
							dtSysConf.Rows[row][1] = vesselTotal;
							dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA012");
							dtSysConf.Rows[row][3] = elementTotal;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA016");
							value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 0, pass + 6));
							text = value * 100.0 + " %";
							dtSysConf.Rows[row][1] = text;
							dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA017");
							value = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, pass));
							text = string.Format("{0:N2}", value) + " " + gstrFluxUnit;
							dtSysConf.Rows[row][3] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA013");
							arrayText = arrayText + Convert.ToInt32(elementsPerVessel) + " " + Util.GetMessage("REPORT.RA015");
							text = stageCount + " " + Util.GetMessage("REPORT.RA014") + " " + arrayText;
							dtSysConf.Rows[row][1] = text;
							dtSysConf.Rows[row][2] = text;
							dtSysConf.Rows[row][3] = text;
							dtSysConf.Rows.Add();
							row = dtSysConf.Rows.Count - 1;
							dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA011");
							if (isHybrid)
							{
								dtSysConf.Rows[row][1] = "Hybrid";
								for (stage = 1; stage <= stageCount; stage++)
								{
									for (slot = 1; slot <= 3; slot++)
									{
										hybridIdx = (stage - 1) * 3 + slot;
										text = Util.GetDtValue(Config.dtHybrid2, 0, hybridIdx);
										if (text.Trim() != "")
										{
											if (slot == 1)
											{
												dtSysConf.Rows.Add();
												row = dtSysConf.Rows.Count - 1;
											}
											dtSysConf.Rows[row][slot] = text;
										}
									}
								}
							}
							else
							{
								text = Util.GetDtValue(Config.dtArray2, 0, 1);
								dtSysConf.Rows[row][1] = text;
							}
							arrayText = "";
							break;
						}
					}
				}
				else
				{
					// Without a split, one loop body serves both passes. The water type text, the
					// feed flow column and the array table are chosen by pass, and each pass ends
					// with a blank row.
					for (pass = 1; pass <= aintPassCnt; pass++)
					{
						dtSysConf.Rows.Add();
						row = dtSysConf.Rows.Count - 1;
						text = "< " + Util.GetMessage("REPORT.RA008") + " " + pass + " >";
						dtSysConf.Rows[row][0] = text;
						dtSysConf.Rows.Add();
						row = dtSysConf.Rows.Count - 1;
						dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RB024");
						// Pass 1 shows the feed combo text. Pass 2 uses the dtWaterType row
						// gP2WaterType in the column chosen by Config.Language.
						if (pass == 1)
						{
							text = Config.cboFeedText;
						}
						else
						{
							switch (Config.Language)
							{
							case "Korean":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 13);
								break;
							case "English":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 10);
								break;
							case "Chinese(Simplified)":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 12);
								break;
							case "Japanese":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 14);
								break;
							case "Spanish":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 11);
								break;
							default:
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 10);
								break;
							}
						}
						dtSysConf.Rows[row][1] = text;
						dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA009");
						// Pass 1 takes flow (24, 9) and a copy of dtArray1, pass 2 takes (24, 12)
						// and a copy of dtArray2. DataTable.Copy duplicates schema and rows, so
						// reading the copy leaves the Config table untouched.
						switch (pass)
						{
						case 1:
							feedFlow = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 9));
							dtArray = Config.dtArray1.Copy();
							break;
						case 2:
							feedFlow = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 12));
							dtArray = Config.dtArray2.Copy();
							break;
						}
						converted = GGlobalFunc.MChangeUnit(0, feedFlow, true);
						text = string.Format("{0:N2}", converted) + " " + gstrFlowUnit;
						dtSysConf.Rows[row][3] = text;
						dtSysConf.Rows.Add();
						row = dtSysConf.Rows.Count - 1;
						dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA010");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 2, pass + 6));
						stageCount = Convert.ToInt32(value);
						vesselTotal = 0;
						elementTotal = 0;
						for (stage = 1; stage <= stageCount; stage++)
						{
							value = Util.String2Double(Util.GetDtValue(dtArray, 1, stage));
							elementsPerVessel = Util.String2Double(Util.GetDtValue(dtArray, 2, stage));
							elementTotal += Convert.ToInt32(value) * Convert.ToInt32(elementsPerVessel);
							arrayText = arrayText + value + ((stage == stageCount) ? " ,  " : "-");
							vesselTotal += Convert.ToInt32(value);
						}
						dtSysConf.Rows[row][1] = vesselTotal;
						dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA012");
						dtSysConf.Rows[row][3] = elementTotal;
						dtSysConf.Rows.Add();
						row = dtSysConf.Rows.Count - 1;
						dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA016");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 0, pass + 6));
						text = value * 100.0 + " %";
						dtSysConf.Rows[row][1] = text;
						dtSysConf.Rows[row][2] = Util.GetMessage("REPORT.RA017");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, pass));
						text = string.Format("{0:N2}", value) + " " + gstrFluxUnit;
						dtSysConf.Rows[row][3] = text;
						dtSysConf.Rows.Add();
						row = dtSysConf.Rows.Count - 1;
						dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA013");
						arrayText = arrayText + Convert.ToInt32(elementsPerVessel) + " " + Util.GetMessage("REPORT.RA015");
						text = stageCount + " " + Util.GetMessage("REPORT.RA014") + " " + arrayText;
						dtSysConf.Rows[row][1] = text;
						dtSysConf.Rows[row][2] = text;
						dtSysConf.Rows[row][3] = text;
						dtSysConf.Rows.Add();
						row = dtSysConf.Rows.Count - 1;
						dtSysConf.Rows[row][0] = Util.GetMessage("REPORT.RA011");
						if (isHybrid)
						{
							dtSysConf.Rows[row][1] = "Hybrid";
							for (stage = 1; stage <= stageCount; stage++)
							{
								for (slot = 1; slot <= 3; slot++)
								{
									hybridIdx = (stage - 1) * 3 + slot;
									// This branch reads dtHybrid1 for pass 1 and dtHybrid2 for
									// pass 2, like the split branch.
									text = Util.GetDtValue((pass == 1) ? Config.dtHybrid1 : Config.dtHybrid2, 0, hybridIdx);
									if (text.Trim() != "")
									{
										if (slot == 1)
										{
											dtSysConf.Rows.Add();
											row = dtSysConf.Rows.Count - 1;
										}
										dtSysConf.Rows[row][slot] = text;
									}
								}
							}
						}
						else
						{
							text = Util.GetDtValue(dtArray, 0, 1);
							dtSysConf.Rows[row][1] = text;
						}
						// Cleared for the same reason as in the split branch: the stage loop
						// appends to arrayText across stages.
						arrayText = "";
						dtSysConf.Rows.Add();
					}
				}
				// The notes and the case name follow the system section in dtRD_ETC; gCaseName is
				// empty unless MStartPrint(string) set it.
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row][0] = "1_ProjectNote";
				dtEtc.Rows[row][1] = Config.ProjectNote;
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row][0] = "1_CaseNote";
				dtEtc.Rows[row][1] = Config.CaseInfo;
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row][0] = "1_CaseName";
				dtEtc.Rows[row][1] = gCaseName;
				// MProjection_Results appends its own 2_* keys to dtRD_ETC here. As a result they
				// sit between 1_CaseName and 4_SplitYN, and the key order in the table follows the
				// call order.
				MProjection_Results(aintPassCnt);
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row][0] = "4_SplitYN";
				// 4_SplitYN is "Y" only when bchkSplit is set and (24, 7) of Config.dtpMainRes is
				// nonzero; the system section above tests only the value.
				value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 24, 7));
				if (Config.bchkSplit && value != 0.0)
				{
					dtEtc.Rows[row][1] = "Y";
				}
				else
				{
					dtEtc.Rows[row][1] = "N";
				}
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row][0] = "4_Stage1";
				// Stage counts for passes 1 and 2 come from columns 7 and 8 of row 2, the same
				// cells the system section used, rounded by Convert.ToInt32.
				value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 2, 7));
				dtEtc.Rows[row][1] = Convert.ToInt32(value);
				dtEtc.Rows.Add();
				row = dtEtc.Rows.Count - 1;
				dtEtc.Rows[row][0] = "4_Stage2";
				value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 2, 8));
				dtEtc.Rows[row][1] = Convert.ToInt32(value);
				// Fills the pass 1 and pass 2 water quality tables; it adds nothing when ion
				// analysis is off.
				MWaterQuality_Details(aintPassCnt);
				if (Config.bchkIonAnalysis)
				{
					// For one pass, columns 0..2 of Config.dtLesSCRes are copied (report columns
					// 1..3); otherwise columns 0..5 (report columns 1..6). Each column holds items
					// 0..12, formatted with N3.
					int lastColumn = (aintPassCnt == 1) ? 2 : 5;
					for (i = 0; i <= lastColumn; i++)
					{
						for (int item = 0; item <= 12; item++)
						{
							if (i == 0)
							{
								dtScaleCalc.Rows.Add();
								row = dtScaleCalc.Rows.Count - 1;
							}
							else
							{
								// The first column pass adds the 13 rows and later columns write
								// into rows 0..12 by item. This matches the added rows only when
								// dtScaleCalc is empty on entry.
								row = item;
							}
							value = Util.String2Double(Util.GetDtValue(Config.dtLesSCRes, item, 1 + i));
							text = string.Format("{0:N3}", value);
							dtScaleCalc.Rows[row][1 + i] = text;
						}
					}
				}
				if (Config.bchkIonAnalysis)
				{
					// Row labels are set by index, and RD027 goes to row 6 while RD026 goes to row
					// 7, so labels and rows do not follow the same numeric order there. The 13
					// rows exist because the same flag guarded the loop above.
					dtScaleCalc.Rows[0][0] = Util.GetMessage("REPORT.RD020");
					dtScaleCalc.Rows[1][0] = Util.GetMessage("REPORT.RD021");
					dtScaleCalc.Rows[2][0] = Util.GetMessage("REPORT.RD022");
					dtScaleCalc.Rows[3][0] = Util.GetMessage("REPORT.RD023");
					dtScaleCalc.Rows[4][0] = Util.GetMessage("REPORT.RD024");
					dtScaleCalc.Rows[5][0] = Util.GetMessage("REPORT.RD025");
					dtScaleCalc.Rows[7][0] = Util.GetMessage("REPORT.RD026");
					dtScaleCalc.Rows[6][0] = Util.GetMessage("REPORT.RD027");
					dtScaleCalc.Rows[8][0] = Util.GetMessage("REPORT.RD028");
					dtScaleCalc.Rows[9][0] = Util.GetMessage("REPORT.RD029");
					dtScaleCalc.Rows[10][0] = Util.GetMessage("REPORT.RD030");
					dtScaleCalc.Rows[11][0] = Util.GetMessage("REPORT.RD031");
					dtScaleCalc.Rows[12][0] = Util.GetMessage("REPORT.RD032");
					msgCount = 0;
					// Rows 12..25 of Config.dtEWMsg are the scaling messages. A row is printed
					// when its column 5 trims to "1", as the concatenation of columns 0..3 with
					// nothing between them.
					for (i = 12; i <= 25; i++)
					{
						text = Util.GetDtValue(Config.dtEWMsg, i, 5);
						if (text.Trim() == "1")
						{
							msgPart1 = Util.GetDtValue(Config.dtEWMsg, i, 0);
							msgPart2 = Util.GetDtValue(Config.dtEWMsg, i, 1);
							msgPart3 = Util.GetDtValue(Config.dtEWMsg, i, 2);
							msgPart4 = Util.GetDtValue(Config.dtEWMsg, i, 3);
							text = msgPart1 + msgPart2 + msgPart3 + msgPart4;
							dtScaleWarning.Rows.Add();
							row = dtScaleWarning.Rows.Count - 1;
							dtScaleWarning.Rows[row][0] = text;
							msgCount++;
						}
					}
					// When no message is flagged, one RD014 row is added so the section is never
					// empty.
					if (msgCount == 0)
					{
						dtScaleWarning.Rows.Add();
						row = dtScaleWarning.Rows.Count - 1;
						dtScaleWarning.Rows[row][0] = Util.GetMessage("REPORT.RD014");
					}
				}
				double dose1 = 0.0;
				double dose2 = 0.0;
				double postDose = 0.0;
				double consumption1 = 0.0;
				double consumption2 = 0.0;
				double postConsumption = 0.0;
				// Feed flow is read from column 8 + (pass - 1) * 3 of row 24, so pass 1 uses
				// column 8 and pass 2 column 11. Consumption is dose * flow * 24 / 1000 *
				// Funcdef.gdblm3Hr; for example, 2 mg/L and a flow of 100 give 4.8 times gdblm3Hr.
				for (pass = 1; pass <= aintPassCnt; pass++)
				{
					value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 8 + (pass - 1) * 3));
					switch (pass)
					{
					case 1:
						// The conditional returns the configured rate either way, so dose1 equals
						// Config.dChemicalDosingrate.
						dose1 = ((Config.dChemicalDosingrate == 0.0) ? 0.0 : Config.dChemicalDosingrate);
						consumption1 = dose1 * value * 24.0 / 1000.0 * Funcdef.gdblm3Hr;
						break;
					case 2:
						dose2 = ((Config.d2ndChemDoRate == 0.0) ? 0.0 : Config.d2ndChemDoRate);
						consumption2 = dose2 * value * 24.0 / 1000.0 * Funcdef.gdblm3Hr;
						break;
					}
				}
				msgCount = 0;
				postDose = ((Config.dPostChemDoRate == 0.0) ? 0.0 : Config.dPostChemDoRate);
				// postConsumption is recomputed for each pass from row 0 of Config.dtPass and
				// overwritten each time, so only the last pass's value is printed.
				for (pass = 1; pass <= aintPassCnt; pass++)
				{
					value = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 1 + (pass - 1)));
					postConsumption = postDose * value * 24.0 / 1000.0 * Funcdef.gdblm3Hr;
				}
				// Each enabled treatment adds one line. A blank chemical name drops the two
				// spaces, giving "Pass 1 : (35 %),  2.00 mg/L,  4.80 Kg/day" instead of "Pass 1 :
				// name  (35 %), ...".
				if (Config.bchkScale_1)
				{
					dtChemCons.Rows.Add();
					row = dtChemCons.Rows.Count - 1;
					text = "Pass 1 : " + Config.sDosingChemicalName + ((Config.sDosingChemicalName.Trim() == "") ? "" : "  ") + "(" + Config.dChemicalConcentration + " %),  " + string.Format("{0:N2}", dose1) + " mg/L,  " + string.Format("{0:N2}", consumption1) + " Kg/day";
					dtChemCons.Rows[row][0] = text;
					msgCount++;
				}
				if (Config.bchk2ndPasspH)
				{
					dtChemCons.Rows.Add();
					row = dtChemCons.Rows.Count - 1;
					text = "Pass 2 : " + Config.s2ndChemicalName + ((Config.s2ndChemicalName.Trim() == "") ? "" : "  ") + "(" + Config.d2ndConcentration + " %),  " + string.Format("{0:N2}", dose2) + " mg/L,  " + string.Format("{0:N2}", consumption2) + " Kg/day";
					dtChemCons.Rows[row][0] = text;
					msgCount++;
				}
				if (Config.bchkPostTrement)
				{
					dtChemCons.Rows.Add();
					row = dtChemCons.Rows.Count - 1;
					// The post-treatment line uses N4 for consumption, while the pass lines use
					// N2.
					text = Util.GetMessage("SYSTEM.SC06") + " : " + Config.sPostChemicalName + ((Config.sPostChemicalName.Trim() == "") ? "" : "  ") + "(" + Config.dPostConcentration + " %),  " + string.Format("{0:N2}", postDose) + " mg/L,  " + string.Format("{0:N4}", postConsumption) + " Kg/day";
					dtChemCons.Rows[row][0] = text;
					msgCount++;
				}
				// With no treatment enabled, the table gets a single RD015 row.
				if (msgCount == 0)
				{
					dtChemCons.Rows.Add();
					row = dtChemCons.Rows.Count - 1;
					dtChemCons.Rows[row][0] = Util.GetMessage("REPORT.RD015");
				}
				string volumeUnit = "";
				bool hasCost = false;
				int costRow = 0;
				int col = 0;
				// The volume unit in the cost labels is "m3" for SI and "kgal" for US. Any other
				// unit value leaves it empty, printing "(kWh/)".
				if (Config.cboUnitValue.Trim() == "SI")
				{
					volumeUnit = "m3";
				}
				else if (Config.cboUnitValue.Trim() == "US")
				{
					volumeUnit = "kgal";
				}
				// Looks for any cost cell, from column 1 on, that is nonzero after rounding to
				// three decimals. A value of 0.0004 rounds to 0 and does not count. The inner
				// break ends the column scan and the outer check ends the row scan.
				for (costRow = 0; costRow < Config.dtCost_0.Rows.Count; costRow++)
				{
					for (col = 1; col < Config.dtCost_0.Columns.Count; col++)
					{
						value = Util.String2Double(Util.GetDtValue(Config.dtCost_0, costRow, col));
						if (Math.Round(value, 3) != 0.0)
						{
							hasCost = true;
							break;
						}
					}
					if (hasCost)
					{
						break;
					}
				}
				// With no cost found, 6_CostYN is "N" and the cost table holds only the RD033
				// line.
				if (!hasCost)
				{
					dtEtc.Rows.Add();
					row = dtEtc.Rows.Count - 1;
					dtEtc.Rows[row][0] = "6_CostYN";
					dtEtc.Rows[row][1] = "N";
					dtCostAnal.Rows.Add();
					row = dtCostAnal.Rows.Count - 1;
					dtCostAnal.Rows[row][0] = Util.GetMessage("REPORT.RD033");
				}
				else
				{
					dtEtc.Rows.Add();
					row = dtEtc.Rows.Count - 1;
					dtEtc.Rows[row][0] = "6_CostYN";
					dtEtc.Rows[row][1] = "Y";
					// With bchkERD set, five label rows are added and then filled for columns
					// 1..3. The indexes below assume dtCostAnal was empty, so report rows 0..4 are
					// exactly these.
					if (Config.bchkERD)
					{
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD034") + " (kWh/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD035") + " (kWh/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD036") + " ($/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD037") + " ($/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD038") + " ($/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						double subTotal = 0.0;
						// For each column, rows 0..3 copy cost rows 0..3 rounded to three
						// decimals, and rows 2 and 3 are summed into the last row. For example,
						// 0.1234 and 0.2 print as 0.123 and 0.200, with a total of 0.323.
						for (col = 1; col <= 3; col++)
						{
							subTotal = 0.0;
							for (costRow = 0; costRow < dtCostAnal.Rows.Count; costRow++)
							{
								if (costRow != dtCostAnal.Rows.Count - 1)
								{
									value = Util.String2Double(Util.GetDtValue(Config.dtCost_0, costRow, col));
									// Rounding first and parsing the text back means the subtotal
									// adds the rounded values, so the total matches the printed
									// figures.
									text = Math.Round(value, 3).ToString();
									if (costRow == 2 || costRow == 3)
									{
										subTotal += double.Parse(text);
									}
									dtCostAnal.Rows[costRow][col] = string.Format("{0:N3}", double.Parse(text));
								}
								else
								{
									text = subTotal.ToString();
									dtCostAnal.Rows[costRow][col] = string.Format("{0:N3}", double.Parse(text));
								}
							}
						}
					}
					else
					{
						// Without bchkERD, the RD035 line is left out, so four label rows are
						// added. The values must then skip cost row 1.
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD034") + " (kWh/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD036") + " ($/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD037") + " ($/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						dtCostAnal.Rows.Add();
						row = dtCostAnal.Rows.Count - 1;
						text = Util.GetMessage("REPORT.RD038") + " ($/" + volumeUnit + ")";
						dtCostAnal.Rows[row][0] = text;
						double subTotal = 0.0;
						for (col = 1; col <= 3; col++)
						{
							for (costRow = 0; costRow < dtCostAnal.Rows.Count; costRow++)
							{
								// In this branch bchkERD is false, so the test reduces to costRow
								// >= 1. Report rows 1 and 2 read cost rows 2 and 3, the same
								// sources as the RD036 and RD037 rows in the ERD layout, and
								// report row 0 reads cost row 0.
								if (!Config.bchkERD && costRow >= 1)
								{
									if (costRow == dtCostAnal.Rows.Count - 1)
									{
										value = 0.0;
									}
									else
									{
										value = Util.String2Double(Util.GetDtValue(Config.dtCost_0, costRow + 1, col));
									}
								}
								else
								{
									value = Util.String2Double(Util.GetDtValue(Config.dtCost_0, costRow, col));
								}
								text = Math.Round(value, 3).ToString();
								// Report rows 1 and 2 are summed. For example, cost rows 2 and 3
								// of 0.05 and 0.0304 print as 0.050 and 0.030, and the last row
								// shows 0.080.
								if (costRow == 1 || costRow == 2)
								{
									subTotal += double.Parse(text);
								}
								// The last row takes the subtotal, which is then reset before the
								// next column. The break ends the row loop for this column.
								if (costRow == dtCostAnal.Rows.Count - 1)
								{
									text = subTotal.ToString();
									dtCostAnal.Rows[costRow][col] = string.Format("{0:N3}", double.Parse(text));
									subTotal = 0.0;
									break;
								}
								dtCostAnal.Rows[costRow][col] = string.Format("{0:N3}", double.Parse(text));
							}
						}
					}
				}
				msgCount = 0;
				// Rows 0 and 1 of Config.dtEWMsg are printed when flagged, and this group adds
				// column 4 after a space to the first four columns.
				for (i = 0; i <= 1; i++)
				{
					text = Util.GetDtValue(Config.dtEWMsg, i, 5);
					if (text.Trim() == "1")
					{
						msgPart1 = Util.GetDtValue(Config.dtEWMsg, i, 0);
						msgPart2 = Util.GetDtValue(Config.dtEWMsg, i, 1);
						msgPart3 = Util.GetDtValue(Config.dtEWMsg, i, 2);
						msgPart4 = Util.GetDtValue(Config.dtEWMsg, i, 3);
						msgPart5 = Util.GetDtValue(Config.dtEWMsg, i, 4);
						text = msgPart1 + msgPart2 + msgPart3 + msgPart4 + " " + msgPart5;
						dtEngWarning.Rows.Add();
						row = dtEngWarning.Rows.Count - 1;
						dtEngWarning.Rows[row][0] = text;
						msgCount++;
					}
				}
				// With nothing flagged in rows 0..1, an RD016 line and an extra blank row are
				// added before the next group.
				if (msgCount == 0)
				{
					dtEngWarning.Rows.Add();
					row = dtEngWarning.Rows.Count - 1;
					dtEngWarning.Rows[row][0] = Util.GetMessage("REPORT.RD016");
					dtEngWarning.Rows.Add();
				}
				msgCount = 0;
				// Rows 2..11 form the second warning group, printed the same way. With nothing
				// flagged, it falls back to RD014, the message the scaling section uses.
				for (i = 2; i <= 11; i++)
				{
					text = Util.GetDtValue(Config.dtEWMsg, i, 5);
					if (text.Trim() == "1")
					{
						msgPart1 = Util.GetDtValue(Config.dtEWMsg, i, 0);
						msgPart2 = Util.GetDtValue(Config.dtEWMsg, i, 1);
						msgPart3 = Util.GetDtValue(Config.dtEWMsg, i, 2);
						msgPart4 = Util.GetDtValue(Config.dtEWMsg, i, 3);
						msgPart5 = Util.GetDtValue(Config.dtEWMsg, i, 4);
						text = msgPart1 + msgPart2 + msgPart3 + msgPart4 + " " + msgPart5;
						dtEngWarning.Rows.Add();
						row = dtEngWarning.Rows.Count - 1;
						dtEngWarning.Rows[row][0] = text;
						msgCount++;
					}
				}
				if (msgCount == 0)
				{
					dtEngWarning.Rows.Add();
					row = dtEngWarning.Rows.Count - 1;
					dtEngWarning.Rows[row][0] = Util.GetMessage("REPORT.RD014");
				}
			}
			catch (Exception ex)
			{
				// Any exception in the steps above ends here; the rows already appended stay in
				// the report tables.
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Writes the projection details for each pass into the P2 (pass 1) or P3 (pass 2) tables:
		/// a summary block, one array information row per stage or hybrid entry, and per-stage and
		/// per-element rows with total and final rows. The split and non-split branches share this
		/// layout and differ in the flow sources and a few labels. It appends 2_* keys to dtRD_ETC
		/// during pass 1.
		/// </summary>
		public static void MProjection_Results(int aintPassCnt)
		{
			double feedTds = 0.0;
			double permTds = 0.0;
			string chemText = "";
			string prefix = "";
			double bypassFlow = 0.0;
			int pass = 0;
			double value = 0.0;
			double converted = 0.0;
			int stageCount1 = 0;
			int stageCount2 = 0;
			int stage = 0;
			int element = 0;
			int vesselIdx = 0;
			int elementStart = 0;
			int elementCount = 0;
			int stageCount = 0;
			int stageRow = 0;
			// Holds each stage's raw pressure difference by stage number. Index 0 is unused, so
			// stages 1 to 7 fit.
			double[] stageDp = new double[8];
			double feedFlow = 0.0;
			double beta = 0.0;
			double concPressure = 0.0;
			string elementModel = "";
			int propRow = 0;
			double permFlow = 0.0;
			double area = 0.0;
			double firstPressure = 0.0;
			double totalDp = 0.0;
			double totalPerm = 0.0;
			double maxBeta = 0.0;
			double maxIndex = 0.0;
			double passMaxBeta = 0.0;
			double passMaxIndex = 0.0;
			double dp = 0.0;
			double splitFlow = 0.0;
			double flow = 0.0;
			int col = 0;
			string text = "";
			double ratio = 0.0;
			DataTable dtProjDetail = new DataTable();
			DataTable dtArrInfo = new DataTable();
			DataTable dtArrDetail = new DataTable();
			DataTable dtArray = new DataTable();
			DataTable dtHybrid = new DataTable();
			DataTable dtArrRes = new DataTable();
			DataTable dtEtc = Config.dtRD_ETC;
			int row = 0;
			int stageFirstRow = 0;
			try
			{
				// The split test here reads (16, 1) of Config.dtPass, while MPrintPage tests (24,
				// 7) of Config.dtpMainRes for its own split layout.
				splitFlow = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 1));
				if (splitFlow != 0.0)
				{
					for (pass = 1; pass <= aintPassCnt; pass++)
					{
						// Each pass writes to its own three tables, so the row indexes used below
						// start from 0 for each pass if those tables are empty on entry.
						if (pass == 1)
						{
							dtProjDetail = Config.dtRD_P2_ProjDetail;
							dtArrInfo = Config.dtRD_P2_ArrInfo;
							dtArrDetail = Config.dtRD_P2_ArrDetail;
						}
						else
						{
							dtProjDetail = Config.dtRD_P3_ProjDetail;
							dtArrInfo = Config.dtRD_P3_ArrInfo;
							dtArrDetail = Config.dtRD_P3_ArrDetail;
						}
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						text = "< " + Util.GetMessage("REPORT.RA008") + " " + pass + " >";
						dtProjDetail.Rows[row][0] = text;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB004");
						// Config.dtPass keeps one column per pass, so 1 + (pass - 1) is column 1
						// for pass 1 and column 2 for pass 2.
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 1 + (pass - 1)));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][2] = gstrFlowUnit;
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB005");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 5, 1 + (pass - 1)));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = Util.GetMessage("REPORT.RB006");
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB007");
						// Pass 1 shows the dtPass flow plus the split flow, with no unit
						// conversion. Pass 2 converts (24, 12) of Config.dtpMain with MChangeUnit
						// kind 0.
						switch (pass)
						{
						case 1:
							flow = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 1 + (pass - 1)));
							flow += splitFlow;
							break;
						case 2:
							value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 12));
							flow = GGlobalFunc.MChangeUnit(0, value, true);
							break;
						}
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", flow);
						dtProjDetail.Rows[row][2] = gstrFlowUnit;
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB008");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 3, 1 + (pass - 1)));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = Util.GetMessage("REPORT.RB009");
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						// The label and source differ by pass: RB049 with the dtPass row 0 value
						// for pass 1, RB051 with the converted (24, 15) value for pass 2.
						switch (pass)
						{
						case 1:
							dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB049");
							flow = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 1 + (pass - 1)));
							break;
						case 2:
							dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB051");
							value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 15));
							flow = GGlobalFunc.MChangeUnit(0, value, true);
							break;
						}
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", flow);
						dtProjDetail.Rows[row][2] = gstrFlowUnit;
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB011");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 4, 1 + (pass - 1)));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = Util.GetMessage("REPORT.RB012");
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB010");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 1 + (pass - 1)));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][2] = "%";
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB014");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 1 + (pass - 1)));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = gstrFluxUnit;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB013");
						feedTds = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 8 + (pass - 1) * 3));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", feedTds);
						dtProjDetail.Rows[row][2] = "mg/L";
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB016");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 20, pass + 6));
						converted = GGlobalFunc.MChangeUnit(1, value, true);
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", converted);
						dtProjDetail.Rows[row][5] = gstrPresUnit;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB015");
						permTds = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 9 + (pass - 1) * 3));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", permTds);
						dtProjDetail.Rows[row][2] = "mg/L";
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB018");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 21, pass + 6));
						converted = GGlobalFunc.MChangeUnit(1, value, true);
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", converted);
						dtProjDetail.Rows[row][5] = gstrPresUnit;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB017");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 10 + (pass - 1) * 3));
						dtProjDetail.Rows[row][1] = string.Format("{0:N1}", value);
						dtProjDetail.Rows[row][2] = "mg/L";
						// chemText is set only when the first-pass dosing rate is nonzero and is
						// not cleared between passes, so pass 2 reuses it unless it is set again.
						if (Config.dChemicalDosingrate != 0.0)
						{
							chemText = ((pass == 1) ? ("(" + Config.dChemicalConcentration + " %, " + Config.sDosingChemicalName + ")") : ("(" + Config.d2ndConcentration + " %, " + Config.s2ndChemicalName + ")"));
						}
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB020") + chemText;
						text = ((pass == 1) ? string.Format("{0:N2}", Config.dChemicalDosingrate) : string.Format("{0:N2}", Config.d2ndChemDoRate));
						dtProjDetail.Rows[row][4] = text;
						dtProjDetail.Rows[row][5] = "mg/L";
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB019");
						// Rejection is 100 - perm / feed * 100; for example, a feed of 2000 and a
						// permeate of 40 mg/L give 98.00. A zero feed prints 0 instead of
						// dividing.
						text = ((feedTds != 0.0) ? (100.0 - permTds / feedTds * 100.0).ToString() : "0");
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", double.Parse(text));
						dtProjDetail.Rows[row][2] = "%";
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB022");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, pass));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = gstrFlowUnit;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB021");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, 8 + (pass - 1) * 3));
						converted = GGlobalFunc.MChangeUnit(1, value, true);
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", converted);
						dtProjDetail.Rows[row][2] = gstrPresUnit;
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB054");
						// Yes/No reflects Config.bchkScale_0 and is the same for both passes.
						text = (Config.bchkScale_0 ? "Yes" : "No");
						dtProjDetail.Rows[row][4] = text;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB023");
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", Config.dSystemTemp);
						dtProjDetail.Rows[row][2] = gstrTempUnit;
						// Only pass 1 gets the RB050 cell, which repeats the split flow from (16,
						// 1) of Config.dtPass.
						if (pass == 1)
						{
							dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB050");
							value = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 1));
							dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
							dtProjDetail.Rows[row][5] = gstrFlowUnit;
						}
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB024");
						if (pass == 1)
						{
							text = Config.cboFeedText;
						}
						else
						{
							switch (Config.Language)
							{
							case "Korean":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 13);
								break;
							case "English":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 10);
								break;
							case "Chinese(Simplified)":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 12);
								break;
							case "Japanese":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 14);
								break;
							case "Spanish":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 11);
								break;
							default:
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 10);
								break;
							}
						}
						dtProjDetail.Rows[row][1] = text;
						dtProjDetail.Rows[row][2] = text;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB055");
						// A positive value in row 7 for this pass's column prints "<row 3 text> >>
						// <row 4 text>,   <converted flow>  <unit>"; zero or negative prints "No".
						value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 7, 7 + (pass - 1)));
						if (value > 0.0)
						{
							bypassFlow = GGlobalFunc.MChangeUnit(0, value, true);
							text = Util.GetDtValue(Config.dtpMainRes, 3, 7 + (pass - 1));
							prefix = text + " >> ";
							text = Util.GetDtValue(Config.dtpMainRes, 4, 7 + (pass - 1));
							text = prefix + text + ",   " + string.Format("{0:N2}", bypassFlow) + "  " + gstrFlowUnit;
						}
						else
						{
							text = "No";
						}
						dtProjDetail.Rows[row][1] = text;
						dtProjDetail.Rows[row][2] = text;
						if (Config.bchkHybrid)
						{
							switch (pass)
							{
							case 1:
								// int.Parse needs the stage count cell to hold an integer string;
								// text like "2.0" throws and ends the fill through the catch
								// below.
								stageCount1 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 7));
								stageCount = stageCount1;
								// Clone copies only the schema, and CopyToDataTable with
								// LoadOption.Upsert then loads every row of Config.dtHybrid1 into
								// it, so dtHybrid is a filled private copy.
								dtHybrid = Config.dtHybrid1.Clone();
								DataTableExtensions.CopyToDataTable(Config.dtHybrid1.AsEnumerable(), dtHybrid, LoadOption.Upsert);
								dtArray = Config.dtArray1.Copy();
								break;
							case 2:
								stageCount2 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 8));
								stageCount = stageCount2;
								dtHybrid = Config.dtHybrid2.Clone();
								DataTableExtensions.CopyToDataTable(Config.dtHybrid2.AsEnumerable(), dtHybrid, LoadOption.Upsert);
								dtArray = Config.dtArray2.Copy();
								// stageRow is also reset after the stage loop, so clearing it here
								// does not change the result.
								stageRow = 0;
								break;
							}
							// The 2_BoostPump and 2_PermBack unit keys are added once, during pass
							// 1, so dtRD_ETC gets a single copy of each when there are two passes.
							if (pass == 1)
							{
								dtEtc.Rows.Add();
								row = dtEtc.Rows.Count - 1;
								dtEtc.Rows[row][0] = "2_BoostPump";
								dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
								dtEtc.Rows.Add();
								row = dtEtc.Rows.Count - 1;
								dtEtc.Rows[row][0] = "2_PermBack";
								dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
							}
							// Adds one array information row for each non-empty hybrid entry.
							// Entry index (i - 1) * 3 + j takes stage i's entries from three
							// consecutive columns, so stage 2 uses indexes 4..6. Vessel count and
							// the values in rows 3 and 4 come from the stage's column in dtArray.
							for (int i = 1; i <= stageCount; i++)
							{
								for (int j = 1; j <= 3; j++)
								{
									int index = (i - 1) * 3 + j;
									text = Util.GetDtValue(dtHybrid, 0, index);
									if (text.Trim() != "")
									{
										dtArrInfo.Rows.Add();
										row = dtArrInfo.Rows.Count - 1;
										dtArrInfo.Rows[row][0] = i.ToString();
										text = Util.GetDtValue(dtHybrid, 0, index);
										dtArrInfo.Rows[row][1] = text;
										text = Util.GetDtValue(dtArray, 1, i);
										dtArrInfo.Rows[row][2] = text;
										text = Util.GetDtValue(dtHybrid, 1, index);
										dtArrInfo.Rows[row][3] = text;
										value = Util.String2Double(Util.GetDtValue(dtArray, 3, i));
										dtArrInfo.Rows[row][4] = string.Format("{0:N2}", value);
										value = Util.String2Double(Util.GetDtValue(dtArray, 4, i));
										dtArrInfo.Rows[row][5] = string.Format("{0:N2}", value);
									}
								}
							}
						}
						else
						{
							switch (pass)
							{
							case 1:
								stageCount1 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 7));
								stageCount = stageCount1;
								dtArray = Config.dtArray1.Copy();
								break;
							case 2:
								stageCount2 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 8));
								stageCount = stageCount2;
								dtArray = Config.dtArray2.Copy();
								stageRow = 0;
								break;
							}
							if (pass == 1)
							{
								dtEtc.Rows.Add();
								row = dtEtc.Rows.Count - 1;
								dtEtc.Rows[row][0] = "2_BoostPump";
								dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
								dtEtc.Rows.Add();
								row = dtEtc.Rows.Count - 1;
								dtEtc.Rows[row][0] = "2_PermBack";
								dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
							}
							// Without hybrid mode, one row is added per stage with rows 0..2 of
							// dtArray as text and rows 3..4 formatted with N2.
							for (stage = 1; stage <= stageCount; stage++)
							{
								dtArrInfo.Rows.Add();
								row = dtArrInfo.Rows.Count - 1;
								dtArrInfo.Rows[row][0] = stage.ToString();
								text = Util.GetDtValue(dtArray, 0, stage);
								dtArrInfo.Rows[row][1] = text;
								text = Util.GetDtValue(dtArray, 1, stage);
								dtArrInfo.Rows[row][2] = text;
								text = Util.GetDtValue(dtArray, 2, stage);
								dtArrInfo.Rows[row][3] = text;
								value = Util.String2Double(Util.GetDtValue(dtArray, 3, stage));
								dtArrInfo.Rows[row][4] = string.Format("{0:N2}", value);
								value = Util.String2Double(Util.GetDtValue(dtArray, 4, stage));
								dtArrInfo.Rows[row][5] = string.Format("{0:N2}", value);
							}
						}
						if (pass == 1)
						{
							dtEtc.Rows.Add();
							row = dtEtc.Rows.Count - 1;
							dtEtc.Rows[row][0] = "2_Pressure";
							dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
							dtEtc.Rows.Add();
							row = dtEtc.Rows.Count - 1;
							dtEtc.Rows[row][0] = "2_Flow";
							dtEtc.Rows[row][1] = " (" + gstrFlowUnit + ")";
							dtEtc.Rows.Add();
							row = dtEtc.Rows.Count - 1;
							dtEtc.Rows[row][0] = "2_Flux";
							dtEtc.Rows[row][1] = " (" + gstrFluxUnit + ")";
						}
						// The running totals and maxima are reset for each pass; the per-stage
						// maxima are also reset after each stage below.
						firstPressure = 0.0;
						totalDp = 0.0;
						totalPerm = 0.0;
						maxBeta = 0.0;
						maxIndex = 0.0;
						passMaxBeta = 0.0;
						passMaxIndex = 0.0;
						for (stage = 1; stage <= stageCount; stage++)
						{
							// GDraw.MResElemSet runs for each stage before its vessel index is
							// read from Config.dtpArrayRes.
							GDraw.MResElemSet(pass, stage);
							// Stage indexes in the result tables run across both passes, so pass 2
							// stage s reads index s + stageCount1; with stageCount1 = 2, pass 2
							// stage 1 is index 3. stageCount1 is set only during pass 1, so pass 2
							// depends on pass 1 having run in the same call.
							vesselIdx = int.Parse(Util.GetDtValue(Config.dtpArrayRes, 6, stage + (pass - 1) * stageCount1));
							elementStart = int.Parse(Util.GetDtValue(Config.dtpVesselRes, 8, vesselIdx));
							elementCount = int.Parse(Util.GetDtValue(Config.dtpVesselRes, 2, vesselIdx));
							dtArrDetail.Rows.Add();
							row = dtArrDetail.Rows.Count - 1;
							stageFirstRow = row;
							dtArrDetail.Rows[row][0] = stage.ToString();
							// Config.dtpArray has three columns per stage. Stage index n starts at
							// column 1 + (n - 1) * 3, so index 3 uses columns 7, 8 and 9; the
							// first and third go into the pressure difference.
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 23, 1 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							concPressure = Util.String2Double(Util.GetDtValue(Config.dtpArray, 23, 3 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							converted = GGlobalFunc.MChangeUnit(1, value, true);
							dtArrDetail.Rows[row][2] = string.Format("{0:N2}", converted);
							if (stage == 1)
							{
								// firstPressure is parsed back from the N2 text, so the total row
								// repeats the rounded figure shown for stage 1.
								firstPressure = double.Parse(string.Format("{0:N2}", converted));
							}
							// The difference is kept in raw units and converted only when the
							// second loop writes it.
							stageDp[stage] = value - concPressure;
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, 1 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							converted = GGlobalFunc.MChangeUnit(0, value, true);
							dtArrDetail.Rows[row][4] = string.Format("{0:N2}", converted);
							feedFlow = value;
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, 2 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							flow = value;
							// The pass-1 stage-1 row adds (24, 35) of Config.dtpMain to the
							// stage's second flow, and the recovery ratio uses the sum against the
							// stage's first flow.
							if (pass == 1 && stage == 1)
							{
								splitFlow = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 35));
								flow += splitFlow;
							}
							converted = GGlobalFunc.MChangeUnit(0, flow, true);
							dtArrDetail.Rows[row][5] = string.Format("{0:N2}", converted);
							totalPerm += converted;
							ratio = ((feedFlow == 0.0) ? 0.0 : (flow / feedFlow * 100.0));
							dtArrDetail.Rows[row][6] = string.Format("{0:N2}", ratio);
							beta = Math.Exp(0.7 * value / 100.0);
							// Row 5 of Config.dtpArrayRes is read at the stage index and converted
							// with MChangeUnit kind 2.
							value = ((pass == 1) ? Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 5, stage)) : Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 5, stage + stageCount1)));
							converted = GGlobalFunc.MChangeUnit(2, value, true);
							dtArrDetail.Rows[row][7] = string.Format("{0:N2}", converted);
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 25, 1 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							dtArrDetail.Rows[row][8] = string.Format("{0:N1}", value);
							// Pass 1 stage 1 shows GEnum.gdSplitFlux in column 9 instead of the
							// dtpArray value.
							if (pass == 1 && stage == 1)
							{
								text = string.Format("{0:N2}", GEnum.gdSplitFlux);
								dtArrDetail.Rows[row][9] = text;
							}
							else
							{
								value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 25, 2 + (stage + (pass - 1) * stageCount1 - 1) * 3));
								dtArrDetail.Rows[row][9] = string.Format("{0:N2}", value);
							}
							// One row per element, in the order of Config.dtpElementRes starting
							// at elementStart. Column 1 holds the element number and column 0
							// stays empty, which keeps these rows apart from the stage rows.
							for (element = 1; element <= elementCount; element++)
							{
								dtArrDetail.Rows.Add();
								row = dtArrDetail.Rows.Count - 1;
								dtArrDetail.Rows[row][1] = element.ToString();
								elementModel = Util.GetDtValue(Config.dtpElementRes, 6, elementStart + element - 1);
								// Looks up the element model in dtElementProperty and takes column
								// 2 as area. Without a match, area keeps the previous element's
								// value, or 0 before any match.
								for (propRow = 0; propRow < Config.dsData.Tables["dtElementProperty"].Rows.Count; propRow++)
								{
									text = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], propRow, 0);
									if (text.ToString() == elementModel)
									{
										value = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], propRow, 2));
										area = value;
										break;
									}
								}
								// Element n of the vessel uses columns 1 + (n + elementStart - 2)
								// * 3 onward; with elementStart 5, element 1 uses columns 13..15.
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 23, 1 + (element + elementStart - 2) * 3));
								converted = GGlobalFunc.MChangeUnit(1, value, true);
								dtArrDetail.Rows[row][2] = string.Format("{0:N2}", converted);
								concPressure = Util.String2Double(Util.GetDtValue(Config.dtpElement, 23, 1 + (element + elementStart - 2) * 3 + 2));
								dp = value - concPressure;
								converted = GGlobalFunc.MChangeUnit(1, dp, true);
								dtArrDetail.Rows[row][3] = string.Format("{0:N2}", converted);
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, 1 + (element + elementStart - 2) * 3));
								converted = GGlobalFunc.MChangeUnit(0, value, true);
								dtArrDetail.Rows[row][4] = string.Format("{0:N2}", converted);
								feedFlow = value;
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, 2 + (element + elementStart - 2) * 3));
								converted = GGlobalFunc.MChangeUnit(0, value, true);
								dtArrDetail.Rows[row][5] = string.Format("{0:N2}", converted);
								permFlow = value;
								ratio = ((feedFlow == 0.0) ? 0.0 : (value / feedFlow * 100.0));
								dtArrDetail.Rows[row][6] = string.Format("{0:N2}", ratio);
								// beta is exp(0.7 * ratio / 100) with ratio in percent; a ratio of
								// 10 gives exp(0.07), printed as 1.073.
								beta = Math.Exp(0.7 * ratio / 100.0);
								// The permeate flow is multiplied by 60 * 24 and divided by area
								// before conversion with kind 2; 0.5 over an area of 37 gives 720
								// / 37, about 19.46.
								ratio = permFlow * 60.0 * 24.0 / area;
								converted = GGlobalFunc.MChangeUnit(2, ratio, true);
								dtArrDetail.Rows[row][7] = string.Format("{0:N2}", converted);
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 25, 1 + (element + elementStart - 2) * 3));
								dtArrDetail.Rows[row][8] = string.Format("{0:N1}", value);
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 25, 2 + (element + elementStart - 2) * 3));
								dtArrDetail.Rows[row][9] = string.Format("{0:N2}", value);
								dtArrDetail.Rows[row][10] = string.Format("{0:N3}", beta);
								if (beta > maxBeta)
								{
									maxBeta = beta;
								}
								// Selects the per-stage result table by 10 * pass + stage, so pass
								// 2 stage 3 gives 23 and dtArrRes_23. Any other combination keeps
								// the table from the previous element.
								switch (10 * pass + stage)
								{
								case 11:
									dtArrRes = Config.dtArrRes_11.Copy();
									break;
								case 12:
									dtArrRes = Config.dtArrRes_12.Copy();
									break;
								case 13:
									dtArrRes = Config.dtArrRes_13.Copy();
									break;
								case 14:
									dtArrRes = Config.dtArrRes_14.Copy();
									break;
								case 15:
									dtArrRes = Config.dtArrRes_15.Copy();
									break;
								case 16:
									dtArrRes = Config.dtArrRes_16.Copy();
									break;
								case 17:
									dtArrRes = Config.dtArrRes_17.Copy();
									break;
								case 18:
									dtArrRes = Config.dtArrRes_18.Copy();
									break;
								case 21:
									dtArrRes = Config.dtArrRes_21.Copy();
									break;
								case 22:
									dtArrRes = Config.dtArrRes_22.Copy();
									break;
								case 23:
									dtArrRes = Config.dtArrRes_23.Copy();
									break;
								case 24:
									dtArrRes = Config.dtArrRes_24.Copy();
									break;
								case 25:
									dtArrRes = Config.dtArrRes_25.Copy();
									break;
								case 26:
									dtArrRes = Config.dtArrRes_26.Copy();
									break;
								case 27:
									dtArrRes = Config.dtArrRes_27.Copy();
									break;
								case 28:
									dtArrRes = Config.dtArrRes_28.Copy();
									break;
								}
								// Element n's value comes from row 15, column n + 1 of that table,
								// and the stage maximum is tracked alongside the beta maximum.
								value = Util.String2Double(Util.GetDtValue(dtArrRes, 15, element + 1));
								dtArrDetail.Rows[row][11] = string.Format("{0:N3}", value);
								if (value > maxIndex)
								{
									maxIndex = value;
								}
							}
							// After the elements, the stage row's columns 10 and 11 get the stage
							// maxima, and the pass maxima are updated from them.
							dtArrDetail.Rows[stageFirstRow][10] = string.Format("{0:N3}", maxBeta);
							if (maxBeta > passMaxBeta)
							{
								passMaxBeta = maxBeta;
							}
							maxBeta = 0.0;
							dtArrDetail.Rows[stageFirstRow][11] = string.Format("{0:N3}", maxIndex);
							if (maxIndex > passMaxIndex)
							{
								passMaxIndex = maxIndex;
							}
							maxIndex = 0.0;
						}
						// Second walk over the stages to place each stage's pressure difference in
						// its header row. stageRow starts at 0 and jumps elementCount + 1 rows per
						// stage; with 6 elements in stage 1, stage 2's header is row 7.
						stageRow = 0;
						for (stage = 1; stage <= stageCount; stage++)
						{
							text = Util.GetDtValue(Config.dtpArrayRes, 6, stage + (pass - 1) * stageCount1);
							vesselIdx = int.Parse(text);
							text = Util.GetDtValue(Config.dtpVesselRes, 2, vesselIdx);
							elementCount = int.Parse(text);
							// For the last stage, stageFirstRow still points to the last header
							// row written by the first loop, so it is used directly.
							if (stage == stageCount)
							{
								dp = stageDp[stageCount];
								converted = GGlobalFunc.MChangeUnit(1, dp, true);
								dtArrDetail.Rows[stageFirstRow][3] = string.Format("{0:N2}", converted);
							}
							else
							{
								dp = stageDp[stage];
								converted = GGlobalFunc.MChangeUnit(1, dp, true);
								dtArrDetail.Rows[stageRow][3] = string.Format("{0:N2}", converted);
							}
							// totalDp adds the converted values, so the total row is in display
							// units.
							totalDp += converted;
							stageRow = stageRow + elementCount + 1;
						}
						// Total row: stage 1 pressure, the summed differences, the first stage's
						// converted feed flow, the summed permeate, and a recovery of totalPerm /
						// feed * 100.
						dtArrDetail.Rows.Add();
						row = dtArrDetail.Rows.Count - 1;
						dtArrDetail.Rows[row][2] = string.Format("{0:N2}", firstPressure);
						dtArrDetail.Rows[row][3] = string.Format("{0:N2}", totalDp);
						value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, 1 + (1 + (pass - 1) * stageCount1 - 1) * 3));
						converted = GGlobalFunc.MChangeUnit(0, value, true);
						dtArrDetail.Rows[row][4] = string.Format("{0:N2}", converted);
						ratio = totalPerm / converted * 100.0;
						dtArrDetail.Rows[row][6] = string.Format("{0:N2}", ratio);
						dtArrDetail.Rows[row][5] = string.Format("{0:N2}", totalPerm);
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 1 + (pass - 1)));
						dtArrDetail.Rows[row][7] = string.Format("{0:N2}", value);
						value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 25, 1 + (1 + (pass - 1) * stageCount1 - 1) * 3));
						dtArrDetail.Rows[row][8] = string.Format("{0:N1}", value);
						if (pass == 1)
						{
							dtArrDetail.Rows[row][9] = string.Format("{0:N2}", GEnum.gdSplitFlux);
						}
						else
						{
							value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 9 + (pass - 1) * 3));
							dtArrDetail.Rows[row][9] = string.Format("{0:N2}", value);
						}
						dtArrDetail.Rows[row][10] = string.Format("{0:N3}", passMaxBeta);
						dtArrDetail.Rows[row][11] = string.Format("{0:N3}", passMaxIndex);
						// Final row: pass 1 reads (24, 9) and (25, 9) of Config.dtpMain, pass 2
						// reads (24, 6) and (25, 6). It is then labelled by writing RB052 into
						// columns 0..4.
						dtArrDetail.Rows.Add();
						row = dtArrDetail.Rows.Count - 1;
						value = ((pass == 1) ? Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 9)) : Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 6)));
						converted = GGlobalFunc.MChangeUnit(0, value, true);
						dtArrDetail.Rows[row][5] = string.Format("{0:N2}", converted);
						value = ((pass == 1) ? Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 9)) : Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 6)));
						dtArrDetail.Rows[row][9] = string.Format("{0:N2}", value);
						// The RB047 label goes into the total row, which is row - 1 at this point.
						dtArrDetail.Rows[row - 1][0] = Util.GetMessage("REPORT.RB047");
						dtArrDetail.Rows[row - 1][1] = Util.GetMessage("REPORT.RB047");
						for (col = 0; col <= 4; col++)
						{
							dtArrDetail.Rows[row][col] = Util.GetMessage("REPORT.RB052");
						}
					}
				}
				else
				{
					// The non-split branch repeats the same layout. It takes pass-1 feed flow from
					// dtPass without a split addition, shows no RB049, RB051 or RB050 cells, reads
					// column 9 of every stage row from dtpArray, and labels the final row RB048.
					for (pass = 1; pass <= aintPassCnt; pass++)
					{
						if (pass == 1)
						{
							dtProjDetail = Config.dtRD_P2_ProjDetail;
							dtArrInfo = Config.dtRD_P2_ArrInfo;
							dtArrDetail = Config.dtRD_P2_ArrDetail;
						}
						else
						{
							dtProjDetail = Config.dtRD_P3_ProjDetail;
							dtArrInfo = Config.dtRD_P3_ArrInfo;
							dtArrDetail = Config.dtRD_P3_ArrDetail;
						}
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						text = "< " + Util.GetMessage("REPORT.RA008") + " " + pass + " >";
						dtProjDetail.Rows[row][0] = text;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB004");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 1 + (pass - 1)));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][2] = gstrFlowUnit;
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB005");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 5, 1 + (pass - 1)));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = Util.GetMessage("REPORT.RB006");
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB007");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 1 + (pass - 1)));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][2] = gstrFlowUnit;
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB008");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 3, 1 + (pass - 1)));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = Util.GetMessage("REPORT.RB009");
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB010");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 1 + (pass - 1)));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][2] = "%";
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB011");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 4, 1 + (pass - 1)));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = Util.GetMessage("REPORT.RB012");
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB013");
						feedTds = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 8 + (pass - 1) * 3));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", feedTds);
						dtProjDetail.Rows[row][2] = "mg/L";
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB014");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 1 + (pass - 1)));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = gstrFluxUnit;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB015");
						permTds = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 9 + (pass - 1) * 3));
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", permTds);
						dtProjDetail.Rows[row][2] = "mg/L";
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB016");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 20, pass + 6));
						converted = GGlobalFunc.MChangeUnit(1, value, true);
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", converted);
						dtProjDetail.Rows[row][5] = gstrPresUnit;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB017");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 10 + (pass - 1) * 3));
						dtProjDetail.Rows[row][1] = string.Format("{0:N1}", value);
						dtProjDetail.Rows[row][2] = "mg/L";
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB018");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 21, pass + 6));
						converted = GGlobalFunc.MChangeUnit(1, value, true);
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", converted);
						dtProjDetail.Rows[row][5] = gstrPresUnit;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB019");
						// Same rejection formula as the split branch, computed directly without
						// the round trip through text.
						value = ((feedTds != 0.0) ? (100.0 - permTds / feedTds * 100.0) : 0.0);
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][2] = "%";
						if (Config.dChemicalDosingrate != 0.0)
						{
							chemText = ((pass == 1) ? ("(" + Config.dChemicalConcentration + " %, " + Config.sDosingChemicalName + ")") : ("(" + Config.d2ndConcentration + " %, " + Config.s2ndChemicalName + ")"));
						}
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB020") + chemText;
						text = ((pass == 1) ? string.Format("{0:N2}", Config.dChemicalDosingrate) : string.Format("{0:N2}", Config.d2ndChemDoRate));
						dtProjDetail.Rows[row][4] = text;
						dtProjDetail.Rows[row][5] = "mg/L";
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB021");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, 8 + (pass - 1) * 3));
						converted = GGlobalFunc.MChangeUnit(1, value, true);
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", converted);
						dtProjDetail.Rows[row][2] = gstrPresUnit;
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB022");
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, pass));
						dtProjDetail.Rows[row][4] = string.Format("{0:N2}", value);
						dtProjDetail.Rows[row][5] = gstrFlowUnit;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB023");
						dtProjDetail.Rows[row][1] = string.Format("{0:N2}", Config.dSystemTemp);
						dtProjDetail.Rows[row][2] = gstrTempUnit;
						dtProjDetail.Rows[row][3] = Util.GetMessage("REPORT.RB054");
						text = (Config.bchkScale_0 ? "Yes" : "No");
						dtProjDetail.Rows[row][4] = text;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB024");
						if (pass == 1)
						{
							text = Config.cboFeedText;
						}
						else
						{
							switch (Config.Language)
							{
							case "Korean":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 13);
								break;
							case "English":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 10);
								break;
							case "Chinese(Simplified)":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 12);
								break;
							case "Japanese":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 14);
								break;
							case "Spanish":
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 11);
								break;
							default:
								text = Util.GetDtValue(Config.dsData.Tables["dtWaterType"], gP2WaterType, 10);
								break;
							}
						}
						dtProjDetail.Rows[row][1] = text;
						dtProjDetail.Rows[row][2] = text;
						dtProjDetail.Rows.Add();
						row = dtProjDetail.Rows.Count - 1;
						dtProjDetail.Rows[row][0] = Util.GetMessage("REPORT.RB055");
						value = Util.String2Double(Util.GetDtValue(Config.dtpMainRes, 7, 7 + (pass - 1)));
						if (value > 0.0)
						{
							bypassFlow = GGlobalFunc.MChangeUnit(0, value, true);
							text = Util.GetDtValue(Config.dtpMainRes, 3, 7 + (pass - 1));
							prefix = text + " >> ";
							text = Util.GetDtValue(Config.dtpMainRes, 4, 7 + (pass - 1));
							text = prefix + text + ",   " + string.Format("{0:N2}", bypassFlow) + "  " + gstrFlowUnit;
						}
						else
						{
							text = "No";
						}
						dtProjDetail.Rows[row][1] = text;
						dtProjDetail.Rows[row][2] = text;
						if (Config.bchkHybrid)
						{
							switch (pass)
							{
							case 1:
								stageCount1 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 7));
								stageCount = stageCount1;
								dtHybrid = Config.dtHybrid1.Clone();
								DataTableExtensions.CopyToDataTable(Config.dtHybrid1.AsEnumerable(), dtHybrid, LoadOption.Upsert);
								dtArray = Config.dtArray1.Copy();
								break;
							case 2:
								stageCount2 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 8));
								stageCount = stageCount2;
								dtHybrid = Config.dtHybrid2.Clone();
								DataTableExtensions.CopyToDataTable(Config.dtHybrid2.AsEnumerable(), dtHybrid, LoadOption.Upsert);
								dtArray = Config.dtArray2.Copy();
								stageRow = 0;
								break;
							}
							if (pass == 1)
							{
								dtEtc.Rows.Add();
								row = dtEtc.Rows.Count - 1;
								dtEtc.Rows[row][0] = "2_BoostPump";
								dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
								dtEtc.Rows.Add();
								row = dtEtc.Rows.Count - 1;
								dtEtc.Rows[row][0] = "2_PermBack";
								dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
							}
							for (int k = 1; k <= stageCount; k++)
							{
								for (int l = 1; l <= 3; l++)
								{
									int index = (k - 1) * 3 + l;
									text = Util.GetDtValue(dtHybrid, 0, index);
									if (text.Trim() != "")
									{
										dtArrInfo.Rows.Add();
										row = dtArrInfo.Rows.Count - 1;
										dtArrInfo.Rows[row][0] = k.ToString();
										text = Util.GetDtValue(dtHybrid, 0, index);
										dtArrInfo.Rows[row][1] = text;
										text = Util.GetDtValue(dtArray, 1, k);
										dtArrInfo.Rows[row][2] = text;
										text = Util.GetDtValue(dtHybrid, 1, index);
										dtArrInfo.Rows[row][3] = text;
										value = Util.String2Double(Util.GetDtValue(dtArray, 3, k));
										dtArrInfo.Rows[row][4] = string.Format("{0:N2}", value);
										value = Util.String2Double(Util.GetDtValue(dtArray, 4, k));
										dtArrInfo.Rows[row][5] = string.Format("{0:N2}", value);
									}
								}
							}
						}
						else
						{
							switch (pass)
							{
							case 1:
								stageCount1 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 7));
								stageCount = stageCount1;
								dtArray = Config.dtArray1.Copy();
								break;
							case 2:
								stageCount2 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 8));
								stageCount = stageCount2;
								dtArray = Config.dtArray2.Copy();
								stageRow = 0;
								break;
							}
							if (pass == 1)
							{
								dtEtc.Rows.Add();
								row = dtEtc.Rows.Count - 1;
								dtEtc.Rows[row][0] = "2_BoostPump";
								dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
								dtEtc.Rows.Add();
								row = dtEtc.Rows.Count - 1;
								dtEtc.Rows[row][0] = "2_PermBack";
								dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
							}
							for (stage = 1; stage <= stageCount; stage++)
							{
								dtArrInfo.Rows.Add();
								row = dtArrInfo.Rows.Count - 1;
								dtArrInfo.Rows[row][0] = stage.ToString();
								text = Util.GetDtValue(dtArray, 0, stage);
								dtArrInfo.Rows[row][1] = text;
								text = Util.GetDtValue(dtArray, 1, stage);
								dtArrInfo.Rows[row][2] = text;
								text = Util.GetDtValue(dtArray, 2, stage);
								dtArrInfo.Rows[row][3] = text;
								value = Util.String2Double(Util.GetDtValue(dtArray, 3, stage));
								dtArrInfo.Rows[row][4] = string.Format("{0:N2}", value);
								value = Util.String2Double(Util.GetDtValue(dtArray, 4, stage));
								dtArrInfo.Rows[row][5] = string.Format("{0:N2}", value);
							}
						}
						if (pass == 1)
						{
							dtEtc.Rows.Add();
							row = dtEtc.Rows.Count - 1;
							dtEtc.Rows[row][0] = "2_Pressure";
							dtEtc.Rows[row][1] = " (" + gstrPresUnit + ")";
							dtEtc.Rows.Add();
							row = dtEtc.Rows.Count - 1;
							dtEtc.Rows[row][0] = "2_Flow";
							dtEtc.Rows[row][1] = " (" + gstrFlowUnit + ")";
							dtEtc.Rows.Add();
							row = dtEtc.Rows.Count - 1;
							dtEtc.Rows[row][0] = "2_Flux";
							dtEtc.Rows[row][1] = " (" + gstrFluxUnit + ")";
						}
						firstPressure = 0.0;
						totalDp = 0.0;
						totalPerm = 0.0;
						maxBeta = 0.0;
						maxIndex = 0.0;
						passMaxBeta = 0.0;
						passMaxIndex = 0.0;
						for (stage = 1; stage <= stageCount; stage++)
						{
							GDraw.MResElemSet(pass, stage);
							vesselIdx = int.Parse(Util.GetDtValue(Config.dtpArrayRes, 6, stage + (pass - 1) * stageCount1));
							elementStart = int.Parse(Util.GetDtValue(Config.dtpVesselRes, 8, vesselIdx));
							elementCount = int.Parse(Util.GetDtValue(Config.dtpVesselRes, 2, vesselIdx));
							dtArrDetail.Rows.Add();
							row = dtArrDetail.Rows.Count - 1;
							stageFirstRow = row;
							dtArrDetail.Rows[row][0] = stage.ToString();
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 23, 1 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							concPressure = Util.String2Double(Util.GetDtValue(Config.dtpArray, 23, 3 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							converted = GGlobalFunc.MChangeUnit(1, value, true);
							dtArrDetail.Rows[row][2] = string.Format("{0:N2}", converted);
							if (stage == 1)
							{
								firstPressure = double.Parse(string.Format("{0:N2}", converted));
							}
							stageDp[stage] = value - concPressure;
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, 1 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							converted = GGlobalFunc.MChangeUnit(0, value, true);
							dtArrDetail.Rows[row][4] = string.Format("{0:N2}", converted);
							feedFlow = value;
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, 2 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							converted = GGlobalFunc.MChangeUnit(0, value, true);
							dtArrDetail.Rows[row][5] = string.Format("{0:N2}", converted);
							totalPerm += converted;
							// Ratio of the stage's second flow to its first, as a percentage; a
							// zero first flow gives 0.
							ratio = ((feedFlow == 0.0) ? 0.0 : (value / feedFlow * 100.0));
							dtArrDetail.Rows[row][6] = string.Format("{0:N2}", ratio);
							beta = Math.Exp(0.7 * value / 100.0);
							value = ((pass == 1) ? Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 5, stage)) : Util.String2Double(Util.GetDtValue(Config.dtpArrayRes, 5, stage + stageCount1)));
							converted = GGlobalFunc.MChangeUnit(2, value, true);
							dtArrDetail.Rows[row][7] = string.Format("{0:N2}", converted);
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 25, 1 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							dtArrDetail.Rows[row][8] = string.Format("{0:N1}", value);
							value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 25, 2 + (stage + (pass - 1) * stageCount1 - 1) * 3));
							dtArrDetail.Rows[row][9] = string.Format("{0:N2}", value);
							for (element = 1; element <= elementCount; element++)
							{
								dtArrDetail.Rows.Add();
								row = dtArrDetail.Rows.Count - 1;
								dtArrDetail.Rows[row][1] = element.ToString();
								elementModel = Util.GetDtValue(Config.dtpElementRes, 6, elementStart + element - 1);
								for (propRow = 0; propRow < Config.dsData.Tables["dtElementProperty"].Rows.Count; propRow++)
								{
									text = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], propRow, 0);
									if (text.ToString() == elementModel)
									{
										value = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], propRow, 2));
										area = value;
										break;
									}
								}
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 23, 1 + (element + elementStart - 2) * 3));
								converted = GGlobalFunc.MChangeUnit(1, value, true);
								dtArrDetail.Rows[row][2] = string.Format("{0:N2}", converted);
								concPressure = Util.String2Double(Util.GetDtValue(Config.dtpElement, 23, 1 + (element + elementStart - 2) * 3 + 2));
								dp = value - concPressure;
								converted = GGlobalFunc.MChangeUnit(1, dp, true);
								dtArrDetail.Rows[row][3] = string.Format("{0:N2}", converted);
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, 1 + (element + elementStart - 2) * 3));
								converted = GGlobalFunc.MChangeUnit(0, value, true);
								dtArrDetail.Rows[row][4] = string.Format("{0:N2}", converted);
								feedFlow = value;
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 24, 2 + (element + elementStart - 2) * 3));
								converted = GGlobalFunc.MChangeUnit(0, value, true);
								dtArrDetail.Rows[row][5] = string.Format("{0:N2}", converted);
								permFlow = value;
								ratio = ((feedFlow == 0.0) ? 0.0 : (value / feedFlow * 100.0));
								dtArrDetail.Rows[row][6] = string.Format("{0:N2}", ratio);
								beta = Math.Exp(0.7 * ratio / 100.0);
								ratio = permFlow * 60.0 * 24.0 / area;
								converted = GGlobalFunc.MChangeUnit(2, ratio, true);
								dtArrDetail.Rows[row][7] = string.Format("{0:N2}", converted);
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 25, 1 + (element + elementStart - 2) * 3));
								dtArrDetail.Rows[row][8] = string.Format("{0:N1}", value);
								value = Util.String2Double(Util.GetDtValue(Config.dtpElement, 25, 2 + (element + elementStart - 2) * 3));
								dtArrDetail.Rows[row][9] = string.Format("{0:N2}", value);
								dtArrDetail.Rows[row][10] = string.Format("{0:N3}", beta);
								if (beta > maxBeta)
								{
									maxBeta = beta;
								}
								switch (10 * pass + stage)
								{
								case 11:
									dtArrRes = Config.dtArrRes_11.Copy();
									break;
								case 12:
									dtArrRes = Config.dtArrRes_12.Copy();
									break;
								case 13:
									dtArrRes = Config.dtArrRes_13.Copy();
									break;
								case 14:
									dtArrRes = Config.dtArrRes_14.Copy();
									break;
								case 15:
									dtArrRes = Config.dtArrRes_15.Copy();
									break;
								case 16:
									dtArrRes = Config.dtArrRes_16.Copy();
									break;
								case 17:
									dtArrRes = Config.dtArrRes_17.Copy();
									break;
								case 18:
									dtArrRes = Config.dtArrRes_18.Copy();
									break;
								case 21:
									dtArrRes = Config.dtArrRes_21.Copy();
									break;
								case 22:
									dtArrRes = Config.dtArrRes_22.Copy();
									break;
								case 23:
									dtArrRes = Config.dtArrRes_23.Copy();
									break;
								case 24:
									dtArrRes = Config.dtArrRes_24.Copy();
									break;
								case 25:
									dtArrRes = Config.dtArrRes_25.Copy();
									break;
								case 26:
									dtArrRes = Config.dtArrRes_26.Copy();
									break;
								case 27:
									dtArrRes = Config.dtArrRes_27.Copy();
									break;
								case 28:
									dtArrRes = Config.dtArrRes_28.Copy();
									break;
								}
								value = Util.String2Double(Util.GetDtValue(dtArrRes, 15, element + 1));
								dtArrDetail.Rows[row][11] = string.Format("{0:N3}", value);
								if (value > maxIndex)
								{
									maxIndex = value;
								}
							}
							dtArrDetail.Rows[stageFirstRow][10] = string.Format("{0:N3}", maxBeta);
							if (maxBeta > passMaxBeta)
							{
								passMaxBeta = maxBeta;
							}
							maxBeta = 0.0;
							dtArrDetail.Rows[stageFirstRow][11] = string.Format("{0:N3}", maxIndex);
							if (maxIndex > passMaxIndex)
							{
								passMaxIndex = maxIndex;
							}
							maxIndex = 0.0;
						}
						stageRow = 0;
						for (stage = 1; stage <= stageCount; stage++)
						{
							text = Util.GetDtValue(Config.dtpArrayRes, 6, stage + (pass - 1) * stageCount1);
							vesselIdx = int.Parse(text);
							text = Util.GetDtValue(Config.dtpVesselRes, 2, vesselIdx);
							elementCount = int.Parse(text);
							if (stage == stageCount)
							{
								dp = stageDp[stageCount];
								converted = GGlobalFunc.MChangeUnit(1, dp, true);
								dtArrDetail.Rows[stageFirstRow][3] = string.Format("{0:N2}", converted);
							}
							else
							{
								dp = stageDp[stage];
								converted = GGlobalFunc.MChangeUnit(1, dp, true);
								dtArrDetail.Rows[stageRow][3] = string.Format("{0:N2}", converted);
							}
							totalDp += converted;
							stageRow = stageRow + elementCount + 1;
						}
						dtArrDetail.Rows.Add();
						row = dtArrDetail.Rows.Count - 1;
						dtArrDetail.Rows[row][2] = string.Format("{0:N2}", firstPressure);
						dtArrDetail.Rows[row][3] = string.Format("{0:N2}", totalDp);
						value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, 1 + (1 + (pass - 1) * stageCount1 - 1) * 3));
						converted = GGlobalFunc.MChangeUnit(0, value, true);
						dtArrDetail.Rows[row][4] = string.Format("{0:N2}", converted);
						ratio = totalPerm / converted * 100.0;
						dtArrDetail.Rows[row][6] = string.Format("{0:N2}", ratio);
						dtArrDetail.Rows[row][5] = string.Format("{0:N2}", totalPerm);
						value = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 1 + (pass - 1)));
						dtArrDetail.Rows[row][7] = string.Format("{0:N2}", value);
						value = Util.String2Double(Util.GetDtValue(Config.dtpArray, 25, 1 + (1 + (pass - 1) * stageCount1 - 1) * 3));
						dtArrDetail.Rows[row][8] = string.Format("{0:N1}", value);
						// Without a split, column 9 of the total row takes (25, 9 + (pass - 1) *
						// 3) of Config.dtpMain for both passes.
						value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 9 + (pass - 1) * 3));
						dtArrDetail.Rows[row][9] = string.Format("{0:N2}", value);
						dtArrDetail.Rows[row][10] = string.Format("{0:N3}", passMaxBeta);
						dtArrDetail.Rows[row][11] = string.Format("{0:N3}", passMaxIndex);
						dtArrDetail.Rows.Add();
						row = dtArrDetail.Rows.Count - 1;
						// The final row reads column 6 for both passes in this branch.
						value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 6));
						converted = GGlobalFunc.MChangeUnit(0, value, true);
						dtArrDetail.Rows[row][5] = string.Format("{0:N2}", converted);
						value = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 6));
						dtArrDetail.Rows[row][9] = string.Format("{0:N2}", value);
						dtArrDetail.Rows[row - 1][0] = Util.GetMessage("REPORT.RB047");
						dtArrDetail.Rows[row - 1][1] = Util.GetMessage("REPORT.RB047");
						for (col = 0; col <= 4; col++)
						{
							dtArrDetail.Rows[row][col] = Util.GetMessage("REPORT.RB048");
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions end this method only; MPrintPage continues with the rows added after
				// the call.
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Fills dtRD_P4_Water for pass 1 and dtRD_P5_Water for pass 2 with one row per name in
		/// ionNames, and nothing when ion analysis is off. Columns hold units, feed, stage and
		/// permeate values. Four of the source rows are also converted with GConvertIon_Rpt and
		/// summed into the Hardness row.
		/// </summary>
		public static void MWaterQuality_Details(int aintPassCnt)
		{
			int stageCount = 0;
			int row = 0;
			string unit = "";
			double value = 0.0;
			double splitValue = 0.0;
			double splitFlow;
			int pass = 0;
			int stageCount1 = 0;
			int stageCount2 = 0;
			int ion = 0;
			int stage = 0;
			int newRow = 0;
			string text = "";
			bool isHardness = false;
			// hardness[k] is the total for report column k + 1; for example, hardness[1] pairs
			// with column 2 and hardness[2 + stage] with column 3 + stage. Index 0 is never
			// written.
			double[] hardness = new double[23];
			// The report rows follow this order, so row 16 is HCO3, row 19 is pH, row 20 is TDS
			// and row 22 is Hardness; GetWaterRow maps source indexes onto these rows.
			string[] ionNames = new string[23]
			{
				"Na", "K", "NH4", "Ca", "Mg", "Fe", "Ba", "Sr", "Cl", "NO3",
				"SO4", "F", "Br", "PO4", "SiO2", "B", "HCO3", "CO3", "CO2", "pH",
				"TDS", "Tot_Aky", "Hardness"
			};
			DataTable dtWater = new DataTable();
			try
			{
				// Uses the same split test as MProjection_Results, (16, 1) of Config.dtPass. With
				// a split but no ion analysis, nothing is written.
				splitFlow = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 1));
				if (splitFlow != 0.0)
				{
					if (Config.bchkIonAnalysis)
					{
						for (pass = 1; pass <= aintPassCnt; pass++)
						{
							switch (pass)
							{
							case 1:
								stageCount1 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 7));
								stageCount = stageCount1;
								dtWater = Config.dtRD_P4_Water;
								break;
							case 2:
								stageCount2 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 8));
								stageCount = stageCount2;
								dtWater = Config.dtRD_P5_Water;
								// Pass 2 starts its sums from zeros; pass 1 uses the freshly
								// allocated array.
								hardness = Enumerable.Repeat(0.0, 23).ToArray();
								break;
							}
							// Adds the 23 name rows, then writes into them by index. Rows 19 to 22
							// are addressed by number later, so the table needs to be empty on
							// entry.
							for (ion = 0; ion <= 22; ion++)
							{
								text = ionNames[ion];
								dtWater.Rows.Add();
								newRow = dtWater.Rows.Count - 1;
								dtWater.Rows[newRow][0] = text;
							}
							// Source indexes 16, 17, 23, 24 and 26 are skipped, and the remaining
							// ones are placed by GetWaterRow.
							for (ion = 0; ion <= 27; ion++)
							{
								if (ion == 16 || ion == 17 || ion == 23 || ion == 24 || ion == 26)
								{
									continue;
								}
								row = GetWaterRow(ion, row);
								// Indexes 3, 4, 6 and 7 are the Ca, Mg, Ba and Sr rows, the only
								// ones added into the hardness sums.
								isHardness = ion == 3 || ion == 4 || ion == 6 || ion == 7;
								if (ion <= 20)
								{
									// Units come from column 4 of Config.dtIonsP for indexes up to
									// 20; rows 19, 20 and 22 get fixed units after the loop.
									unit = Util.GetDtValue(Config.dtIonsP, ion, 4);
									dtWater.Rows[row][1] = unit;
								}
								for (stage = 1; stage <= stageCount; stage++)
								{
									// Each stage's values come from the third column of its triple
									// in Config.dtpArray, at stage index stage + (pass - 1) *
									// stageCount1. Pass 2 stage 1 with stageCount1 = 2 reads
									// column 3 + 2 * 3 = 9. These values go to column 3 + stage.
									value = Util.String2Double(Util.GetDtValue(Config.dtpArray, ion, 3 + (stage - 1 + (pass - 1) * stageCount1) * 3));
									if (isHardness)
									{
										hardness[2 + stage] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
									}
									dtWater.Rows[row][3 + stage] = string.Format("{0:N1}", value);
									value = Util.String2Double(Util.GetDtValue(Config.dtpArray, ion, 2 + (stage - 1 + (pass - 1) * stageCount1) * 3));
									if (stage == 1)
									{
										// The split stream value for this row is read once, at
										// stage 1, from column 35 of Config.dtpMain.
										splitValue = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 35));
									}
									if (pass == 1)
									{
										if (isHardness)
										{
											hardness[2 + stageCount + stage] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
											if (stage == 1)
											{
												hardness[10 + stage] += GGlobalFunc.GConvertIon_Rpt(splitValue, 2, ion);
												// Slot 11 sums the split stream and slot 12 the
												// stage 1 permeate, matching columns 12 and 13.
												hardness[10 + stage + 1] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
											}
											else
											{
												hardness[11 + stage] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
											}
										}
										// Pass 1 permeate columns: stage 1 puts the split value in
										// column 12 and its own value in column 13, and stage s >
										// 1 uses column 12 + s. The split value is stored as a
										// number without a format string.
										text = string.Format("{0:N2}", value);
										if (stage == 1)
										{
											dtWater.Rows[row][11 + stage] = splitValue;
											dtWater.Rows[row][11 + stage + 1] = text;
										}
										else
										{
											dtWater.Rows[row][12 + stage] = text;
										}
									}
									else
									{
										if (isHardness)
										{
											hardness[10 + stage] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
										}
										// Pass 2 has no split column, so stage s goes straight to
										// column 11 + s.
										dtWater.Rows[row][11 + stage] = string.Format("{0:N2}", value);
									}
								}
								// Column 2 takes column 4 of Config.dtpMain for pass 1 and column
								// 14 for pass 2.
								if (pass == 1)
								{
									value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 4));
								}
								else
								{
									value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 14));
								}
								if (isHardness)
								{
									hardness[1] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
								}
								dtWater.Rows[row][2] = string.Format("{0:N1}", value);
								// Column 21 for pass 1: the TDS row (source 25) shows
								// GEnum.gdSplitFlux, and indexes up to 20 read row ion + 29 of
								// column 9. For 21, 22 and 27 value still holds the number just
								// written to column 2.
								if (pass == 1)
								{
									if (ion == 25)
									{
										value = GEnum.gdSplitFlux;
									}
									else if (ion <= 20)
									{
										value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion + 29, 9));
									}
									if (isHardness)
									{
										hardness[20] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
									}
									dtWater.Rows[row][21] = string.Format("{0:N2}", value);
									value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 8));
									if (isHardness)
									{
										hardness[2] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
									}
									dtWater.Rows[row][3] = string.Format("{0:N1}", value);
								}
								else
								{
									value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 12));
									if (isHardness)
									{
										hardness[19] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
									}
									dtWater.Rows[row][20] = string.Format("{0:N2}", value);
									value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 11));
									if (isHardness)
									{
										hardness[2] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
									}
									dtWater.Rows[row][3] = string.Format("{0:N1}", value);
								}
								// Pass 1 reads column 14 into report column 22, and pass 2 reads
								// column 15 into report column 21.
								value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 14 + (pass - 1)));
								if (isHardness)
								{
									if (pass == 1)
									{
										hardness[21] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
									}
									else
									{
										hardness[20] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
									}
								}
								if (pass == 1)
								{
									dtWater.Rows[row][22] = string.Format("{0:N2}", value);
								}
								else
								{
									dtWater.Rows[row][21] = string.Format("{0:N2}", value);
								}
							}
							// Fixed unit labels for the Hardness, pH and TDS rows by their
							// positions in ionNames.
							dtWater.Rows[22][1] = "as CaCO3";
							dtWater.Rows[19][1] = "-";
							dtWater.Rows[20][1] = "mg/L";
							// Writes hardness[1..Columns.Count - 2] into columns 2..Columns.Count
							// - 1 of the Hardness row. The 23-slot array covers tables of up to 24
							// columns.
							for (ion = 1; ion < dtWater.Columns.Count - 1; ion++)
							{
								dtWater.Rows[22][ion + 1] = string.Format("{0:N2}", hardness[ion]);
							}
						}
					}
				}
				else if (Config.bchkIonAnalysis)
				{
					for (pass = 1; pass <= aintPassCnt; pass++)
					{
						switch (pass)
						{
						case 1:
							stageCount1 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 7));
							stageCount = stageCount1;
							dtWater = Config.dtRD_P4_Water;
							break;
						case 2:
							stageCount2 = int.Parse(Util.GetDtValue(Config.dtpMainRes, 2, 8));
							stageCount = stageCount2;
							dtWater = Config.dtRD_P5_Water;
							hardness = Enumerable.Repeat(0.0, 23).ToArray();
							break;
						}
						for (ion = 0; ion <= 22; ion++)
						{
							text = ionNames[ion];
							dtWater.Rows.Add();
							newRow = dtWater.Rows.Count - 1;
							dtWater.Rows[newRow][0] = text;
						}
						for (ion = 0; ion <= 27; ion++)
						{
							if (ion == 16 || ion == 17 || ion == 23 || ion == 24 || ion == 26)
							{
								continue;
							}
							row = GetWaterRow(ion, row);
							isHardness = ion == 3 || ion == 4 || ion == 6 || ion == 7;
							if (ion <= 20)
							{
								unit = Util.GetDtValue(Config.dtIonsP, ion, 4);
								dtWater.Rows[row][1] = unit;
							}
							for (stage = 1; stage <= stageCount; stage++)
							{
								value = Util.String2Double(Util.GetDtValue(Config.dtpArray, ion, 3 + (stage - 1 + (pass - 1) * stageCount1) * 3));
								if (isHardness)
								{
									hardness[2 + stage] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
								}
								dtWater.Rows[row][3 + stage] = string.Format("{0:N1}", value);
								value = Util.String2Double(Util.GetDtValue(Config.dtpArray, ion, 2 + (stage - 1 + (pass - 1) * stageCount1) * 3));
								if (pass == 1)
								{
									if (isHardness)
									{
										if (stage == 1)
										{
											hardness[10 + stage] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
										}
										else
										{
											hardness[11 + stage] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
										}
									}
									text = string.Format("{0:N2}", value);
									if (stage == 1)
									{
										dtWater.Rows[row][11 + stage] = text;
									}
									else
									{
										dtWater.Rows[row][12 + stage] = text;
									}
								}
								else
								{
									if (isHardness)
									{
										hardness[10 + stage] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
									}
									dtWater.Rows[row][11 + stage] = string.Format("{0:N2}", value);
								}
							}
							if (pass == 1)
							{
								value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 4));
							}
							else
							{
								value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 14));
							}
							if (isHardness)
							{
								hardness[1] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
							}
							dtWater.Rows[row][2] = string.Format("{0:N1}", value);
							if (pass == 1)
							{
								value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 9));
								if (isHardness)
								{
									hardness[20] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
								}
								dtWater.Rows[row][21] = string.Format("{0:N2}", value);
								value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 8));
								if (isHardness)
								{
									hardness[2] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
								}
								dtWater.Rows[row][3] = string.Format("{0:N1}", value);
							}
							else
							{
								value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 12));
								if (isHardness)
								{
									hardness[19] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
								}
								dtWater.Rows[row][20] = string.Format("{0:N2}", value);
								value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 11));
								if (isHardness)
								{
									hardness[2] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
								}
								dtWater.Rows[row][3] = string.Format("{0:N1}", value);
							}
							value = Util.String2Double(Util.GetDtValue(Config.dtpMain, ion, 14 + (pass - 1)));
							if (isHardness)
							{
								if (pass == 1)
								{
									hardness[21] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
								}
								else
								{
									hardness[20] += GGlobalFunc.GConvertIon_Rpt(value, 2, ion);
								}
							}
							if (pass == 1)
							{
								dtWater.Rows[row][22] = string.Format("{0:N2}", value);
							}
							else
							{
								dtWater.Rows[row][21] = string.Format("{0:N2}", value);
							}
						}
						dtWater.Rows[22][1] = "as CaCO3";
						dtWater.Rows[19][1] = "-";
						dtWater.Rows[20][1] = "mg/L";
						for (ion = 1; ion < dtWater.Columns.Count - 1; ion++)
						{
							dtWater.Rows[22][ion + 1] = string.Format("{0:N2}", hardness[ion]);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A failure here is shown and the caller goes on with the scaling section.
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Maps a source index to its report row: 0..15 unchanged, 18→16 (HCO3), 19→17 (CO3), 20→18
		/// (CO2), 21→21, 22→22, 25→20 (TDS), 27→19 (pH).
		/// </summary>
		private static int GetWaterRow(int ion, int currentRow)
		{
			if (ion <= 15)
			{
				return ion;
			}
			switch (ion)
			{
			case 18:
				return 16;
			case 19:
				return 17;
			case 20:
				return 18;
			case 21:
				return 21;
			case 22:
				return 22;
			case 25:
				return 20;
			case 27:
				return 19;
			// Both callers skip every index that would reach this case before calling, so the
			// current row comes back only for other inputs.
			default:
				return currentRow;
			}
		}

		/// <summary>
		/// Control.DrawToBitmap for the report picture. Mono's DrawToBitmap paints the control alone,
		/// without its children, and the flow diagram is made of child labels and pictures; under
		/// Mono the control and its children are therefore painted here one by one.
		/// </summary>
		public static void DrawToBitmap(Control ctl, Bitmap bm, Rectangle target)
		{
			// Mono.Runtime is a type present only under Mono, so a null result means the
			// framework's own DrawToBitmap is used unchanged.
			if (Type.GetType("Mono.Runtime") == null)
			{
				ctl.DrawToBitmap(bm, target);
				return;
			}
			using (Graphics g = Graphics.FromImage(bm))
			{
				// Clipping to target and moving the origin to its corner lets PaintTree draw in
				// control coordinates starting at (0, 0).
				g.SetClip(target);
				g.TranslateTransform(target.X, target.Y);
				PaintTree(ctl, g);
			}
		}

		/// <summary>
		/// Control.OnPaintBackground and Control.OnPaint are protected, so they are found by
		/// reflection once and invoked on each control in the tree.
		/// </summary>
		private static readonly MethodInfo miOnPaintBackground = typeof(Control).GetMethod("OnPaintBackground", BindingFlags.Instance | BindingFlags.NonPublic);

		private static readonly MethodInfo miOnPaint = typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic);

		// Mono keeps a control's own Visible flag in this field (Visible is false for every child of a hidden panel).
		private static readonly FieldInfo fiIsVisible = typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>
		/// Paints one control and then its visible children, recursing depth-first. Each child is
		/// drawn after its parent, so it covers the parent's painting, and children are drawn back
		/// to front.
		/// </summary>
		private static void PaintTree(Control ctl, Graphics g)
		{
			// The saved state is restored at the end, so the clip and border shift applied here do
			// not leak into sibling controls.
			GraphicsState state = g.Save();
			// Clips to the control's own bounds, so nothing drawn for it or its children spills
			// outside.
			g.IntersectClip(new Rectangle(0, 0, ctl.Width, ctl.Height));
			// The border is not part of the client area that OnPaint draws in.
			int border = Math.Max(0, (ctl.Width - ctl.ClientSize.Width) / 2);
			// Border width is half the difference between outer and client width; a 102-pixel
			// control with a 100-pixel client area gets a 1-pixel black frame, and drawing moves
			// in by 1 pixel.
			if (border > 0)
			{
				ControlPaint.DrawBorder(g, new Rectangle(0, 0, ctl.Width, ctl.Height), Color.Black, ButtonBorderStyle.Solid);
				g.TranslateTransform(border, border);
			}
			// Background is invoked before foreground, as in normal painting, with a clip
			// rectangle the size of the client area.
			using (PaintEventArgs e = new PaintEventArgs(g, new Rectangle(Point.Empty, ctl.ClientSize)))
			{
				miOnPaintBackground.Invoke(ctl, new object[] { e });
				miOnPaint.Invoke(ctl, new object[] { e });
			}
			// The last control in the collection is at the back, so it is painted first.
			for (int i = ctl.Controls.Count - 1; i >= 0; i--)
			{
				Control child = ctl.Controls[i];
				// Under .NET the field is absent and fiIsVisible is null, so the public Visible
				// property decides instead.
				if (!(fiIsVisible != null ? (bool)fiIsVisible.GetValue(child) : child.Visible)) continue;
				GraphicsState childState = g.Save();
				// Child positions are relative to the parent's client area, which is where the
				// origin sits after the border shift.
				g.TranslateTransform(child.Left, child.Top);
				PaintTree(child, g);
				g.Restore(childState);
			}
			// Restores the graphics state saved at entry, undoing this control's clip and
			// translations before the caller moves on.
			g.Restore(state);
		}
	}
}
