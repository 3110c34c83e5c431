using System;
using System.Collections.Generic;
using System.Data;
using BRARERIX.EVLAREL.COMMON.Controls;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Projection engine: element-by-element calculation of pass 1 and pass 2.
    /// Internal units are those of the working tables: flow gpm, pressure psi, flux gfd,
    /// concentration mg/l, temperature °C. Results go into gArrMain / gArrMainRes / gArrLesSCRes
    /// (copied to dtpMain / dtpMainRes / dtLesSCRes by GGlobalFunc.MViewGridSet) and straight into
    /// dtpArray, dtpVessel, dtpElement, dtpArrayRes, dtpVesselRes, dtpElementRes and dtERD.
    /// </summary>
    public static partial class GResult
    {
        public static NumericUpDownWitoutButtons num2ndChemDoRate, numPostChemDoRate;

        #region 상수 (stream table rows / dtpMain columns)
        public const int NION = 21;          // rows 0-20: ions in dtIons order
        public const int R_ALK = 21;         // total alkalinity as CaCO3
        public const int R_HARD = 22;        // hardness as CaCO3
        public const int R_P = 23;           // pressure (psi)
        public const int R_Q = 24;           // flow (gpm)
        public const int R_TDS = 25;         // TDS (mg/l)
        public const int R_T = 26;           // temperature (°C)
        public const int R_PH = 27;          // pH
        public const int R_OSM = 28;         // osmotic pressure (psi)
        public const int R_MIX = 29;         // rows 29-49: ions of the blended (split) permeate, dtpMain column 9 only
        public const int R_NDP = 50;         // net driving pressure (psi), element/array tables
        public const int NROW = 51;

        // dtpMain stream columns (positions of the flow diagram)
        public const int S_RAW = 4;          // raw feed (incl. blending); pressure row: pass-1 feed pressure
        public const int S_FEED = 5;         // feed water
        public const int S_PRODUCT = 6;      // system product (last pass)
        public const int S_P1RECYCLE = 7;    // pass-1 concentrate recycled to the pass-1 feed (T and pH: the concentrate's)
        public const int S_P1FEED = 8;       // pass-1 feed after the high-pressure pump  (pass p: 8+(p-1)*3)
        public const int S_P1PERM = 9;       // pass-1 permeate                            (9+(p-1)*3)
        public const int S_P1CONC = 10;      // pass-1 concentrate leaving the system      (10+(p-1)*3)
        public const int S_P2FEED = 11;
        public const int S_P2PERM = 12;
        public const int S_P2CONC = 13;
        public const int S_P1NET = 14;       // pass-1 permeate going forward (to pass 2 / product); pressure row: pass-2 feed pressure
        public const int S_P2NET = 15;       // pass-2 permeate going forward
        public const int S_P2RETURN = 16;    // pass-2 concentrate returned to the pass-1 feed
        public const int S_P1PROD = 17;      // pass-1 product (permeate + blending)
        public const int S_P2PROD = 18;      // pass-2 product (permeate + blending)
        public const int S_P1BLEND = 19;     // raw feed bypassing pass 1
        public const int S_P2BLEND = 20;     // pass-1 permeate bypassing pass 2
        public const int S_SPLIT = 35;       // split (front) permeate of pass-1 stage 1
        public const int S_P1LPFEED = 36;    // pass-1 feed before the pump (raw + returns)
        #endregion

        #region 내부 자료형
        private class Stream
        {
            public double Q, P, T = 25, pH = 7;
            public double[] C = new double[NION];
            public Stream Copy() { Stream s = (Stream)MemberwiseClone(); s.C = (double[])C.Clone(); return s; }
            public double TDS
            {
                get
                {
                    double d = 0;
                    for (int i = 0; i < NION; i++)
                        if (i != 16 && i != 17 && i != 20) d += C[i];   // boron species and CO2 not counted
                    return d;
                }
            }
            public static Stream Mix(Stream a, Stream b)
            {
                Stream s = a.Copy();
                double q = a.Q + b.Q;
                s.Q = q;
                if (q <= 0) return s;
                for (int i = 0; i < NION; i++) s.C[i] = (a.Q * a.C[i] + b.Q * b.C[i]) / q;
                s.T = (a.Q * a.T + b.Q * b.T) / q;
                s.P = Math.Min(a.Q > 0 ? a.P : b.P, b.Q > 0 ? b.P : a.P);
                s.pH = StreamPH(s, (a.Q * a.pH + b.Q * b.pH) / q);
                return s;
            }
            public Stream Part(double q) { Stream s = Copy(); s.Q = q; return s; }
        }

        private class Elem
        {
            public string Model = "";
            public int iMW;
            public bool NF;
            public double PhiMono = 1, PhiDiv = 1;
            public double S, A0, y, a, b, B0, y1, a1, y2, a2, b2, C, Theta, DpCoef, DpAlpha, U, RefP;
            public double[] Bi = new double[NION];
        }

        private class ElemRes
        {
            public Stream F, Pm, Cc;
            public double Ndp, Flux, Beta, PiF, PiC, Rec;
            public Elem E;
        }

        private class Stage
        {
            public int Pass, No, Vessels, Global;
            public double Boost, BackP, PipeLoss;
            public List<Elem> Elems = new List<Elem>();
            // results (whole stage; element results per vessel)
            public Stream F, Pm, Cc;
            public List<ElemRes> Res = new List<ElemRes>();
        }

        private class PassRes
        {
            public int Pass;
            public List<Stage> Stages = new List<Stage>();
            public Stream F, Pm, Cc;
            public double Target, FeedP;
            public bool Converged = true;
        }
        #endregion

        #region 상태
        private static double sdTemp = 25;
        private static double sdFD = 0, sdSPI = 0, sdAge = 0;
        private static string[,] sArrMain, sArrMainRes, sArrLesSC;
        private static double[] sMW = new double[NION], sZ = new double[NION];
        #endregion

        #region Entry points
        /// <summary>
        /// Resets the engine state before a run (the arguments are not used; they are set to 0).
        /// </summary>
        public static void Prod_MFeedIonReSet(int aintPass, int aintArr)
        {
            aintPass = 0; aintArr = 0;
            GEnum.gdSplitFlux = 0;
            sArrMain = null; sArrMainRes = null; sArrLesSC = null;
        }

        /// <summary>Same reset for the table-based (debug) run.</summary>
        public static void MFeedIonReSet(int aintPass, int aintArr)
        {
            Prod_MFeedIonReSet(aintPass, aintArr);
        }

        /// <summary>Runs the calculation on the working arrays (gArr*). Returns the messages of the run.</summary>
        public static string[] Prod_MResult()
        {
            return MRun(true);
        }

        /// <summary>Runs the calculation on the DataTables (debug path): the working arrays are loaded from them first.</summary>
        public static string[] MResult()
        {
            Config.gArrMain = TableToArr(Config.dtpMain, Config.gArrMain);
            Config.gArrMainRes = TableToArr(Config.dtpMainRes, Config.gArrMainRes);
            Config.gArrLesSCRes = TableToArr(Config.dtLesSCRes, Config.gArrLesSCRes);
            return MRun(false);
        }
        #endregion

        private static string[] MRun(bool ablnProd)
        {
            List<string> lstMsg = new List<string>();
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            try
            {
                sArrMain = Config.gArrMain;
                sArrMainRes = Config.gArrMainRes;
                sArrLesSC = Config.gArrLesSCRes;
                LoadIonInfo();

                #region 입력
                Stream raw = new Stream();
                for (int i = 0; i < NION; i++)
                {
                    string s = ablnProd && Config.gArrIonsP != null && i < Config.gArrIonsP.GetLength(0) ? Config.gArrIonsP[i, 1]
                                                                                                         : Util.GetDtValue(Config.dtIonsP, i, 1);
                    raw.C[i] = Math.Max(0, Util.String2Double(s));
                }
                sdTemp = Config.dTempUserData;
                if (sdTemp <= 0 || sdTemp > 60) sdTemp = Config.dSystemTempUserData;
                if (sdTemp <= 0 || sdTemp > 60) sdTemp = 25;
                raw.T = sdTemp;
                raw.pH = Config.dFeedpH > 0 ? Config.dFeedpH : 7;
                raw.P = 0;

                int intPassQty = Config.iPassQty == 2 ? 2 : 1;
                #endregion

                PassRes p1 = null, p2 = null;
                double dQp1 = InFlow(0, 1);
                double dRec1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 1)) / 100.0;
                if (dRec1 <= 0 || dRec1 >= 1) dRec1 = 0.5;
                double dBlend1 = Config.bchkPermeateBlending ? InFlow(7, 1) : 0;   // the row keeps its value when blending is switched off
                double dRecycle1 = Config.bchk1PassConcentrate ? InFlow(8, 1) : 0;
                double dSplit = Config.bchkSplit ? InFlow(16, 1) : 0;
                double dRec2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 2)) / 100.0;
                if (dRec2 <= 0 || dRec2 >= 1) dRec2 = 0.85;
                double dBlend2 = intPassQty == 2 && Config.bchkPermeateBlending ? InFlow(7, 2) : 0;
                dQp1 -= dBlend1;   // the Permeate entry is the pass product, blend included (design tab: feed = (permeate - blend + split) * 100 / recovery + blend)
                if (dQp1 <= 0) { lstMsg.Add("Permeate flow is zero."); return lstMsg.ToArray(); }

                sdFD = Util.String2Double(Util.GetDtValue(Config.dtPass, 3, 1));
                sdSPI = Util.String2Double(Util.GetDtValue(Config.dtPass, 4, 1));
                sdAge = Util.String2Double(Util.GetDtValue(Config.dtPass, 5, 1));

                List<Stage> st1 = BuildStages(1);
                List<Stage> st2 = intPassQty == 2 ? BuildStages(2) : new List<Stage>();
                if (st1.Count == 0) { lstMsg.Add("No array in pass 1."); return lstMsg.ToArray(); }
                if (intPassQty == 2 && st2.Count == 0) intPassQty = 1;
                int g = 0;
                foreach (Stage s in st1) s.Global = ++g;
                foreach (Stage s in st2) s.Global = ++g;

                #region pass 1 / pass 2 with returns (outer iteration on the returned streams)
                double dQf1 = dQp1 / dRec1;
                Stream ret2 = null;            // pass-2 concentrate returned to pass 1
                Stream recyc = null;           // pass-1 concentrate recycle
                Stream lpFeed1 = null, feedRO = null, net1 = null, blend2 = null;
                Stream p1pm = null, split = null;
                double dQraw = 0;
                for (int iter = 0; iter < 25; iter++)
                {
                    double dRet = ret2 != null ? ret2.Q : 0;
                    double dRcy = recyc != null ? recyc.Q : 0;
                    dQraw = Math.Max(dQf1 - dRet - dRcy, 0.0001);
                    lpFeed1 = raw.Part(dQraw);
                    if (ret2 != null && ret2.Q > 0) lpFeed1 = Stream.Mix(lpFeed1, ret2);
                    if (recyc != null && recyc.Q > 0) lpFeed1 = Stream.Mix(lpFeed1, recyc);
                    lpFeed1.P = 0;
                    feedRO = lpFeed1.Copy();

                    double prevC = p1 != null ? p1.Cc.TDS : -1;
                    p1 = SolvePass(1, st1, feedRO, dQp1, lstMsg);

                    // recycle: part of the pass-1 concentrate goes back to the feed
                    if (dRecycle1 > 0)
                        recyc = p1.Cc.Part(Math.Min(dRecycle1, p1.Cc.Q * 0.95));

                    p1pm = p1.Pm.Copy();
                    split = null;
                    if (dSplit > 0) split = SplitFront(p1, Math.Min(dSplit, p1.Pm.Q * 0.95), out p1pm);

                    if (intPassQty == 2)
                    {
                        Stream allPerm = split != null ? Stream.Mix(p1pm, split) : p1pm;
                        if (dBlend1 > 0) allPerm = Stream.Mix(allPerm, raw.Part(dBlend1));   // the pass-1 product goes on to pass 2
                        double b2 = Math.Min(dBlend2, allPerm.Q * 0.9);
                        blend2 = allPerm.Part(b2);
                        net1 = allPerm.Part(allPerm.Q - b2);
                        Stream feed2 = net1.Copy();
                        feed2.P = 0;
                        if (Config.bchk2ndPasspH) feed2 = AdjustpH(feed2, Config.s2ndChemicalCode, Config.d2ndAdjustedpH, num2ndChemDoRate, ref Config.d2ndChemDoRate);
                        p2 = SolvePass(2, st2, feed2, feed2.Q * dRec2, lstMsg);
                        ret2 = Config.bchk2PassConcentrate ? p2.Cc.Copy() : null;
                    }
                    else
                    {
                        net1 = split != null ? Stream.Mix(p1pm, split) : p1pm.Copy();
                        ret2 = null;
                    }
                    if (dRecycle1 <= 0 && ret2 == null) break;
                    if (prevC >= 0 && Math.Abs(p1.Cc.TDS - prevC) < 1e-6 * Math.Max(1, prevC)) break;
                }
                #endregion

                #region 출력
                ClearArr(sArrMain);
                sOsmElem = st1[0].Elems[0];
                Stream blend1 = raw.Part(dBlend1);
                Stream rawAll = raw.Part(dQraw + dBlend1);
                PutMain(S_RAW, rawAll);
                PutMain(S_P1LPFEED, lpFeed1);
                SetM(R_P, S_P1LPFEED, 0);
                PutMain(S_P1FEED, p1.F);
                PutMain(S_P1PERM, p1pm);
                Stream conc1 = p1.Cc.Copy();
                if (recyc != null && recyc.Q > 0) { PutMain(S_P1RECYCLE, recyc); conc1.Q = p1.Cc.Q - recyc.Q; }
                PutMain(S_P1CONC, conc1);
                if (split != null)
                {
                    PutMain(S_SPLIT, split);
                    Stream mix = Stream.Mix(p1pm, split);
                    for (int i = 0; i < NION; i++) SetM(R_MIX + i, S_P1PERM, mix.C[i]);
                    GEnum.gdSplitFlux = mix.TDS;
                }
                else GEnum.gdSplitFlux = 0;
                PutMain(S_P1NET, net1);
                Stream prod1 = blend1.Q > 0 ? Stream.Mix(net1, blend1) : net1.Copy();
                if (blend1.Q > 0) PutMain(S_P1BLEND, blend1);
                Stream product = prod1;
                if (p2 != null)
                {
                    PutMain(S_P2FEED, p2.F);
                    PutMain(S_P2PERM, p2.Pm);
                    if (ret2 != null) { PutMain(S_P2RETURN, ret2); }
                    else PutMain(S_P2CONC, p2.Cc);
                    if (ret2 != null) PutMain(S_P2CONC, p2.Cc);
                    PutMain(S_P2NET, p2.Pm);
                    if (blend2 != null && blend2.Q > 0) PutMain(S_P2BLEND, blend2);
                    Stream prod2 = blend2 != null && blend2.Q > 0 ? Stream.Mix(p2.Pm, blend2) : p2.Pm.Copy();
                    PutMain(S_P2PROD, prod2);
                    product = prod2;
                }
                else PutMain(S_P1PROD, prod1);
                if (p2 != null) PutMain(S_P1PROD, net1);
                if (Config.bchkPostTrement)
                    product = AdjustpH(product, Config.sPostChemicalCode, Config.dPostAdjustedpH, numPostChemDoRate, ref Config.dPostChemDoRate);
                PutMain(S_PRODUCT, product);

                List<Stage> all = new List<Stage>(st1);
                all.AddRange(st2);
                WriteDetail(all);
                // pass-1 stage 1 without the split, which GDraw, frmResult and GPrint add back from dtpMain column 35
                if (split != null)
                {
                    PutStream(Config.dtpArray, 2, Less(st1[0].Pm, split), Util.String2Double(Util.GetDtValue(Config.dtpArray, R_NDP, 2)));
                    PutSplitView(st1[0].Pm, all.Count);
                }
                WriteMainRes(p1, p2, intPassQty, dBlend1, dBlend2, dSplit, raw, product);
                WriteScale(p1, p2, raw);
                WriteEnergy(p1, p2, product);
                WriteSystem(p1, p2, rawAll);
                #endregion

                if (!ablnProd)
                {
                    ArrToTable(sArrMain, Config.dtpMain);
                    ArrToTable(sArrMainRes, Config.dtpMainRes);
                    ArrToTable(sArrLesSC, Config.dtLesSCRes);
                }
            }
            catch (Exception ex)
            {
                lstMsg.Add(ex.Message);
            }
            finally
            {
                sw.Stop();
                try
                {
                    Config.dtStopWatch.Rows.Add(new object[] { "GResult", "MResult", sw.ElapsedMilliseconds.ToString(), DateTime.Now.ToString(), string.Join(" / ", lstMsg.ToArray()) });
                }
                catch (Exception) { }
            }
            return lstMsg.ToArray();
        }

        #region 입력 읽기
        /// <summary>Flow of dtPass row for a pass in gpm: the P1_GPM/P2_GPM column if set, else the display column converted.</summary>
        private static double InFlow(int aintRow, int aintPass)
        {
            double d = Util.String2Double(Util.GetDtValue(Config.dtPass, aintRow, aintPass == 1 ? "P1_GPM" : "P2_GPM"));
            if (d > 0) return d;
            d = Util.String2Double(Util.GetDtValue(Config.dtPass, aintRow, aintPass));
            if (d <= 0) return 0;
            return GGlobalFunc.MChangeUnit(0, d, false);
        }

        private static void LoadIonInfo()
        {
            DataTable dt = Config.dsData.Tables["dtIonInfo"];
            for (int i = 0; i < NION; i++)
            {
                sMW[i] = Util.String2Double(Util.GetDtValue(dt, i, "DMW"));
                sZ[i] = Util.String2Double(Util.GetDtValue(dt, i, "DCHARGE"));
                if (sMW[i] <= 0) sMW[i] = 1;
            }
        }

        /// <summary>Stages of a pass with their element constants (array tables, or the hybrid tables for "Hybrid" stages).</summary>
        private static List<Stage> BuildStages(int aintPass)
        {
            List<Stage> lst = new List<Stage>();
            DataTable dtArr = aintPass == 1 ? Config.dtArray1 : Config.dtArray2;
            DataTable dtHyb = aintPass == 1 ? Config.dtHybrid1 : Config.dtHybrid2;
            int n = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, aintPass == 1 ? "P1_GPM" : "P2_GPM"));
            if (n <= 0) n = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, aintPass));
            if (n <= 0) n = 1;
            n = Math.Min(n, 8);
            for (int k = 1; k <= n; k++)
            {
                Stage s = new Stage();
                s.Pass = aintPass; s.No = k;
                s.Vessels = Math.Max(1, (int)Util.String2Double(Util.GetDtValue(dtArr, 1, k)));
                s.Boost = Math.Max(0, Util.String2Double(Util.GetDtValue(dtArr, 16, k)));
                if (s.Boost == 0) s.Boost = Math.Max(0, GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.GetDtValue(dtArr, 3, k)), false));
                s.BackP = Math.Max(0, Util.String2Double(Util.GetDtValue(dtArr, 17, k)));
                if (s.BackP == 0) s.BackP = Math.Max(0, GGlobalFunc.MChangeUnit(1, Util.String2Double(Util.GetDtValue(dtArr, 4, k)), false));
                s.PipeLoss = Math.Max(0, Util.String2Double(Util.GetDtValue(dtArr, 22, k)));
                string strModel = Util.GetDtValue(dtArr, 0, k).Trim();
                bool bHybrid = (Config.bchkHybrid || strModel == "Hybrid") && dtHyb != null && dtHyb.Columns.Count > 3 * k;
                if (bHybrid)
                {
                    for (int j = 3 * k - 2; j <= 3 * k; j++)
                    {
                        string m = Util.GetDtValue(dtHyb, 0, j).Trim();
                        int q = (int)Util.String2Double(Util.GetDtValue(dtHyb, 1, j));
                        if (string.IsNullOrEmpty(m) || q <= 0) continue;
                        Elem e = MakeElem(m);
                        for (int x = 0; x < q; x++) s.Elems.Add(e);
                    }
                }
                if (s.Elems.Count == 0)
                {
                    int ne = Math.Max(1, (int)Util.String2Double(Util.GetDtValue(dtArr, 2, k)));
                    Elem e = MakeElem(strModel);
                    for (int x = 0; x < ne; x++) s.Elems.Add(e);
                }
                lst.Add(s);
            }
            return lst;
        }

        private static Elem MakeElem(string astrModel)
        {
            DataTable dt = Config.dsData.Tables["dtElementProperty"];
            Elem e = new Elem();
            e.Model = astrModel;
            e.iMW = 0;
            for (int j = 0; j < dt.Rows.Count; j++)
                if (Util.GetDtValue(dt, j, 0).Trim() == astrModel) { e.iMW = j; break; }
            Func<int, double> v = c => Util.String2Double(Util.GetDtValue(dt, e.iMW, c));
            e.NF = GGlobalFunc.GCorrectNFModel(astrModel);
            DataTable dtPv = Config.dsData.Tables["dtPressureValue"];
            e.PhiMono = Util.String2Double(Util.GetDtValue(dtPv, e.NF ? 6 : 9, "VALUE"));
            e.PhiDiv = Util.String2Double(Util.GetDtValue(dtPv, e.NF ? 7 : 10, "VALUE"));
            if (e.NF && astrModel.Length >= 2 && astrModel.Substring(astrModel.Length - 2) == "90") e.PhiMono = 0.9;
            e.S = v(2); if (e.S <= 0) e.S = 400;
            e.A0 = v(8); e.y = v(9); e.a = v(10); e.b = v(11); e.B0 = v(12);
            e.y1 = v(13); e.a1 = v(14); e.y2 = v(15); e.a2 = v(16); e.b2 = v(17);
            e.DpCoef = v(18); e.DpAlpha = v(19);
            e.U = sdTemp < 25 ? v(20) : v(21);
            e.C = v(22); e.Theta = v(23); e.RefP = v(24);
            for (int i = 0; i < NION; i++)
            {
                e.Bi[i] = dt.Columns.Count > 25 + i ? v(25 + i) : 0;
                if (e.Bi[i] <= 0) e.Bi[i] = e.B0;
            }
            return e;
        }
        #endregion

        #region 계산
        /// <summary>Feed pressure of the pass by bisection so that the pass permeate reaches aTarget (gpm).</summary>
        private static PassRes SolvePass(int aintPass, List<Stage> aStages, Stream aFeed, double adTarget, List<string> aMsg)
        {
            PassRes r = new PassRes();
            r.Pass = aintPass; r.Stages = aStages; r.Target = adTarget;
            adTarget = Math.Min(adTarget, aFeed.Q * 0.98);
            double lo = 0, hi = 1500;
            double pi0 = Osmotic(aFeed, aStages[0].Elems[0]);
            lo = Math.Max(0, aStages[0].BackP);
            double qhi = RunPass(aStages, aFeed, hi);
            if (qhi < adTarget)
            {
                r.Converged = false;
                aMsg.Add("Pass " + aintPass + ": the design permeate flow cannot be reached below " + hi + " psi.");
                lo = hi;
            }
            else
            {
                // Illinois (modified regula falsi) on f(P) = permeate(P) - target
                double flo = RunPass(aStages, aFeed, lo) - adTarget, fhi = qhi - adTarget;
                int side = 0;
                for (int it = 0; it < 80; it++)
                {
                    double mid = (fhi - flo) != 0 ? hi - fhi * (hi - lo) / (fhi - flo) : 0.5 * (lo + hi);
                    if (!(mid > lo && mid < hi)) mid = 0.5 * (lo + hi);
                    double fm = RunPass(aStages, aFeed, mid) - adTarget;
                    if (Math.Abs(fm) < 1e-7 * Math.Max(1, adTarget) || hi - lo < 1e-6) { lo = hi = mid; break; }
                    if (fm < 0) { lo = mid; flo = fm; if (side == -1) fhi /= 2; side = -1; }
                    else { hi = mid; fhi = fm; if (side == 1) flo /= 2; side = 1; }
                }
                lo = hi;
            }
            RunPass(aStages, aFeed, lo);
            r.FeedP = lo;
            r.F = aStages[0].F.Copy();
            r.Cc = aStages[aStages.Count - 1].Cc.Copy();
            Stream pm = null;
            foreach (Stage s in aStages) pm = pm == null ? s.Pm.Copy() : Stream.Mix(pm, s.Pm);
            r.Pm = pm;
            return r;
        }

        /// <summary>Runs all stages of a pass in series at the given feed pressure; returns the permeate flow.</summary>
        private static double RunPass(List<Stage> aStages, Stream aFeed, double adP)
        {
            Stream f = aFeed.Copy();
            f.P = adP;
            double qp = 0;
            for (int k = 0; k < aStages.Count; k++)
            {
                Stage s = aStages[k];
                if (k > 0) f.P = Math.Max(0, f.P - s.PipeLoss + s.Boost);
                RunStage(s, f);
                qp += s.Pm.Q;
                f = s.Cc.Copy();
            }
            return qp;
        }

        private static void RunStage(Stage s, Stream aFeed)
        {
            s.F = aFeed.Copy();
            s.Res.Clear();
            Stream f = aFeed.Part(aFeed.Q / s.Vessels);
            Stream pm = null;
            foreach (Elem e in s.Elems)
            {
                ElemRes er = RunElement(e, f, s.BackP);
                s.Res.Add(er);
                pm = pm == null ? er.Pm.Copy() : Stream.Mix(pm, er.Pm);
                f = er.Cc;
            }
            s.Pm = pm.Part(pm.Q * s.Vessels);
            s.Pm.P = s.BackP;
            s.Cc = f.Part(f.Q * s.Vessels);
        }

        /// <summary>
        /// One element: solution-diffusion with concentration polarisation, temperature, pressure,
        /// concentration, pH and fouling corrections (formulas of the element-constant calibration).
        /// The permeate flow is the root of qp = A·NDP(qp)·S (Illinois on [0, 0.9·feed]); for a given
        /// qp every ion's permeate and concentrate follow in closed form from the mass balance, so
        /// the element never reports a permeate saltier than its membrane-side feed.
        /// </summary>
        private static ElemRes RunElement(Elem e, Stream aF, double adPp)
        {
            ElemRes r = new ElemRes();
            r.E = e; r.F = aF.Copy();
            double tk = aF.T + 273.15;
            double tcf = Math.Exp(e.U * (1.0 / 298.15 - 1.0 / tk));
            if (double.IsNaN(tcf) || tcf <= 0) tcf = 1;
            double ff = Math.Pow(Math.Max(0, 1 - sdFD / 100.0), sdAge);
            double spf = Math.Pow(1 + Math.Max(0, sdSPI) / 100.0, sdAge);
            double ap = (e.RefP > 0 && aF.P > 0) ? Math.Pow(aF.P / e.RefP, -e.y) : 1;
            double bph = 1 + e.a2 * Math.Pow(Math.Abs(aF.pH - e.b2), e.y2);
            if (double.IsNaN(bph) || bph <= 0) bph = 1;
            double sigma = e.C > 0 ? e.C : 1;
            double[] cp = new double[NION], cc = new double[NION], cm = new double[NION];
            double qf = Math.Max(aF.Q, 1e-9);
            double beta = 1, ndp = 0, pim = 0, pip = 0, dp = 0;

            // permeate flow the membrane gives when qp flows through it (all element values for that qp)
            Func<double, double> flow = qp =>
            {
                double qc = qf - qp;
                double jq = qp * 1440.0 / e.S;
                beta = Math.Exp(e.Theta * qp / qf);
                double tdsfc = 0;
                for (int i = 0; i < NION; i++) if (i != 16 && i != 17 && i != 20) tdsfc += aF.C[i];
                for (int k = 0; k < 4; k++)
                {
                    double ccfB = 1 + e.a1 * Math.Pow(tdsfc / 1000.0, e.y1);
                    if (double.IsNaN(ccfB) || ccfB <= 0) ccfB = 1;
                    double t = 0;
                    for (int i = 0; i < NION; i++)
                    {
                        double bi = Math.Max(0, e.Bi[i]) * ccfB * tcf * bph * spf;
                        // cp = f·(cf + cc)/2 with f = β·B/(J + B) and cc = (qf·cf − qp·cp)/qc
                        double f = (jq + bi) > 0 ? beta * bi / (jq + bi) : 0;
                        cp[i] = qp > 0 ? f * aF.C[i] * (qc + qf) / (2 * qc + f * qp) : 0;
                        cc[i] = Math.Max(0, (qf * aF.C[i] - qp * cp[i]) / qc);
                        cm[i] = 0.5 * (aF.C[i] + cc[i]);
                        if (i != 16 && i != 17 && i != 20) t += cm[i];
                    }
                    tdsfc = t;
                }
                for (int i = 0; i < NION; i++) cm[i] *= beta;
                double qavg = 0.5 * (qf + qc);
                dp = e.DpCoef > 0 ? e.DpCoef * Math.Pow(qavg, e.DpAlpha > 0 ? e.DpAlpha : 1.7) : 0;
                pim = Osmotic(cm, tk, e);
                pip = Osmotic(cp, tk, e);
                ndp = aF.P - 0.5 * dp - adPp - sigma * (pim - pip);
                double ccfA = Math.Exp(-e.a * Math.Pow(tdsfc / 1000.0, e.b));
                if (double.IsNaN(ccfA) || ccfA <= 0) ccfA = 1;
                double aCorr = e.A0 * ccfA * ap * tcf * ff;
                return Math.Max(0, aCorr * ndp) * e.S / 1440.0;
            };

            double lo = 0, hi = 0.9 * qf, q = 0;
            double glo = flow(lo) - lo;
            if (glo > 0)
            {
                double ghi = flow(hi) - hi;
                if (ghi >= 0) q = hi;
                else
                {
                    int side = 0;
                    for (int it = 0; it < 100; it++)
                    {
                        double mid = lo - glo * (hi - lo) / (ghi - glo);
                        if (!(mid > lo && mid < hi)) mid = 0.5 * (lo + hi);
                        double gm = flow(mid) - mid;
                        q = mid;
                        if (Math.Abs(gm) < 1e-10 * qf || hi - lo < 1e-12 * qf) break;
                        if (gm > 0) { lo = mid; glo = gm; if (side == 1) ghi /= 2; side = 1; }
                        else { hi = mid; ghi = gm; if (side == -1) glo /= 2; side = -1; }
                    }
                }
            }
            flow(q);    // leaves cp, NDP, β … of the root
            double qcf = qf - q;
            r.Pm = aF.Part(q);
            r.Cc = aF.Part(qcf);
            for (int i = 0; i < NION; i++)
            {
                r.Pm.C[i] = q > 0 ? cp[i] : 0;
                // the mass balance is closed exactly on the concentrate
                r.Cc.C[i] = qcf > 0 ? Math.Max(0, (qf * aF.C[i] - q * r.Pm.C[i]) / qcf) : aF.C[i];
            }
            r.Pm.P = adPp;
            r.Cc.P = Math.Max(0, aF.P - dp);
            r.Pm.pH = StreamPH(r.Pm, aF.pH);
            r.Cc.pH = StreamPH(r.Cc, aF.pH);
            r.Ndp = ndp; r.Flux = q * 1440.0 / e.S; r.Beta = beta; r.PiF = pim; r.PiC = pip; r.Rec = q / qf;
            return r;
        }

        /// <summary>
        /// Osmotic pressure (psi) of a composition. Same formula as GCalcIon.Prod_GCalcIS +
        /// Prod_GCalcPi_Element (ionic strength, γ^0.14 activity term and the mono/divalent φ of
        /// sheet "Press Value"), with the ion data cached because it runs inside the solver loops.
        /// </summary>
        private static double Osmotic(double[] aC, double adTK, Elem e)
        {
            double dIS = 0;
            for (int i = 0; i <= 19; i++) dIS += aC[i] / sMW[i] / 1000 * sZ[i] * sZ[i];
            dIS = Math.Max(0, dIS / 2);
            double sq = Math.Sqrt(dIS);
            double dPi = 0;
            for (int i = 0; i <= 18; i++)
            {
                double dPow = Math.Pow(Math.Pow(10, -0.5 * sZ[i] * sZ[i] * sq / (1 + sq)), 0.14);
                bool bDiv = i == 3 || i == 4 || i == 10 || i == 13;
                dPi += aC[i] / sMW[i] / 1000 * dPow * (bDiv ? e.PhiDiv : e.PhiMono);
            }
            double pi = 1.20537326 * adTK * dPi;
            if (double.IsNaN(pi) || pi < 0) pi = 0;
            return pi;
        }

        /// <summary>Osmotic pressure (psi) with the existing ion helpers (used for the reported values).</summary>
        private static double OsmoticHelper(double[] aC, double adTK, Elem e)
        {
            string[,] arr = ToArr(aC);
            double[] isv = GCalcIon.Prod_GCalcIS(1, adTK - 273.15, 1, true, true, arr);
            double dIS = Math.Max(0, isv[0]);
            double tds = 0;
            for (int i = 0; i < NION; i++) if (i != 16 && i != 17 && i != 20) tds += aC[i];
            double pi = GCalcIon.Prod_GCalcPi_Element(arr, 1, tds, dIS, adTK, e.Model);
            if (double.IsNaN(pi) || pi < 0) pi = 0;
            return pi;
        }

        private static double Osmotic(Stream s, Elem e)
        {
            return OsmoticHelper(s.C, s.T + 273.15, e);
        }

        private static string[,] ToArr(double[] aC)
        {
            string[,] arr = new string[NION, 2];
            for (int i = 0; i < NION; i++) { arr[i, 0] = ""; arr[i, 1] = aC[i].ToString("R"); }
            return arr;
        }

        /// <summary>pH of a stream from the HCO3/CO2 ratio (pK1 at its temperature); falls back to the given pH.</summary>
        private static double StreamPH(Stream s, double adDefault)
        {
            double hco3 = s.C[18] / 61.02 / 1000, co2 = s.C[20] / 44.01 / 1000;
            if (co2 <= 1e-12) return adDefault;
            double tk = s.T + 273.15;
            double pk1 = 3404.71 / tk + 0.032786 * tk - 14.8435;
            double k1 = Math.Pow(10, -pk1);
            // [H+] from the HCO3/CO2 ratio, but not above the pure carbonic-acid value
            double h = k1 * co2 / Math.Max(hco3, Math.Sqrt(k1 * co2));
            double ph = -Math.Log10(h);
            if (double.IsNaN(ph) || ph < 2 || ph > 12) return adDefault;
            return ph;
        }

        /// <summary>Front (low-TDS) permeate of pass-1 stage 1 taken out as the split stream; the rest is returned in aRest.</summary>
        private static Stream SplitFront(PassRes p, double adQ, out Stream aRest)
        {
            Stage s = p.Stages[0];
            Stream sp = null;
            double need = adQ;
            foreach (ElemRes er in s.Res)
            {
                if (need <= 0) break;
                double q = Math.Min(er.Pm.Q * s.Vessels, need);
                Stream part = er.Pm.Part(q);
                sp = sp == null ? part : Stream.Mix(sp, part);
                need -= q;
            }
            if (sp == null) sp = p.Pm.Part(0);
            aRest = Less(p.Pm, sp);
            return sp;
        }

        /// <summary>Stream a without the part b taken out of it (flow and ion mass).</summary>
        private static Stream Less(Stream a, Stream b)
        {
            Stream r = a.Copy();
            r.Q = a.Q - b.Q;
            for (int i = 0; i < NION; i++)
                r.C[i] = r.Q > 0 ? Math.Max(0, (a.Q * a.C[i] - b.Q * b.C[i]) / r.Q) : 0;
            return r;
        }

        /// <summary>
        /// pH adjustment of a stream to adpH with the dose of GCalcIon.GCalcAcidDose, the helper of the feed-water
        /// pH adjustment (btn_ScaleCal_Click: H2SO4 x[0], HCl x[1], NaOH x[4]). The dose (mg/l) goes to its box;
        /// HCO3, CO3 and CO2 at the new pH and the chemical's own ion (its equivalents) go on with the stream.
        /// </summary>
        private static Stream AdjustpH(Stream s, string astrChem, double adpH, NumericUpDownWitoutButtons aNum, ref double adDose)
        {
            Stream r = s.Copy();
            string c = (astrChem ?? "").ToUpper();
            int k = c.Contains("NAOH") ? 4 : c.Contains("HCL") ? 1 : c.Contains("H2SO4") ? 0 : -1;
            double[] x = k < 0 || adpH <= 0 ? null
                : GCalcIon.GCalcAcidDose(Math.Max(0, GCalcIon.Prod_GCalcIS(1, s.T, 1, true, true, ToArr(s.C))[0]), s.pH, adpH, s.T + 273.15, s.C[18], s.C[19], 0, k);
            adDose = x != null && x[k] > 0 ? x[k] : 0;
            if (aNum != null) aNum.Value = (decimal)Math.Round(adDose, 2);
            if (adDose <= 0) return r;
            double eq = x[2] / 61000 + 2 * x[3] / 60000 + Math.Pow(10, adpH - 14) - Math.Pow(10, -adpH)
                      - (s.C[18] / 61000 + 2 * s.C[19] / 60000 + Math.Pow(10, s.pH - 14) - Math.Pow(10, -s.pH));
            r.C[18] = x[2]; r.C[19] = x[3]; r.C[20] = x[5];
            if (k == 4) r.C[0] += eq * 22990; else if (k == 1) r.C[8] -= eq * 35453; else r.C[10] -= eq * 48031;
            r.pH = adpH;
            return r;
        }
        #endregion
    }
}
