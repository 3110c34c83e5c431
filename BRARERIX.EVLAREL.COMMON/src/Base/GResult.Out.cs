using System;
using System.Collections.Generic;
using System.Data;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Output side of the projection engine: writes the computed streams into the working arrays
    /// and the result tables in the rows and columns their readers (GDraw, GPrint, frmResult, GCost) use.
    /// </summary>
    public static partial class GResult
    {
        private static readonly string[] sRowLabel = new string[]
        {
            "Na", "K", "NH4", "Ca", "Mg", "Fe", "Ba", "Sr", "Cl", "NO3", "SO4", "F", "Br", "PO4", "SiO2", "B", "BOH4", "BOH3",
            "HCO3", "CO3", "CO2", "Tot_Aky", "Hardness", "Pressure", "Flow", "TDS", "Temperature", "pH", "Osmotic Pressure"
        };
        private static Elem sOsmElem;    // element whose φ values give the osmotic pressure row of the written streams

        #region 배열/테이블 공통
        private static void SetM(int aintRow, int aintCol, double adVal)
        {
            SetArr(sArrMain, aintRow, aintCol, adVal.ToString());
        }

        private static void SetR(int aintRow, int aintCol, string astrVal)
        {
            SetArr(sArrMainRes, aintRow, aintCol, astrVal);
        }

        private static void SetArr(string[,] aArr, int aintRow, int aintCol, string astrVal)
        {
            if (aArr == null) return;
            if (aintRow < 0 || aintCol < 0 || aintRow >= aArr.GetLength(0) || aintCol >= aArr.GetLength(1)) return;
            aArr[aintRow, aintCol] = astrVal;
        }

        /// <summary>Zeroes every value cell (column 0 keeps its label).</summary>
        private static void ClearArr(string[,] aArr)
        {
            if (aArr == null) return;
            for (int i = 0; i < aArr.GetLength(0); i++)
                for (int j = 1; j < aArr.GetLength(1); j++) aArr[i, j] = "0";
        }

        /// <summary>Writes a stream into a dtpMain column: ions, alkalinity, hardness, P, Q, TDS, T, pH, osmotic pressure.</summary>
        private static void PutMain(int aintCol, Stream s)
        {
            if (s == null) return;
            double[] v = StreamRows(s);
            for (int i = 0; i < v.Length; i++) SetM(i, aintCol, v[i]);
        }

        private static double[] StreamRows(Stream s)
        {
            double[] v = new double[R_OSM + 1];
            for (int i = 0; i < NION; i++) v[i] = s.C[i];
            v[R_ALK] = s.C[18] * 50.0 / 61.0 + s.C[19] * 50.0 / 30.0;
            v[R_HARD] = s.C[3] * 50.0 / 20.04 + s.C[4] * 50.0 / 12.15 + s.C[6] * 50.0 / 68.67 + s.C[7] * 50.0 / 43.81;
            v[R_P] = s.P;
            v[R_Q] = s.Q;
            v[R_TDS] = s.TDS;
            v[R_T] = s.T;
            v[R_PH] = s.pH;
            v[R_OSM] = sOsmElem != null ? Osmotic(s, sOsmElem) : 0;
            return v;
        }

        private static string[,] TableToArr(DataTable dt, string[,] aOld)
        {
            if (dt == null) return aOld;
            int r = dt.Rows.Count, c = dt.Columns.Count;
            if (aOld != null) { r = Math.Max(r, aOld.GetLength(0)); c = Math.Max(c, aOld.GetLength(1)); }
            string[,] arr = new string[r, c];
            for (int i = 0; i < r; i++)
                for (int j = 0; j < c; j++)
                    arr[i, j] = (i < dt.Rows.Count && j < dt.Columns.Count) ? Util.GetDtValue(dt, i, j) : "0";
            return arr;
        }

        private static void ArrToTable(string[,] aArr, DataTable dt)
        {
            if (aArr == null || dt == null) return;
            int r = Math.Min(aArr.GetLength(0), dt.Rows.Count), c = Math.Min(aArr.GetLength(1), dt.Columns.Count);
            for (int i = 0; i < r; i++)
                for (int j = 1; j < c; j++)
                    dt.Rows[i][j] = aArr[i, j];
        }

        /// <summary>Copies the working arrays into their tables (gArrMain → dtpMain, gArrMainRes → dtpMainRes, gArrLesSCRes → dtLesSCRes).</summary>
        public static void MCopyArrays()
        {
            ArrToTable(Config.gArrMain, Config.dtpMain);
            ArrToTable(Config.gArrMainRes, Config.dtpMainRes);
            ArrToTable(Config.gArrLesSCRes, Config.dtLesSCRes);
        }

        /// <summary>
        /// Rebuilds a result table in place with the Comm.Prod_GDsInit layout of aintCols columns, padded with
        /// unnamed columns up to aintMinCols, and anRows labelled rows.
        /// </summary>
        private static void Rebuild(DataTable dt, int aintCols, bool ablnFPC, string[] aLabels, int anRows, int aintMinCols = 0)
        {
            if (dt == null) return;
            dt.Clear();
            dt.Columns.Clear();
            dt.PrimaryKey = null;
            Comm.Prod_GDsInit(dt, aintCols, ablnFPC);
            for (int j = dt.Columns.Count; j <= aintMinCols; j++) dt.Columns.Add("COLUMN" + j.ToString(), typeof(string));
            for (int i = 0; i < anRows; i++)
            {
                DataRow row = dt.NewRow();
                row[0] = aLabels != null && i < aLabels.Length ? aLabels[i] : i.ToString();
                for (int j = 1; j < dt.Columns.Count; j++) row[j] = "0";
                dt.Rows.Add(row);
            }
        }

        private static void SetT(DataTable dt, int aintRow, int aintCol, object aVal)
        {
            if (dt == null || aintRow < 0 || aintCol < 0 || aintRow >= dt.Rows.Count || aintCol >= dt.Columns.Count) return;
            dt.Rows[aintRow][aintCol] = aVal == null ? "" : aVal.ToString();
        }

        private static void PutStream(DataTable dt, int aintCol, Stream s, double adNdp)
        {
            double[] v = StreamRows(s);
            for (int i = 0; i < v.Length; i++) SetT(dt, i, aintCol, v[i]);
            SetT(dt, R_NDP, aintCol, adNdp);
        }
        #endregion

        #region stage / vessel / element tables
        private static void WriteDetail(List<Stage> aStages)
        {
            int nSt = aStages.Count, nEl = 0;
            foreach (Stage s in aStages) nEl += s.Elems.Count;

            string[] lbl = new string[NROW];
            for (int i = 0; i < NROW; i++) lbl[i] = i < sRowLabel.Length ? sRowLabel[i] : "";
            lbl[R_NDP] = "NDP";

            // stage columns named 1_1FEED ... as the batch export looks them up, 16 stages wide as Config.SetdtpArray
            // (the split view reads column 9)
            Rebuild(Config.dtpArray, nSt * 3, true, lbl, NROW, 48);
            Rebuild(Config.dtpVessel, nSt * 3, true, lbl, NROW);
            Rebuild(Config.dtpElement, Math.Max(nEl, 1) * 3, true, lbl, NROW);
            Rebuild(Config.dtpArrayRes, nSt, false, new string[] { "Pass", "Stage", "Vessels", "Elements per PV", "Recovery(%)", "Average Flux(gfd)", "Vessel Index", "Average NDP(psi)", "Pressure Drop(psi)" }, 9);
            Rebuild(Config.dtpVesselRes, nSt, false, new string[] { "Pass", "Stage", "Elements", "Feed Flow(gpm)", "Permeate Flow(gpm)", "Concentrate Flow(gpm)", "Pressure Drop(psi)", "Max Beta", "First Element" }, 9);
            Rebuild(Config.dtpElementRes, Math.Max(nEl, 1), false, new string[] { "Pass", "Stage", "Element", "Flux(gfd)", "NDP(psi)", "Beta", "Model", "Recovery(%)", "Permeate TDS", "Feed Osmotic(psi)", "Permeate Osmotic(psi)" }, 11);

            int e0 = 0;
            for (int k = 0; k < nSt; k++)
            {
                Stage s = aStages[k];
                int c = k * 3 + 1;
                double ndpAvg = 0, fluxSum = 0, maxBeta = 0;
                sOsmElem = s.Elems[0];
                foreach (ElemRes er in s.Res) { ndpAvg += er.Ndp; fluxSum += er.Flux; maxBeta = Math.Max(maxBeta, er.Beta); }
                if (s.Res.Count > 0) ndpAvg /= s.Res.Count;
                PutStream(Config.dtpArray, c, s.F, ndpAvg);
                PutStream(Config.dtpArray, c + 1, s.Pm, ndpAvg);
                PutStream(Config.dtpArray, c + 2, s.Cc, ndpAvg);
                PutStream(Config.dtpVessel, c, s.F.Part(s.F.Q / s.Vessels), ndpAvg);
                PutStream(Config.dtpVessel, c + 1, s.Pm.Part(s.Pm.Q / s.Vessels), ndpAvg);
                PutStream(Config.dtpVessel, c + 2, s.Cc.Part(s.Cc.Q / s.Vessels), ndpAvg);

                double area = 0;
                foreach (Elem el in s.Elems) area += el.S;
                double avgFlux = area > 0 ? s.Pm.Q / s.Vessels * 1440.0 / area : 0;
                int col = k + 1;
                SetT(Config.dtpArrayRes, 0, col, s.Pass);
                SetT(Config.dtpArrayRes, 1, col, s.No);
                SetT(Config.dtpArrayRes, 2, col, s.Vessels);
                SetT(Config.dtpArrayRes, 3, col, s.Elems.Count);
                SetT(Config.dtpArrayRes, 4, col, s.F.Q > 0 ? s.Pm.Q / s.F.Q * 100.0 : 0);
                SetT(Config.dtpArrayRes, 5, col, avgFlux);
                SetT(Config.dtpArrayRes, 6, col, col);
                SetT(Config.dtpArrayRes, 7, col, ndpAvg);
                SetT(Config.dtpArrayRes, 8, col, s.F.P - s.Cc.P);

                SetT(Config.dtpVesselRes, 0, col, s.Pass);
                SetT(Config.dtpVesselRes, 1, col, s.No);
                SetT(Config.dtpVesselRes, 2, col, s.Elems.Count);
                SetT(Config.dtpVesselRes, 3, col, s.F.Q / s.Vessels);
                SetT(Config.dtpVesselRes, 4, col, s.Pm.Q / s.Vessels);
                SetT(Config.dtpVesselRes, 5, col, s.Cc.Q / s.Vessels);
                SetT(Config.dtpVesselRes, 6, col, s.F.P - s.Cc.P);
                SetT(Config.dtpVesselRes, 7, col, maxBeta);
                SetT(Config.dtpVesselRes, 8, col, e0 + 1);

                for (int x = 0; x < s.Res.Count; x++)
                {
                    ElemRes er = s.Res[x];
                    int ge = e0 + x + 1;
                    int ce = (ge - 1) * 3 + 1;
                    PutStream(Config.dtpElement, ce, er.F, er.Ndp);
                    PutStream(Config.dtpElement, ce + 1, er.Pm, er.Ndp);
                    PutStream(Config.dtpElement, ce + 2, er.Cc, er.Ndp);
                    SetT(Config.dtpElementRes, 0, ge, s.Pass);
                    SetT(Config.dtpElementRes, 1, ge, s.No);
                    SetT(Config.dtpElementRes, 2, ge, x + 1);
                    SetT(Config.dtpElementRes, 3, ge, er.Flux);
                    SetT(Config.dtpElementRes, 4, ge, er.Ndp);
                    SetT(Config.dtpElementRes, 5, ge, er.Beta);
                    SetT(Config.dtpElementRes, 6, ge, er.E.Model);
                    SetT(Config.dtpElementRes, 7, ge, er.Rec * 100.0);
                    SetT(Config.dtpElementRes, 8, ge, er.Pm.TDS);
                    SetT(Config.dtpElementRes, 9, ge, er.PiF);
                    SetT(Config.dtpElementRes, 10, ge, er.PiC);
                }
                e0 += s.Elems.Count;
            }
        }

        /// <summary>
        /// The whole permeate of pass-1 stage 1, split included, where GDraw.MResIonSet's split view reads it: dtpArray
        /// column 9, rows 25-37 the stream rows 13-25 (PO4 ... TDS), rows 38-39 the rows 13-14 again (the view puts
        /// them in the same cells). Column 9 is a stage's concentrate from the third stage on, which keeps it.
        /// </summary>
        private static void PutSplitView(Stream aPerm, int anStages)
        {
            if (anStages * 3 >= 9) return;
            double[] v = StreamRows(aPerm);
            for (int i = 0; i <= 14; i++) SetT(Config.dtpArray, 25 + i, 9, v[i < 13 ? 13 + i : i]);
        }
        #endregion

        #region dtpMain system streams
        /// <summary>
        /// dtpMain cells read as system streams: column 5 the feed water (batch export, a saved Feed profile);
        /// the pressure row of PASS1_INFOFEED (4) and PASS2_INFOFEED (14) the pass feed pressure (pump energy in
        /// GCost, the pass "Feed" row); temperature and pH of column 7 the pass-1 concentrate's (a saved
        /// Concentrate profile).
        /// </summary>
        private static void WriteSystem(PassRes p1, PassRes p2, Stream aFeed)
        {
            sOsmElem = p1.Stages[0].Elems[0];
            PutMain(S_FEED, aFeed);
            SetM(R_P, S_RAW, p1.FeedP);
            if (p2 != null) SetM(R_P, S_P1NET, p2.FeedP);
            SetM(R_T, S_P1RECYCLE, p1.Cc.T);
            SetM(R_PH, S_P1RECYCLE, p1.Cc.pH);
        }
        #endregion

        #region dtpMainRes
        /// <summary>
        /// dtpMainRes: column 1 (SYSM_VALUE) system values, column 7 pass 1, column 8 pass 2.
        /// Rows: 0 recovery (fraction, 4 decimals: the report prints it × 100 as it stands), 1 pass count (col 1),
        /// 2 stage count, 3/4 blending source/target (pass numbers, 0 the raw feed), 5 feed pressure, 6 average NDP, 7 blending flow, 8 permeate
        /// flow, 9 feed flow, 10 concentrate flow, 11 average flux (gfd), 12 pressure drop, 13-19 concentrate LSI,
        /// S&DSI, CaSO4 %, BaSO4 %, SrSO4 %, CaF2 %, SiO2 % (2 decimals, shown as they stand), 20 average NDP
        /// and 21 concentrate pressure (the report's pass rows), 24 split flow (col 7).
        /// </summary>
        private static void WriteMainRes(PassRes p1, PassRes p2, int aintPass, double adBlend1, double adBlend2, double adSplit, Stream aRaw, Stream aProduct)
        {
            if (sArrMainRes != null)
            {
                for (int i = 0; i < sArrMainRes.GetLength(0); i++)
                    foreach (int j in new int[] { 1, 3, 5, 7, 8 }) SetR(i, j, "0");
            }
            double rawQ = Util.String2Double(sArrMain != null && S_RAW < sArrMain.GetLength(1) ? sArrMain[R_Q, S_RAW] : "0");
            SetR(0, 1, Math.Round(rawQ > 0 ? aProduct.Q / rawQ : 0, 4).ToString());
            SetR(1, 1, aintPass.ToString());
            SetR(2, 1, (p1.Stages.Count + (p2 != null ? p2.Stages.Count : 0)).ToString());
            SetR(3, 1, rawQ.ToString());
            SetR(4, 1, aProduct.Q.ToString());
            SetR(5, 1, aProduct.TDS.ToString());
            foreach (PassRes p in new PassRes[] { p1, p2 })
            {
                if (p == null) continue;
                int c = 6 + p.Pass;
                double area = 0, ndp = 0, dp = 0; int ne = 0;
                foreach (Stage s in p.Stages)
                {
                    foreach (Elem e in s.Elems) area += e.S * s.Vessels;
                    foreach (ElemRes er in s.Res) { ndp += er.Ndp; ne++; }
                    dp += s.F.P - s.Cc.P;
                }
                SetR(0, c, Math.Round(p.F.Q > 0 ? p.Pm.Q / p.F.Q : 0, 4).ToString());
                SetR(2, c, p.Stages.Count.ToString());
                double blend = p.Pass == 1 ? adBlend1 : adBlend2;
                if (blend > 0)
                {
                    SetR(3, c, (p.Pass - 1).ToString());   // the bypass from ahead of pass p (0 the raw feed) to pass p's permeate
                    SetR(4, c, p.Pass.ToString());
                    SetR(7, c, blend.ToString());
                }
                SetR(5, c, p.FeedP.ToString());
                SetR(6, c, (ne > 0 ? ndp / ne : 0).ToString());
                SetR(8, c, p.Pm.Q.ToString());
                SetR(9, c, p.F.Q.ToString());
                SetR(10, c, p.Cc.Q.ToString());
                SetR(11, c, (area > 0 ? p.Pm.Q * 1440.0 / area : 0).ToString());
                SetR(12, c, dp.ToString());
                SetR(20, c, (ne > 0 ? ndp / ne : 0).ToString());
                SetR(21, c, p.Cc.P.ToString());
                if (p.Pass == 1 && adSplit > 0) SetR(24, c, adSplit.ToString());
            }
        }
        #endregion

        #region scaling
        /// <summary>
        /// Scaling of raw feed, pass feed and pass concentrate into gArrLesSCRes (rows as dtScale: pH, LSI, S&amp;DSI,
        /// I/S, TDS, HCO3, CO3, CO2, CaSO4 %, BaSO4 %, SrSO4 %, CaF2 %, SiO2 %; columns 1-3 pass 1, 4-6 pass 2)
        /// and the concentrate indices into dtpMainRes rows 13-19.
        /// </summary>
        private static void WriteScale(PassRes p1, PassRes p2, Stream aRaw)
        {
            ClearArr(sArrLesSC);
            foreach (PassRes p in new PassRes[] { p1, p2 })
            {
                if (p == null) continue;
                Stream[] ss = new Stream[] { p.Pass == 1 ? aRaw : p.F, p.F, p.Cc };
                for (int k = 0; k < 3; k++)
                {
                    double[] v = ScaleOf(ss[k]);
                    for (int r = 0; r < v.Length; r++) SetArr(sArrLesSC, r, 1 + k + (p.Pass - 1) * 3, v[r].ToString());
                    if (k == 2)
                    {
                        int c = 6 + p.Pass;
                        SetR(13, c, Math.Round(v[1], 2).ToString()); SetR(14, c, Math.Round(v[2], 2).ToString());
                        for (int r = 8; r <= 12; r++) SetR(r + 7, c, Math.Round(v[r], 2).ToString());
                    }
                }
            }
        }

        private static double[] ScaleOf(Stream s)
        {
            double[] v = new double[13];
            try
            {
                string[,] arr = ToArr(s.C);
                double tk = s.T + 273.15;
                double[] isv = GCalcIon.Prod_GCalcIS(1, s.T, 1, true, true, arr);
                double dIS = Math.Max(0, isv[0]);
                double[] lsi = GCalcIon.Prod_GCalcLSI_Stiff(dIS, s.pH, tk, s.C[19], 1, false, true, arr);
                v[0] = s.pH; v[1] = lsi[0]; v[2] = lsi[1]; v[3] = dIS; v[4] = s.TDS;
                v[5] = s.C[18]; v[6] = s.C[19]; v[7] = s.C[20];
                v[8] = GCalcIon.Prod_GCalcCaSO4(dIS, 1, 0, true, arr) * 100;
                v[9] = GCalcIon.Prod_GCalcBaSO4(dIS, 1, 0, true, arr) * 100;
                v[10] = GCalcIon.Prod_GCalcSrSO4(dIS, 1, 0, true, arr) * 100;
                v[11] = GCalcIon.Prod_GCalcCaF2(dIS, 1, true, arr) * 100;
                v[12] = GCalcIon.Prod_GCalcSiO2(s.pH, s.T, 1, false, 0, true, arr) * 100;
                for (int i = 0; i < v.Length; i++) if (double.IsNaN(v[i]) || double.IsInfinity(v[i])) v[i] = 0;
            }
            catch (Exception) { }
            return v;
        }
        #endregion

        #region energy (pumps and ERD)
        /// <summary>
        /// Pump energy per m3 of product (kWh/m3) per pass into dtERD (row 0 the power the pumps draw,
        /// row 1 the specific energy net of the energy recovery device; COLUMN0 pass 1, COLUMN1 pass 2,
        /// COLUMN2 total). Efficiencies come from Config.dPXE (pressure exchanger), dTE (turbocharger),
        /// dBPE (pump), dBME (motor) when set.
        /// </summary>
        private static void WriteEnergy(PassRes p1, PassRes p2, Stream aProduct)
        {
            double[] kw = new double[2], net = new double[2];
            // hydraulic power (kW) per gpm and psi, as the cost part counts it: 0.163 kW per m3/min and m of head, 10 m per bar
            double k = 0.163 * Funcdef.gdblm3Hr / 60 * 10 * Funcdef.gdblBar / 14.22335;
            foreach (PassRes p in new PassRes[] { p1, p2 })
            {
                if (p == null) continue;
                double effP = Eff(Config.dBPE, 0.8) * Eff(Config.dBME, 0.95);
                double power = p.F.Q * p.FeedP * k, erd = 0;
                DataTable dtE = p.Pass == 1 ? Config.dtP1ERD : Config.dtP2ERD;
                bool bTC = Util.GetDtValue(dtE, 0, "COLUMN0").Trim().ToUpper() == "TRUE";
                bool bPX = Util.GetDtValue(dtE, 1, "COLUMN0").Trim().ToUpper() == "TRUE";
                if (Config.bchkERD && (bTC || bPX))
                {
                    double conc = p.Cc.Q * Math.Max(0, p.Cc.P);
                    if (bPX) erd = conc * Eff(Config.dPXE, 0.95) * k;
                    else erd = conc * Eff(Config.dTE, 0.75) * k;
                }
                foreach (Stage s in p.Stages) if (s.No > 1 && s.Boost > 0) power += s.F.Q * s.Boost * k;
                kw[p.Pass - 1] = power / effP;
                net[p.Pass - 1] = Math.Max(0, power - erd) / effP;
            }
            double m3h = aProduct.Q * 0.2271;
            double[][] vals = new double[][] { new double[] { kw[0], kw[1], kw[0] + kw[1] }, new double[] { net[0], net[1], net[0] + net[1] } };
            for (int c = 0; c < 3; c++)
            {
                string col = "COLUMN" + c.ToString();
                if (Config.dtERD == null || !Config.dtERD.Columns.Contains(col)) continue;
                for (int r = 0; r < 2 && r < Config.dtERD.Rows.Count; r++)
                    Config.dtERD.Rows[r][col] = Math.Round(m3h > 0 ? vals[r][c] / m3h : 0, 3).ToString();
            }
        }

        private static double Eff(double adVal, double adDefault)
        {
            if (adVal <= 0) return adDefault;
            return adVal > 1 ? adVal / 100.0 : adVal;
        }
        #endregion
    }
}
