/*
 * Solves the static shape of a line made of consecutive segments, each hanging as a catenary with
 * its own weight per length and with concentrated loads at the joints, then samples the solved
 * shape for plotting and for the report. ComputeCatenary copies the stored inputs into locals and
 * passes them by reference to SolveMulti. SolveMulti picks a solving route from the option value
 * and fills, for each segment, the used length, the slope at its lower end and a mode letter. On
 * success ComputeCatenary writes the results back into the fields, and calcCatenaryPoints chains
 * 100 points per hanging segment from the bottom end upward through CatenaryParametric. It also
 * stores the lowest-point split, the end tensions and the radii before the graph form is painted
 * and given its report values. The tuple getters only read those fields, so they return solved
 * values only after ComputeCatenary has run.
 */
using static SyvaTro.frm_Main;

namespace SyvaTro
{
    /// <summary>
    /// One instance holds one problem. ComputeCatenary overwrites the input fields with the solved
    /// values, so calling it a second time starts SolveMulti from the previous results rather than
    /// from the constructor arguments.
    /// </summary>
    internal class CatenaryCalc
    {
        /// <summary>
        /// Maximum available length of each segment, with index 0 at the top end (where alfa
        /// applies) and the last index at the bottom end (where beta applies). SolveMulti reads it
        /// as Sm and never writes it, and its length sets the segment count.
        /// </summary>
        private double[] Lmax;
        /// <summary>
        /// Concentrated vertical load at each joint, read as wp: wp[i] acts between segment i and
        /// segment i + 1. Walking down the line, the vertical force drops by wp[i] after segment i,
        /// so a positive value acts like added weight and a negative value lifts.
        /// </summary>
        private double[] Wc;
        /// <summary>
        /// Weight per unit length of each segment, read as wm. Every route divides by it, for
        /// example c = H / wm[i] is the catenary parameter of segment i, so a zero entry yields
        /// infinite or NaN results through double arithmetic.
        /// </summary>
        private double[] rho;
        /// <summary>
        /// Segment count, taken from Lmax.Length at the start of ComputeCatenary and zero until
        /// then.
        /// </summary>
        private int nTramos;
        /// <summary>
        /// Horizontal and vertical distance from the bottom end to the top end; after a successful
        /// ComputeCatenary they hold the solved span and height.
        /// </summary>
        private double Xf, Yf;
        /// <summary>
        /// D is the straight end-to-end distance sqrt(Xf² + Yf²), set only in ComputeCatenary. S is
        /// the hanging length, and linhaLançada is replaced after solving by the sum of all maximum
        /// lengths.
        /// </summary>
        private double D, S, linhaLançada;
        /// <summary>
        /// alfa and beta are radians measured from the vertical at the top and bottom ends. H is
        /// the horizontal force, V the vertical force at the top and T the top tension sqrt(H² +
        /// V²).
        /// </summary>
        private double alfa, beta, H, V, T;
        /// <summary>
        /// After ComputeCatenary, raioMin is the smallest positive radius of curvature found among
        /// the plot samples, and raioTDP is the catenary parameter H / w of the bottom plotted
        /// segment.
        /// </summary>
        private double raioMin, raioTDP;
        /// <summary>
        /// Tensions at the top end (T1) and bottom end (T2) of the plotted curve, computed from the
        /// first and last sampled slopes; both stay 0 until calcCatenaryPoints succeeds.
        /// </summary>
        private double T1, T2;
        /// <summary>
        /// FAD is passed unchanged to the report. X1, Y1, S1 describe the part from the lowest
        /// point to the top, and X2, Y2, S2 the part from the bottom end to the lowest point.
        /// </summary>
        private double FAD, X1, X2, Y1, Y2, S1, S2;
        
        /// <summary>
        /// Cap on the single counter nIter that one SolveMulti call shares across all its nested
        /// loops. Newton steps, positivity retreats and most bisection steps all add to the same
        /// count, so 10000 bounds the whole route rather than each loop.
        /// </summary>
        private const int iterations = 10000;
        /// <summary>
        /// Absolute tolerance 0.01 used alike for lengths, heights and forces in SolveMulti, as the
        /// margin added to the chord in CaseXY1Y2, and as the slope-sum threshold in
        /// calcCatenaryPoints.
        /// </summary>
        private const double ERR = 0.01;
        /// <summary>
        /// Samples per plotted segment; the arrays in calcCatenaryPoints hold nGraphPoints × ntr
        /// entries, so three hanging segments give 300 samples.
        /// </summary>
        private const int nGraphPoints = 100;

        /// <summary>
        /// Cast to CalculationOption inside SolveMulti to choose the solving route, and also passed
        /// to the report; a value that matches no case makes SolveMulti return false.
        /// </summary>
        private ulong option;
        /// <summary>
        /// Target that receives the plot points through paintPanel and the converted results
        /// through CatenaryParametersToReport.
        /// </summary>
        private frm_Graph frm_Graph;
        private string[] HexColors;
        /// <summary>
        /// With CatenaryType.Single, calcCatenaryPoints rejects a plot that rises more than 1 above
        /// Yf; other types skip that check.
        /// </summary>
        private CatenaryType catType;

        /// <summary>
        /// Outcome of the last ComputeCatenary call. It is true before any call and is returned as
        /// the last element of both getter tuples.
        /// </summary>
        private bool resultado = true;

        /// <summary>
        /// Both lists are replaced by the caller's lists in the constructor and are only forwarded
        /// to paintPanel.
        /// </summary>
        private List<bool> flagsBuoyOnSections = new List<bool>();
        private List<int> sectionsTransitionIndex = new List<int>();

        /// <summary>
        /// Inicializa os parâmetros do cálculo da catenária.
        /// </summary>
        /// <param name="_Lmax">
        /// Comprimentos máximos dos segmentos contendo
        ///     - Linha de ancoragem;
        ///     - Hang-Off.
        /// </param>
        public CatenaryCalc(double X, double Y, double S, double linhaLançada,
            double alfa, double beta, double H, double V, 
            double T, double FAD, double raioMin, double raioTDP, 
            double[] _Lmax, double[] _Wc, double[] _rho, string[] HexColors, 
            frm_Graph frm_Graph, ulong option, 
            List<bool> flagsBuoyOnSections, List<int> sectionsTransitionIndex,
            double X1 = 0, double X2 = 0, double Y1 = 0, double Y2 = 0, 
            double S1 = 0, double S2 = 0, CatenaryType catType = CatenaryType.Single)
        {
            // Inicializa os campos da classe
            this.Xf = X;
            // Only stores the arguments; D and nTramos are left at zero until ComputeCatenary
            // runs.
            this.Yf = Y;
            this.S = S;

            this.linhaLançada = linhaLançada;
            this.alfa = alfa;
            this.beta = beta;
            this.H = H;
            this.V = V;
            this.T = T;
            this.FAD = FAD;
            this.raioMin = raioMin;
            this.raioTDP = raioTDP;
            // Arrays are reference types, so these fields share the caller's arrays rather than
            // copies. A change made by the caller afterwards is seen by the next ComputeCatenary
            // call.
            this.Lmax = _Lmax;
            this.Wc = _Wc;
            this.rho = _rho;
            this.HexColors = HexColors;

            this.frm_Graph = frm_Graph;
            this.option = option;

            this.flagsBuoyOnSections = flagsBuoyOnSections;
            this.sectionsTransitionIndex = sectionsTransitionIndex;

            this.X1 = X1;
            this.X2 = X2;
            this.Y1 = Y1;
            this.Y2 = Y2;
            this.S1 = S1;
            this.S2 = S2;
            this.catType = catType;
        }

        /// <summary>
        /// Invoca o cálculo e exibe o gráfico e as telas de resultado
        /// </summary>
        public bool ComputeCatenary()
        {
            // A zero-length Lmax makes SolveMulti return false at once.
            nTramos = Lmax.Length;

            // D is read only by ValidarTramos.
            D = Math.Sqrt(Xf * Xf + Yf * Yf);

            // ntr receives from SolveMulti the number of segments its route used, which can be
            // fewer than nTramos.
            int ntr = 0;
            double _x1 = X1;
            double _x2 = X2;
            double _y1 = Y1;
            double _y2 = Y2;
            double _s1 = S1;
            double _s2 = S2;
            // _H and _S receive the xS and sS outputs of SolveMulti. They stay 0 unless the
            // CaseXYS route reports the span and length of the part that hangs off the bottom.
            double _H = 0, _S = 0;
            // Segment index holding the lowest point and segment index of the smallest radius;
            // SolveMulti sets both to -1 and leaves them there when none is found.
            int tr_ind = 0, tr_min = 0;

            // The locals swap names against SolveMulti's parameters: _T is passed where SolveMulti
            // expects H, the horizontal force, and _T2 where it expects T, the top tension. After
            // the call _T therefore holds the horizontal force and _T2 the top tension.
            double _X = Xf, _Y = Yf, _S2 = S, _T = H, _V = V, _T2 = T, _alfa = alfa, _beta = beta, raio_min = raioMin;
            // Sm, wm and wp alias the field arrays. SolveMulti only reads them, while Sr (used
            // length per segment) and tb (slope at each segment's lower end) start zero-filled and
            // are written by it.
            double[] Sm = Lmax;
            double[] Sr = new double[nTramos];
            double[] wm = rho;
            double[] wp = Wc;
            double[] tb = new double[nTramos];

            // Mode letter per segment: 'S' means hanging, 'T' means hanging only above a touchdown
            // point (CaseXYS), and 'L' means the segment is outside the hanging profile.
            // SolveMulti first sets every entry to 'L'.
            char[] modo = new char[nTramos];

            resultado = SolveMulti(option, nTramos, ref ntr, ref _X, ref _Y, ref _x1, ref _x2, ref _y1, ref _y2, ref
                _s1, ref _s2, ref _S2, ref _T2,
                ref _T, ref _V, ref _alfa, ref _beta, Sm, Sr, wm, wp, tb, modo, ref raio_min, 
                ref _H, ref _S, ref tr_ind, ref tr_min);

            // On failure the fields keep their earlier values, apart from nTramos and D, and
            // nothing is plotted or reported.
            if (!resultado) return resultado;

            // Transfere os valores calculados na função SolveMulti para os campos da classe
            if (_H == 0) Xf = _X;
            else
            {
                // A nonzero xS from SolveMulti replaces the overall span in both the field and the
                // local that goes to the graph, so the plot and report use the span of the hanging
                // part only.
                Xf = _H;
                _X = _H;
            }
            
            // The same substitution for length: a nonzero sS replaces S in both places.
            if (_S == 0) S = _S2;
            else
            {
                S = _S;
                _S2 = _S;
            }

            Yf = _Y;
            // This is the sum of all maximum lengths, not of the lengths Sr the solver actually
            // used.
            linhaLançada = Lmax.Sum();
            alfa = _alfa;
            beta = _beta;
            H = _T;
            V = _V;
            T = _T2;
            // Both radius fields take the solver's smallest radius here, but calcCatenaryPoints
            // overwrites both from the sampled curve before the report reads them.
            raioMin = raio_min;
            raioTDP = raio_min;
            X1 = _x1;
            X2 = _x2;
            Y1 = _y1;
            Y2 = _y2;
            S1 = _s1;
            S2 = _s2;

            // ExibirResultados works on value copies, so the conversions it makes do not reach any
            // of these locals.
            ExibirResultados(option, nTramos, ntr, _X, _Y, _x1, _x2, _y1, _y2, _s1, _s2, _S2, _T, 
                _V, _T2, _alfa, _beta, raio_min, _H, _S, tr_ind, tr_min, Sm, Sr, wm, wp, tb, modo);

            // Remove do somatório os segmentos que não há contato com solo
            int ntr_gph = 0;
            // Counts the segments marked 'S' or 'T' among the first ntr entries. For modes S, S, L
            // the count is 2, and the later loops index segments 0..ntr-1 directly with that
            // count.
            for (int i = 0; i < ntr; i++)
            {
                if (modo[i] == 'S' || modo[i] == 'T') ntr_gph ++;
            }
            ntr = ntr_gph;

            // Filled by ProcessarTramos with one entry per counted segment, except TensoesT, which
            // gets two entries (lower end, then upper end) per segment.
            List<double> cTramos = new List<double>(ntr);
            List<double> kTramos = new List<double>(ntr);
            List<double> tana = new List<double>(ntr);
            List<double> taGraus = new List<double>(ntr);
            List<double> TensoesT = new List<double>(ntr);

            // Processa os fatores da catenária e ângulo nos TDPs de cada segmento
            ProcessarTramos(cTramos, kTramos, tana, taGraus, TensoesT, _T, wm, tb, Sr, ntr);

            // Calcula os pontos para plotagem da catenária
            List<double> sAccumulated = new List<double>(nGraphPoints * ntr);
            // The field writes above must come first, because calcCatenaryPoints reads Xf, Yf, H
            // and catType from the fields and then writes raioMin, raioTDP, X1..S2, T1 and T2 back
            // into them.
            List<double> tansPoints = new List<double>(nGraphPoints * ntr);
            List<double> atansPoints = new List<double>(nGraphPoints * ntr);
            List<double> radiusPoints = new List<double>(nGraphPoints * ntr);

            List<PointD> pontos = calcCatenaryPoints(tb, cTramos, Sr, ntr, modo, Yf, sAccumulated,
                tansPoints, atansPoints, radiusPoints);

            // Null comes only from the ground check in calcCatenaryPoints; the graph is then left
            // unpainted.
            if (pontos == null)
            {
                resultado = false;
                return resultado;
            }

            // Recupera as coordenadas atualizadas no cálculo dos pontos
            _x1 = X1;
            // Reloads the lowest-point split that calcCatenaryPoints computed from the samples,
            // replacing the values SolveMulti returned.
            _x2 = X2;
            _y1 = Y1;
            _y2 = Y2;
            _s1 = S1;
            _s2 = S2;

            // Exibe o frm_Graph
            frm_Graph.paintPanel(_X, _Y, _y1, _y2, _S2, this.Lmax, Sr, pontos, ntr, nGraphPoints, HexColors, 
                modo, flagsBuoyOnSections, sectionsTransitionIndex, sAccumulated, tansPoints, atansPoints, 
                radiusPoints, catType);

            // The report gets angles converted to degrees and forces divided by 1000. T1 and T2
            // come from the plotted end slopes, and raioMin and raioTDP are the sampled values
            // rather than the solver's.
            frm_Graph.CatenaryParametersToReport(_X, _x1, _x2, _Y, _y1, _y2, _S2, _s1, _s2, linhaLançada, 
                _alfa * 180 / Math.PI, _beta * 180 / Math.PI, _T / 1000, _V / 1000, 
                _T2 / 1000, FAD, T1 / 1000, T2 / 1000,
                raioMin, raioTDP, option);

            return true;
        }

        /// <summary>
        /// Returns span, height, length, laid length, top angle in degrees and the forces divided
        /// by 1000. The last four values sit in a nested tuple.
        /// </summary>
        public (double, double, double, double, double, double, double, (double, double, double, bool)) 
            getSingleCatParameters()
        {
            return (Xf, Yf, S, linhaLançada, alfa * 180 / Math.PI, H / 1000, V / 1000, 
                (T / 1000, raioMin, raioTDP, resultado));
        }

        public (double, double, double, double, double, double, double, 
                (double, double, double, double, double, double, double,
                (double, bool))) 
            getDoubleCatParameters()
        {
            // The double-catenary view adds the lowest-point split and both end angles in degrees,
            // plus the end tensions T1 and T2 (divided by 1000) from calcCatenaryPoints. Tuples
            // are nested to carry fifteen values.
            return (Xf, Yf, S, H / 1000, raioMin, X1, Y1,
                (S1, alfa * 180 / Math.PI, T1 / 1000, X2, Y2, S2, beta * 180 / Math.PI,
                (T2 / 1000, resultado)));
        }

        /// <summary>
        /// Retorna indicação de erro para o caso de comprimento de tramos insuficiente
        /// </summary>
        private bool ValidarTramos(double sumLmax)
        {

            // A total length no greater than the straight distance D cannot span the ends. D is
            // zero until ComputeCatenary has set it.
            if (sumLmax <= D)
            {
                return false;
            }
            else
            {
                double nc = 0;
                double X = D;

                for (int i = 0; i < nTramos; i++)
                {
                    if (X <= 0) break;
                    X -= Lmax[i];
                    if (X > 0)
                    {
                        nc++;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Converte os resultados numéricos para as unidades de exibição
        /// </summary>
        private void ExibirResultados(ulong option, int nTramos, int ntr, double X, double Y, double x1, double x2, double y1, double y2, double s1, double s2,
            double _S, double _T, double _V, double _T2, double _alfa, double _beta, double raio_min, double xS, double sS, int tr_ind, int tr_min,
            double[] Sm, double[] Sr, double[] wm, double[] wp, double[] tb, char[] modo)
        {
            // Converte unidades de T, V e T2 (divide por 1000)
            _T = _T / 1000;
            // These divisions and the degree conversions below only change this method's
            // parameters, which are value copies; the caller's variables keep their units.
            _V = _V / 1000;
            _T2 = _T2 / 1000;
            // Converte Alfa e Beta de rad para º
            _alfa = _alfa * 180 / Math.PI;
            _beta = _beta * 180 / Math.PI;

            // Atualiza tangentes em º
            var tansDegrees =
                tb.Select(x => 90 - Math.Atan(x) * 180 / Math.PI).ToList();
        }

        /// <summary>
        /// Processa os tramos para obter parâmetros da catenária.
        /// </summary>
        private void ProcessarTramos(
        List<double> cTramos, List<double> kTramos, List<double> tana, List<double> taGraus, List<double> TensoesT, double H,
            double[] wm, double[] tb, double[] Sr, int ntr)
        {
            // For each counted segment, c is H / w and tana is the slope at the upper end, because
            // a catenary's slope grows by length / c. With H = 1000, w = 100, tb = 0 and Sr = 10:
            // c = 10, tana = 1, end tensions 1000 and about 1414.
            for (int i = 0; i < ntr; i++)
            {
                cTramos.Add(H / wm[i]);
                // asinh of the lower-end slope is that end's position along the catenary divided
                // by c.
                kTramos.Add(Math.Asinh(tb[i]));
                tana.Add(tb[i] + Sr[i] / cTramos[i]);
                // Tension at a point of slope t is H·sqrt(1 + t²); the lower end is added first,
                // then the upper end, so TensoesT alternates per segment.
                TensoesT.Add(H * Math.Sqrt(tb[i] * tb[i] + 1));
                TensoesT.Add(H * Math.Sqrt(tana[i] * tana[i] + 1));
            }

            // 90 - atan(t) in degrees is the angle from the vertical, so a slope of 1 gives 45
            // degrees.
            taGraus.AddRange(tana.Select(x => 90 - Math.Atan(x) * 180 / Math.PI));
        }

        /// <summary>
        /// Builds plot points starting at the lower end of the bottom segment and chaining each
        /// hanging segment onto the last point of the one before. Per point it fills accumulated
        /// length, slope, angle from vertical and radius, and it writes raioTDP, raioMin, the
        /// lowest-point split X1..S2 and the end tensions T1, T2 into the fields. ntr must be at
        /// least 1, since cTramos[ntr - 1] is read first.
        /// </summary>
        private List<PointD> calcCatenaryPoints(double[] tb, List<double> cTramos, double[] Sr, int ntr, 
                char[] modo, double yMax,
                List<double> _sAcumulado, List<double> _tanPoints, List<double> _atanPoints, List<double> _radii)
        {
            List<PointD> pontos = new List<PointD>();
            // Offset applied to the next segment: (0, 0) for the first plotted segment, then the
            // last point of the previous one.
            PointD Pa = new PointD(0, 0); // coordenadas do ponto anterior
            // Lowest point so far. It starts at the bottom end (0, 0), so only points below the
            // bottom end can replace it.
            PointD Pm = new PointD(0, 0); // ponto de menor cota vertical

            // Sample index of the lowest point, used to read its accumulated length from Ss; it
            // stays 0 when nothing lies below the bottom end.
            int Ymin_i = 0;       // índice do ponto de menor cota vertical

            // Recupera o último valor para peso unitário na âncora
            raioTDP = cTramos[ntr - 1];
            // Inicializa o menor raio com o valor mais alto possível num double
            raioMin = double.MaxValue;
            
            // One slot per sample. Slots of a segment that is not 'S' or 'T' stay 0 and are still
            // appended to the output lists.
            double[] Ss = new double[nGraphPoints * ntr];
            double[] tanAll = new double[nGraphPoints * ntr];
            double[] atanAll = new double[nGraphPoints * ntr];
            double[] radiusAll = new double[nGraphPoints * ntr];

            double _sAccumulated = 0.0; //returns sum of the distances between points.
            // i counts plotted order, not segment index: i = 0 is segment ntr - 1, the bottom one.
            // tb holds each segment's lower-end slope, so each segment is drawn upward from its
            // lower end.
            for (int i = 0; i < ntr; i++)
            {
                // Recupera a tangente e os parâmetros da catenária de cada tramo de trás para frente
                double tan = tb[ntr - i - 1];
                double c = cTramos[ntr - i - 1];
                // Used length of this segment; for a 'T' segment this is only its hanging part.
                double _S = Sr[ntr - i - 1];

                // Processa apenas tramos em contato com o solo
                if (modo[ntr - i - 1] == 'S' || modo[ntr - i - 1] == 'T')
                {
                    // Only hanging segments are sampled; others leave their slots empty.
                    for (int k = 0; k < nGraphPoints; k++)
                    {
                        // s runs evenly from 0 to the segment length in nGraphPoints - 1 steps, so
                        // a length of 99 gives s = 0, 1, …, 99. The 1e-9 added next keeps s from
                        // being exactly zero.
                        double s = k * _S / (nGraphPoints - 1);

                        // Garante que a coordenada s nunca será 0.0
                        s += 1e-9;

                        // Calcula o índice atual de contagem do número de pontos
                        int iIndex = nGraphPoints * i + k;

                        // Accumulated length from the bottom end, continuing across segments
                        // through _sAccumulated.
                        Ss[iIndex] = _sAccumulated + s;
                        // The point is computed relative to this segment's lower end and then
                        // shifted by Pa to join the previous segment.
                        PointD point = CatenaryParametric(s, c, tan);

                        // Adiciona a diferença de posição de Pa ao ponto atual
                        point.X += Pa.X;
                        point.Y += Pa.Y;

                        // Atualiza o ponto de menor cota
                        if (point.Y < Pm.Y)
                        {
                            // Lowest point tracked in absolute plot coordinates, keeping the first
                            // point found at that height.
                            Pm.Y = point.Y;
                            Pm.X = point.X;
                            Ymin_i = iIndex;
                        }

                        // Slope at the sample, the lower-end slope plus s / c. It is also stored
                        // as the angle from vertical in degrees, so slope 0 gives 90.
                        tanAll[iIndex] = (s / c + tan);
                        atanAll[iIndex] =
                        90 - Math.Atan(tanAll[iIndex]) * 180 / Math.PI;

                        // Valida a coordenada Y dos pontos tal que a plotagem não ultrapasse o solo
                        // do ponto de maior elevação em X.
                        // Solo é representado por uma reta "yMax" + 1 metros.
                        if (this.catType == CatenaryType.Single && point.Y > yMax + 1)
                        {
                            // For single catenaries, a point more than 1 above yMax (the Yf passed
                            // in) aborts the whole plot; ComputeCatenary turns the null into a
                            // failure.
                            return null;
                        }

                        // Computed as c + s²/c, that is c·(1 + (s/c)²). Only positive results feed
                        // raioMin, so a negative c, which gives a negative radius, is skipped.
                        radiusAll[iIndex] =
                            (c * c + s * s) / c;
                        if (radiusAll[iIndex] > 0)
                        {
                            // Recupera o menor raio de curvatura do conjunto de pontos
                            raioMin = Math.Min(radiusAll[iIndex], raioMin);
                        }

                        // Adiciona o ponto na lista
                        pontos.Add(point);
                    }

                    // The next segment continues from this one's last accumulated length and last
                    // point.
                    _sAccumulated = Ss[nGraphPoints * (i + 1) - 1];
                    Pa = pontos[pontos.Count - 1];
                }
            }

            // X2 and S2 run from the bottom end to the lowest point, and X1 and S1 from there to
            // the top. Y2 is the lowest point's height relative to the bottom end and Y1 relative
            // to the top: Pm.Y = -20 with Yf = 100 gives Y2 = -20 and Y1 = -120.
            X2 = Pm.X;
            X1 = Xf - X2;
            Y2 = Y1 = Pm.Y;
            Y1 -= Yf;

            // S1 is the total sampled length minus S2, taken from the last Ss slot.
            S2 = Ss[Ymin_i];
            S1 = Ss[Ss.Length - 1] - S2;

            // Each neighbouring pair of sample slopes whose sum is nonzero but below ERR in
            // magnitude, such as 0.004 and -0.003, moves the split to the midpoint of those two
            // samples. The last such pair along the line wins, and the heights keep Pm.Y.
            for (int k = 0; k < nGraphPoints * ntr - 1; k++)
            {
                var differenceOfAngles = tanAll[k] + tanAll[k + 1];
                if (Math.Abs(differenceOfAngles) < ERR && Math.Abs(differenceOfAngles) > 0)
                {
                    X2 = (pontos[k].X + pontos[k + 1].X) / 2;
                    X1 = Xf - X2;
                    Y2 = Y1 = Pm.Y;
                    Y1 -= Yf;

                    S2 = (Ss[k] + Ss[k + 1]) / 2;
                    S1 = Ss[Ss.Length - 1] - S2;
                }
            }

            // The caller's lists receive every slot, including the empty slots of skipped
            // segments.
            _sAcumulado.AddRange(Ss);
            _tanPoints.AddRange(tanAll);
            _atanPoints.AddRange(atanAll);
            _radii.AddRange(radiusAll);

            // Obtem tensões nas pontas da linha
            double tanA = tanAll[tanAll.Length - 1];
            // The last slope belongs to the top of the highest plotted segment and the first to
            // the bottom end. T1 and T2 are H·sqrt(1 + t²) there, using the field H that
            // ComputeCatenary set to the solved horizontal force.
            double tanB = tanAll[0];

            T1 = H * Math.Sqrt(tanA * tanA + 1);
            T2 = H * Math.Sqrt(tanB * tanB + 1);

            return pontos;
        }

        /// <summary>
        /// Solves for one option and returns true on success. Results come back through the ref
        /// parameters and through Sr, tb and modo, while Sm, wm and wp are only read. Segment 0 is
        /// at the top, where alfa, tanA and the final V apply, and the last index is at the bottom,
        /// where beta and tanB apply. On false the ref values may be partly changed;
        /// ComputeCatenary then copies nothing back.
        /// </summary>
        private bool SolveMulti(ulong option, int nTramos, ref int ntr, ref double X, ref double Y, ref double X1, ref double X2, ref double Y1, ref double Y2,
            ref double S1, ref double S2, ref double S, ref double T, ref double H, ref double V, ref double alfa, ref double beta, double[] Sm, double[] Sr,
            double[] wm, double[] wp, double[] tb, char[] modo, ref double raio_min, ref double xS, ref double sS, ref int tr_ind, ref int tr_min)
        {
            // With no segments there is nothing to integrate, and most routes read index 0 of the
            // arrays.
            if (nTramos < 1) return false;

            // Angles are measured from the vertical, so tanA = cos/sin is the slope dy/dx of the
            // line at the top and tanB at the bottom. For alfa = 60 degrees, tanA = 0.5 / 0.866 ≈
            // 0.577.
            double cosA, sinA, tanA, cosB, sinB, tanB, secB;
            double catParam = 0, radius;
            double mid = 0, u = 0, f = 0, df = 0, aux = 0, ch = 0, sh = 0;
            int i, j, nIter = 0;
            bool changed = false;

            // Only CaseXYS sets xS and sS; every other route leaves them 0, and ComputeCatenary
            // reads 0 as "use the full span and length".
            xS = sS = 0;

            // Ângulos no topo (alfa) e no fundo (beta)
            cosA = Math.Cos(alfa);
            // A cosine below 1e-10 in magnitude becomes exactly 0. An angle of PI/2, whose double
            // cosine is about 6e-17, then gives a slope of exactly 0, which the recursive calls in
            // CaseXY1Y2 use.
            if (Math.Abs(cosA) < 1e-10) cosA = 0;
            sinA = Math.Sin(alfa);
            tanA = 0;
            // A sine at or below 1e-10, for an angle at or below zero or near 180 degrees, leaves
            // tanA at 0 and sets sinA to 0. The routes test sinA != 0 to reject such a top angle.
            if (sinA > 1e-10) tanA = cosA / sinA;
            else sinA = 0;

            tanB = 0;
            secB = 1;
            cosB = Math.Cos(beta);
            if (Math.Abs(cosB) < 1e-10) cosB = 0;
            sinB = Math.Sin(beta);
            if (sinB > 1e-10)
            {
                tanB = cosB / sinB;
                // A bottom slope below -6.1e-5 is replaced by 0, so a given bottom direction never
                // points downward from the bottom end.
                if (tanB < -6.1e-5) tanB = 0;
                // secB is the value of sqrt(1 + t²) for the bottom slope given as input.
                secB = Math.Sqrt(tanB * tanB + 1);
            }
            else sinB = 0;

            // tr_ind marks the segment where the slope changes sign (the lowest point) and tr_min
            // the segment of the smallest radius; both stay -1 if no route sets them.
            tr_ind = tr_min = -1;
            // ntr starts as all segments; routes that hang fewer segments lower it.
            ntr = nTramos;

            for (i = 0; i < nTramos; i++)
            {
                modo[i] = 'L';
            }

            // Each route solves for the unknowns from a different set of knowns. Multi-segment
            // routes integrate segment by segment: with horizontal force H, weight w and end
            // vertical forces vA < vB, a segment rises (sqrt(vB² + H²) - sqrt(vA² + H²)) / w and
            // spans H·(asinh(vB/H) - asinh(vA/H)) / w.
            switch ((CalculationOption)option)
            {
                case CalculationOption.CaseXY1Y2:
                    {
                        double chord, total, minLen, depth, prevCat;
                        double vA, vB, rA, rB, det, resid, bestResid, bestDepth;
                        double sumX = 0, sumY = 0, dYdH = 0, dYdTan = 0, dXdH = 0, dXdTan = 0, maxDepth = 0, sinLow = 0;
                        double prevTan = 0, prevH = 0, stepTan = 0, stepH = 0, relax = 0;
                        double prevLen = 0, stepLen = 0;

                        // Needs a positive span and non-negative heights Y1 and Y2 of the top and
                        // bottom ends above the lowest point of the line. Y becomes the height of
                        // the top over the bottom end.
                        if (X > 0 && Y1 >= 0 && Y2 >= 0)
                        {
                            Y = Y1 - Y2;
                            // Straight distance over the span and the combined height, plus ERR: X
                            // = 300, Y1 = 100, Y2 = 300 gives sqrt(300² + 400²) + 0.01 = 500.01. A
                            // set of segments shorter than this cannot reach down to the lowest
                            // point and back up.
                            chord = Math.Sqrt(X * X + (Y1 + Y2) * (Y1 + Y2)) + ERR;

                            total = 0;
                            for (i = 0; i < nTramos; i++)
                            {
                                Sr[i] = Sm[i];
                                total += Sm[i];
                            }
                            // The full maximum lengths are used as the starting lengths, and the
                            // route fails if they cannot reach the chord.
                            if (total < chord) return false;

                            if (Y1 > 0)
                            {
                                if (Y2 > 0)
                                {
                                    // With both heights positive the lowest point lies between the
                                    // ends; the catenary parameter c starts at half the span.
                                    catParam = 0.5 * X;
                                    for (; nIter < iterations; nIter++)
                                    {
                                        // X1 and X2 here are dimensionless: the horizontal
                                        // distance from the lowest point to each end divided by c,
                                        // from y = c·(cosh(x/c) - 1). Newton drives f = c·(X1 +
                                        // X2) - X to zero.
                                        X1 = Math.Acosh(Y1 / catParam + 1);
                                        X2 = Math.Acosh(Y2 / catParam + 1);
                                        aux = X1 + X2;
                                        f = catParam * aux - X;
                                        changed = false;
                                        if (Math.Abs(f) < ERR) break;

                                        // df is the derivative of f with respect to c; a zero
                                        // derivative cannot give a step, so the route fails.
                                        df = aux - Math.Sqrt(Y1 / (Y1 + 2 * catParam)) - Math.Sqrt(Y2 / (Y2 + 2 * catParam));
                                        if (df == 0) return false;

                                        prevCat = catParam;
                                        catParam -= f / df;
                                        // A step that makes c negative is pulled halfway back
                                        // toward the previous c, as many times as needed, each
                                        // retreat counting as an iteration.
                                        while (catParam < 0)
                                        {
                                            catParam = 0.5 * (catParam + prevCat);
                                            nIter++;
                                        }
                                        changed = true;
                                    }
                                    // changed stays true only when the loop used up its iterations
                                    // without meeting the tolerance.
                                    if (changed) return false;

                                    // The top slope is sinh of its scaled distance. The bottom
                                    // slope is the negative of the other, since the bottom end
                                    // lies on the far side of the lowest point; X1 = 0.5 gives
                                    // tanA ≈ 0.521.
                                    tanA = Math.Sinh(X1);
                                    sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                    cosA = tanA * sinA;
                                    tanB = -Math.Sinh(X2);
                                    sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                                    cosB = tanB * sinB;

                                    // Length and horizontal force of one catenary using the first
                                    // segment's weight; they stand only if the first segment alone
                                    // can supply S.
                                    S = catParam * (tanA - tanB);
                                    H = wm[0] * catParam;

                                    total = 0;
                                    // When the first segment is too short, segments are added from
                                    // the top until their running total exceeds the chord, and
                                    // then the bottom slope and H are solved for that set.
                                    if (S > Sr[0])
                                    {
                                        for (i = 0; i < nTramos; i++)
                                        {
                                            total += Sr[i];
                                            // Sets whose total is still not above the chord are
                                            // skipped.
                                            if (total <= chord) continue;

                                            // Two-variable Newton on (tanB, H). The profile is
                                            // integrated from the lower end of segment i up to the
                                            // top of segment 0, and the computed span and rise are
                                            // matched to X and Y.
                                            bestResid = 1e30;
                                            bool converged = false;
                                            while (true)
                                            {
                                                sumX = sumY = dYdH = dYdTan = dXdH = dXdTan = maxDepth = 0;
                                                // vA starts as the bottom vertical force H·tanB;
                                                // each segment adds its weight, and each joint adds
                                                // wp[j - 1] on the way up.
                                                vA = H * tanB;
                                                rA = Math.Sqrt(vA * vA + H * H);
                                                sinLow = vA / rA;
                                                for (j = i; j >= 0; j--)
                                                {
                                                    vB = vA + wm[j] * Sr[j];
                                                    rB = Math.Sqrt(vB * vB + H * H);
                                                    // Where the vertical force changes sign inside
                                                    // segment j, the lowest point lies in it. Its depth
                                                    // below the bottom end is the drop from the segment
                                                    // start to the vertex, (rA - H)/w, minus what has
                                                    // been climbed so far; the deepest such point is
                                                    // kept together with the sine at its segment start.
                                                    if (vB * vA <= 0)
                                                    {
                                                        depth = (rA - H) / wm[j] - sumY;
                                                        if (depth > maxDepth)
                                                        {
                                                            sinLow = vA / rA;
                                                            maxDepth = depth;
                                                        }
                                                    }
                                                    sumY += (rB - rA) / wm[j];
                                                    // dYdH and dXdH differentiate at a fixed bottom
                                                    // slope, so vA = H·tanB moves with H. dYdTan and
                                                    // dXdTan differentiate with respect to tanB at fixed
                                                    // H.
                                                    dYdH += ((vB * tanB + H) / rB - (vA * tanB + H) / rA) / wm[j];
                                                    dYdTan += H * (vB / rB - vA / rA) / wm[j];
                                                    sumX += H * (Math.Asinh(vB / H) - Math.Asinh(vA / H)) / wm[j];
                                                    dXdH += (Math.Asinh(vB / H) - Math.Asinh(vA / H) + (H * tanB - vB) / rB - (H * tanB - vA) / rA) / wm[j];
                                                    dXdTan += H * (H / rB - H / rA) / wm[j];
                                                    // -sumY is positive when the current joint lies
                                                    // below the bottom end, so joints as well as
                                                    // vertices count toward maxDepth.
                                                    maxDepth = Math.Max(maxDepth, -sumY);
                                                    // When the loop ends, tanA holds the slope at the
                                                    // top of segment 0.
                                                    tanA = vB / H;
                                                    if (j == 0) break;
                                                    vA = vB + wp[j - 1];
                                                    rA = Math.Sqrt(vA * vA + H * H);
                                                }

                                                if (++nIter > iterations) return false;

                                                sumX -= X;
                                                sumY -= Y;
                                                resid = Math.Sqrt(sumX * sumX + sumY * sumY);
                                                // Written as !(resid > ERR), so any residual at or
                                                // below 0.01 is accepted.
                                                if (!(resid > ERR))
                                                {
                                                    converged = true;
                                                    break;
                                                }

                                                // Cramer's rule on the 2×2 Jacobian; a singular
                                                // Jacobian leaves converged false and the route
                                                // fails.
                                                det = dYdH * dXdTan - dYdTan * dXdH;
                                                if (det == 0) break;

                                                // If the residual beats the best so far, a full
                                                // Newton step is taken and remembered. Otherwise the
                                                // point moves back by half of the remembered step,
                                                // which then shrinks to what remains, so repeated
                                                // failures approach the last good point by halves: a
                                                // step of 8 becomes 4, then 2.
                                                if (resid < bestResid)
                                                {
                                                    prevTan = tanB;
                                                    tanB -= (sumX * dYdH - sumY * dXdH) / det;
                                                    prevH = H;
                                                    H -= (sumY * dXdTan - sumX * dYdTan) / det;
                                                    // H must stay positive. A nonpositive H is moved
                                                    // halfway toward its previous value, and the slope
                                                    // likewise, until it is positive; each retry counts
                                                    // toward the cap.
                                                    while (H <= 0)
                                                    {
                                                        tanB = 0.5 * (tanB + prevTan);
                                                        H = 0.5 * (H + prevH);
                                                        if (++nIter > iterations) return false;
                                                    }
                                                    stepTan = tanB - prevTan;
                                                    stepH = H - prevH;
                                                    bestResid = resid;
                                                    relax = 0.5;
                                                }
                                                else
                                                {
                                                    tanB -= relax * stepTan;
                                                    H -= relax * stepH;
                                                    while (H <= 0)
                                                    {
                                                        tanB = 0.5 * (tanB + prevTan);
                                                        H = 0.5 * (H + prevH);
                                                        if (++nIter > iterations) return false;
                                                    }
                                                    stepTan = tanB - prevTan;
                                                    stepH = H - prevH;
                                                }
                                            }
                                            if (!converged) return false;

                                            // The sag made with i segments is shallower than Y2 by
                                            // more than ERR, so one more segment is needed. With
                                            // no segment left the case fails.
                                            if (Y2 - maxDepth > ERR)
                                            {
                                                if (i >= nTramos - 1) return false;
                                                continue;
                                            }
                                            // The sag depth is within tolerance of Y2, so this set
                                            // of full-length segments is the answer.
                                            if (Math.Abs(maxDepth - Y2) < ERR) break;

                                            // minLen keeps the total of segments 0..i at or above
                                            // the chord while segment i is shortened. With chord
                                            // 500, total 620 and Sr[i] = 200, minLen = 80.
                                            minLen = Sr[i] + chord - total;
                                            if (minLen < 0) minLen = 0;
                                            bestDepth = 1e30;

                                            // The sag is too deep, so the length of segment i is
                                            // adjusted. When the bottom end is the higher one,
                                            // depth is measured from the bottom and matched to Y2;
                                            // otherwise it is measured from the top and matched to
                                            // Y1.
                                            if (Y2 > Y1)
                                            {
                                                // The outer loop changes Sr[i]; for each trial
                                                // length the inner loop re-solves (tanB, H) exactly
                                                // as above.
                                                while (true)
                                                {
                                                    bestResid = 1e30;
                                                    while (true)
                                                    {
                                                        sumX = sumY = dYdH = dYdTan = dXdH = dXdTan = maxDepth = 0;
                                                        vA = H * tanB;
                                                        rA = Math.Sqrt(vA * vA + H * H);
                                                        sinLow = vA / rA;
                                                        for (j = i; j >= 0; j--)
                                                        {
                                                            vB = vA + wm[j] * Sr[j];
                                                            rB = Math.Sqrt(vB * vB + H * H);
                                                            if (vB * vA < 0)
                                                            {
                                                                depth = (rA - H) / wm[j] - sumY;
                                                                if (depth > maxDepth)
                                                                {
                                                                    sinLow = vA / rA;
                                                                    maxDepth = depth;
                                                                }
                                                            }
                                                            sumY += (rB - rA) / wm[j];
                                                            dYdH += ((vB * tanB + H) / rB - (vA * tanB + H) / rA) / wm[j];
                                                            dYdTan += H * (vB / rB - vA / rA) / wm[j];
                                                            sumX += H * (Math.Asinh(vB / H) - Math.Asinh(vA / H)) / wm[j];
                                                            dXdH += (Math.Asinh(vB / H) - Math.Asinh(vA / H) + (H * tanB - vB) / rB - (H * tanB - vA) / rA) / wm[j];
                                                            dXdTan += H * (H / rB - H / rA) / wm[j];
                                                            maxDepth = Math.Max(maxDepth, -sumY);
                                                            if (j == 0) break;
                                                            vA = vB + wp[j - 1];
                                                            rA = Math.Sqrt(vA * vA + H * H);
                                                        }

                                                        if (++nIter > iterations) return false;

                                                        sumX -= X;
                                                        sumY -= Y;
                                                        resid = Math.Sqrt(sumX * sumX + sumY * sumY);
                                                        if (!(resid > ERR)) break;

                                                        if (resid < bestResid)
                                                        {
                                                            det = dYdH * dXdTan - dYdTan * dXdH;
                                                            if (det == 0) return false;

                                                            prevTan = tanB;
                                                            tanB -= (sumX * dYdH - sumY * dXdH) / det;
                                                            prevH = H;
                                                            H -= (sumY * dXdTan - sumX * dYdTan) / det;
                                                            while (H <= 0)
                                                            {
                                                                tanB = 0.5 * (tanB + prevTan);
                                                                H = 0.5 * (H + prevH);
                                                                if (++nIter > iterations) return false;
                                                            }
                                                            stepTan = tanB - prevTan;
                                                            stepH = H - prevH;
                                                            bestResid = resid;
                                                            relax = 0.5;
                                                        }
                                                        else
                                                        {
                                                            tanB -= relax * stepTan;
                                                            H -= relax * stepH;
                                                            while (H <= 0)
                                                            {
                                                                tanB = 0.5 * (tanB + prevTan);
                                                                H = 0.5 * (H + prevH);
                                                                if (++nIter > iterations) return false;
                                                            }
                                                            stepTan = tanB - prevTan;
                                                            stepH = H - prevH;
                                                        }
                                                    }

                                                    // The outer residual is the sag error, accepted at
                                                    // 0.01 like the inner one.
                                                    resid = Math.Abs(maxDepth - Y2);
                                                    if (!(resid > ERR)) break;

                                                    if (resid < bestDepth)
                                                    {
                                                        // sinLow is the sine at the start of the segment
                                                        // holding the lowest point. The length step is the
                                                        // depth error divided by it, so a zero sine would
                                                        // give no usable step.
                                                        if (sinLow == 0) return false;

                                                        prevLen = Sr[i];
                                                        // Trial lengths must stay above minLen and not
                                                        // exceed the segment's maximum; a value outside that
                                                        // range is moved halfway toward the previous length
                                                        // until it fits.
                                                        Sr[i] += (maxDepth - Y2) / sinLow;
                                                        while (Sr[i] <= minLen || Sr[i] > Sm[i])
                                                        {
                                                            Sr[i] = 0.5 * (Sr[i] + prevLen);
                                                            if (++nIter > iterations) return false;
                                                        }
                                                        stepLen = Sr[i] - prevLen;
                                                        bestDepth = resid;
                                                        relax = 0.5;
                                                    }
                                                    else
                                                    {
                                                        Sr[i] -= relax * stepLen;
                                                        while (Sr[i] <= minLen || Sr[i] > Sm[i])
                                                        {
                                                            Sr[i] = 0.5 * (Sr[i] + prevLen);
                                                            if (++nIter > iterations) return false;
                                                        }
                                                        stepLen = Sr[i] - prevLen;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The same scheme worked from the top. The unknowns
                                                // are the top slope tanA and H, the line is
                                                // integrated downward through segments 0..i, and the
                                                // depth below the top is matched to Y1.
                                                while (true)
                                                {
                                                    bestResid = 1e30;
                                                    while (true)
                                                    {
                                                        sumX = sumY = maxDepth = dYdH = dXdTan = dYdTan = dXdH = 0;
                                                        vB = H * tanA;
                                                        rB = Math.Sqrt(vB * vB + H * H);
                                                        for (j = 0; j <= i; j++)
                                                        {
                                                            // Going down, each segment's lower vertical force is
                                                            // the upper one minus its weight, and wp[j] is
                                                            // subtracted below the joint.
                                                            vA = vB - wm[j] * Sr[j];
                                                            rA = Math.Sqrt(vA * vA + H * H);
                                                            sumY += (rB - rA) / wm[j];
                                                            dYdH += ((vB * tanA + H) / rB - (vA * tanA + H) / rA) / wm[j];
                                                            dYdTan += H * (vB / rB - vA / rA) / wm[j];
                                                            sumX += H * (Math.Asinh(vB / H) - Math.Asinh(vA / H)) / wm[j];
                                                            dXdH += (Math.Asinh(vB / H) - Math.Asinh(vA / H) + (H * tanA - vB) / rB - (H * tanA - vA) / rA) / wm[j];
                                                            dXdTan += H * (H / rB - H / rA) / wm[j];
                                                            // sumY is the drop from the top to the current
                                                            // segment's lower end. If the slope changes sign
                                                            // inside the segment, the vertex lies (rA - H)/w
                                                            // further down than that end.
                                                            maxDepth = Math.Max(maxDepth, sumY);
                                                            if (vB * vA < 0)
                                                            {
                                                                depth = sumY + (rA - H) / wm[j];
                                                                if (depth > maxDepth)
                                                                {
                                                                    sinLow = vA / rA;
                                                                    maxDepth = depth;
                                                                }
                                                            }
                                                            vB = vA - wp[j];
                                                            rB = Math.Sqrt(vB * vB + H * H);
                                                            // After the loop, tanB holds the slope at the lower
                                                            // end of segment i.
                                                            tanB = vA / H;
                                                        }

                                                        if (++nIter > iterations) return false;

                                                        sumX -= X;
                                                        sumY -= Y;
                                                        resid = Math.Sqrt(sumX * sumX + sumY * sumY);
                                                        if (!(resid > ERR)) break;

                                                        if (resid < bestResid)
                                                        {
                                                            det = dYdH * dXdTan - dYdTan * dXdH;
                                                            if (det == 0) return false;

                                                            prevTan = tanA;
                                                            tanA -= (sumX * dYdH - sumY * dXdH) / det;
                                                            prevH = H;
                                                            H -= (sumY * dXdTan - sumX * dYdTan) / det;
                                                            while (H <= 0)
                                                            {
                                                                tanA = 0.5 * (tanA + prevTan);
                                                                H = 0.5 * (H + prevH);
                                                                if (++nIter > iterations) return false;
                                                            }
                                                            stepTan = tanA - prevTan;
                                                            stepH = H - prevH;
                                                            bestResid = resid;
                                                            relax = 0.5;
                                                        }
                                                        else
                                                        {
                                                            tanA -= relax * stepTan;
                                                            H -= relax * stepH;
                                                            while (H <= 0)
                                                            {
                                                                tanA = 0.5 * (tanA + prevTan);
                                                                H = 0.5 * (H + prevH);
                                                                if (++nIter > iterations) return false;
                                                            }
                                                            stepTan = tanA - prevTan;
                                                            stepH = H - prevH;
                                                        }
                                                    }

                                                    // From the top, the deepest drop must match Y1, the
                                                    // top end's height above the lowest point.
                                                    resid = Math.Abs(maxDepth - Y1);
                                                    if (!(resid > ERR)) break;

                                                    if (resid < bestDepth)
                                                    {
                                                        if (sinLow == 0) return false;

                                                        prevLen = Sr[i];
                                                        Sr[i] += (maxDepth - Y1) / sinLow;
                                                        while (Sr[i] <= minLen || Sr[i] > Sm[i])
                                                        {
                                                            Sr[i] = 0.5 * (Sr[i] + prevLen);
                                                            if (++nIter > iterations) return false;
                                                        }
                                                        stepLen = Sr[i] - prevLen;
                                                        bestDepth = resid;
                                                        relax = 0.5;
                                                    }
                                                    else
                                                    {
                                                        Sr[i] -= relax * stepLen;
                                                        while (Sr[i] <= minLen || Sr[i] > Sm[i])
                                                        {
                                                            Sr[i] = 0.5 * (Sr[i] + prevLen);
                                                            if (++nIter > iterations) return false;
                                                        }
                                                        stepLen = Sr[i] - prevLen;
                                                    }
                                                }
                                            }
                                            // Leaves the segment loop once the length of segment i
                                            // has been settled.
                                            break;
                                        }

                                        // Final pass from segment i up to 0, now in slopes: vA is
                                        // the slope at a segment's lower end. It fills tb and
                                        // modo, the top vertical force, the length S, the smallest
                                        // radius and the lowest-point split.
                                        vA = tanB;
                                        raio_min = 1e30;
                                        S = X2 = S2 = 0;
                                        V = H * tanB;
                                        ntr = i + 1;
                                        changed = true;
                                        for (j = i; j >= 0; j--)
                                        {
                                            tanA = vA + wm[j] * Sr[j] / H;
                                            // A catenary's radius of curvature at slope t is H·(1
                                            // + t²)/w, checked at both ends of every segment, and
                                            // at the vertex (t = 0) it is H/w. With H = 1000, w =
                                            // 100: t = 1 gives 20, and the vertex gives 10.
                                            raio_min = Math.Min(raio_min, H * (1 + tanA * tanA) / wm[j]);
                                            radius = H * (1 + vA * vA) / wm[j];
                                            if (radius < raio_min)
                                            {
                                                raio_min = radius;
                                                tr_min = j;
                                            }
                                            if (tanA * vA < 0)
                                            {
                                                radius = H / wm[j];
                                                if (radius < raio_min)
                                                {
                                                    raio_min = radius;
                                                    tr_min = j;
                                                }
                                                // X2 and S2 gather span and length from the bottom
                                                // end up to the lowest point. Whole segments below
                                                // the vertex segment are added while changed is
                                                // true; the vertex segment adds -c·asinh(t) and -c·t
                                                // for its negative lower-end slope t; then changed
                                                // turns false so segments above are left out.
                                                X2 -= H * Math.Asinh(vA) / wm[j];
                                                S2 -= H * vA / wm[j];
                                                changed = false;
                                                tr_ind = j;
                                            }
                                            else if (changed)
                                            {
                                                X2 += H * (Math.Asinh(tanA) - Math.Asinh(vA)) / wm[j];
                                                S2 += H * (tanA - vA) / wm[j];
                                            }
                                            // Starting from H·tanB, V gathers every segment's
                                            // weight; the joint loads are added after the loop.
                                            V += wm[j] * Sr[j];
                                            S += Sr[j];
                                            modo[j] = 'S';
                                            tb[j] = vA;
                                            // The slope at the next segment's lower end gains the
                                            // joint load divided by H.
                                            if (j != 0) vA = tanA + wp[j - 1] / H;
                                        }
                                        sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                        cosA = tanA * sinA;
                                        // PI/2 - atan2(t·sin, sin) is the angle from the vertical
                                        // of slope t; t = 1 gives 45 degrees.
                                        alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                        sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                                        cosB = tanB * sinB;
                                        beta = Math.PI / 2 - Math.Atan2(cosB, sinB);

                                        // Adds the ntr - 1 joint loads between hanging segments,
                                        // making V the top vertical force.
                                        for (i = 0; i < ntr - 1; i++)
                                        {
                                            V += wp[i];
                                        }
                                        // The top side of the split is what remains of the span
                                        // and length.
                                        X1 = X - X2;
                                        S1 = S - S2;
                                        T = Math.Sqrt(H * H + V * V);

                                        return true;
                                    }

                                    // Single-segment result from the closed-form solve.
                                    alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                    beta = Math.PI / 2 - Math.Atan2(cosB, sinB);

                                    // The smallest radius of one catenary is c·(1 + t²) at the
                                    // flatter end, or c itself when the end slopes have opposite
                                    // signs and the vertex is on the line.
                                    raio_min = catParam * Math.Min(1 + tanA * tanA, 1 + tanB * tanB);
                                    if (tanA * tanB < 0) raio_min = Math.Min(raio_min, catParam);

                                    tb[0] = tanB;
                                    modo[0] = 'S';
                                    ntr = 1;
                                    // The top vertical force of one catenary is H times the top
                                    // slope.
                                    V = H * tanA;
                                    Sr[0] = S;
                                    // A negative bottom slope puts the lowest point inside the
                                    // line, and X2 and S2 are the span and length from the bottom
                                    // end to it. Otherwise the bottom end is the lowest point and
                                    // the whole split is on the top side.
                                    if (tanB < 0)
                                    {
                                        X2 = -catParam * Math.Asinh(tanB);
                                        X1 = X - X2;
                                        S2 = -catParam * tanB;
                                        S1 = S - S2;
                                    }
                                    else
                                    {
                                        X2 = 0;
                                        X1 = X;
                                        S2 = 0;
                                        S1 = S;
                                    }
                                    T = Math.Sqrt(H * H + V * V);

                                    return true;
                                }

                                // Y2 = 0 means the bottom end is the lowest point. The bottom
                                // angle is set to 90 degrees from vertical (a horizontal bottom),
                                // and the problem is re-solved as a span-and-height case with Y =
                                // Y1.
                                beta = Math.PI / 2;
                                X2 = S2 = 0;
                                X1 = X;
                                S1 = S;
                                Y = Y1;

                                // The recursive call resets modes, indices, xS and sS. The X1 and
                                // S1 written just before are not assigned by that route, so S1
                                // keeps the S held before the call.
                                return SolveMulti((ulong)CalculationOption.CaseXY, nTramos, ref ntr, ref X, ref Y, ref X1, ref X2, ref Y1, ref Y2,
                                      ref S1, ref S2, ref S, ref T, ref H, ref V, ref alfa, ref beta, Sm, Sr, wm, wp, tb, modo, ref raio_min,
                                      ref xS, ref sS, ref tr_ind, ref tr_min);
                            }

                            // Y1 = 0 means the top end is the lowest point. The top angle is set
                            // horizontal, the whole split goes to the bottom side, and the problem
                            // is re-solved with option value 11 and Y = -Y2, since the top then
                            // lies below the bottom end.
                            if (Y2 > 0)
                            {
                                alfa = Math.PI / 2;
                                X1 = S1 = 0;
                                X2 = X;
                                S2 = S;
                                Y = -Y2;

                                return SolveMulti(11, nTramos, ref ntr, ref X, ref Y, ref X1, ref X2, ref Y1, ref Y2,
                                      ref S1, ref S2, ref S, ref T, ref H, ref V, ref alfa, ref beta, Sm, Sr, wm, wp, tb, modo, ref raio_min,
                                      ref xS, ref sS, ref tr_ind, ref tr_min);
                            }
                        }
                        // Also reached when both heights are zero or the span is not positive.
                        return false;
                    }

                case CalculationOption.CaseSAlfaT1:
                    {
                        // Splits S over segments from the top: each is used in full while the
                        // remaining length exceeds it, the next takes what is left, and later ones
                        // keep 0. Maxima 100, 200, 300 with S = 250 give 100, 150, 0.
                        double remaining = S, tanUp, secUp, tanDown, secDown;
                        for (i = 0; i < nTramos; i++)
                        {
                            if (remaining > Sm[i])
                            {
                                Sr[i] = Sm[i];
                                remaining -= Sm[i];
                            }
                            else
                            {
                                Sr[i] = remaining;
                                remaining = 0;
                                break;
                            }
                        }

                        // Top tension and angle fix both force components, H = T·sin(alfa) and |V|
                        // = T·cos(alfa), since alfa is from the vertical. T = 1000 at 30 degrees
                        // gives H = 500 and V ≈ 866.
                        if (S != 0 && T > 0 && sinA != 0)
                        {
                            tanUp = tanA;
                            secUp = Math.Sqrt(tanUp * tanUp + 1);
                            raio_min = 1e30;
                            H = T * sinA;
                            V = Math.Sqrt(T * T - H * H);
                            X = Y = 0;
                            // Walks down from the top and stops at the first segment with no
                            // length, marking it 'L'. Each hanging segment adds its span and rise
                            // from its end slopes, and the slope below a joint drops by wp[i]/H.
                            for (i = 0; i < nTramos; i++)
                            {
                                if (Sr[i] != 0) modo[i] = 'S';
                                else
                                {
                                    modo[i] = 'L';
                                    break;
                                }
                                tanDown = tanUp - wm[i] * Sr[i] / H;
                                secDown = Math.Sqrt(tanDown * tanDown + 1);
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                radius = H * (1 + tanDown * tanDown) / wm[i];
                                if (radius < raio_min)
                                {
                                    raio_min = radius;
                                    tr_min = i;
                                }
                                if (tanUp * tanDown < 0)
                                {
                                    radius = H / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    tr_ind = i;
                                }
                                // ln(t + sqrt(t² + 1)) is asinh(t), so each span term is
                                // c·(asinh(upper slope) - asinh(lower slope)).
                                X += H * (Math.Log(tanUp + Math.Sqrt(tanUp * tanUp + 1)) - Math.Log(tanDown + Math.Sqrt(tanDown * tanDown + 1))) / wm[i];
                                Y += H * (secUp - secDown) / wm[i];
                                tb[i] = tanB = tanDown;
                                tanUp = tanDown - wp[i] / H;
                                secUp = Math.Sqrt(tanUp * tanUp + 1);
                            }
                            // beta comes from the last segment's lower slope. T keeps its input
                            // value, V keeps the value from T and alfa, and ntr is not lowered;
                            // ComputeCatenary later counts only the 'S' entries.
                            secB = Math.Sqrt(tanB * tanB + 1);
                            sinB = 1 / secB;
                            cosB = tanB / secB;
                            beta = Math.PI / 2 - Math.Atan2(cosB, sinB);
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseSAlfaH:
                    {
                        // Same split of S over segments from the top as in the tension-based route
                        // above.
                        double remaining = S, tanUp, secUp, tanDown, secDown;
                        for (i = 0; i < nTramos; i++)
                        {
                            if (remaining > Sm[i])
                            {
                                Sr[i] = Sm[i];
                                remaining -= Sm[i];
                            }
                            else
                            {
                                Sr[i] = remaining;
                                remaining = 0;
                                break;
                            }
                        }

                        // With H given directly, only the top slope and length are needed; the
                        // walk matches the route above.
                        if (S > 0 && H > 0 && sinA != 0)
                        {
                            tanUp = tanA;
                            secUp = Math.Sqrt(tanUp * tanUp + 1);
                            raio_min = double.MaxValue;
                            X = Y = 0;
                            for (i = 0; i < nTramos; i++)
                            {
                                if (Sr[i] != 0) modo[i] = 'S';
                                else
                                {
                                    modo[i] = 'L';
                                    break;
                                }
                                tanDown = tanUp - wm[i] * Sr[i] / H;
                                secDown = Math.Sqrt(tanDown * tanDown + 1);
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                radius = H * (1 + tanDown * tanDown) / wm[i];
                                if (radius < raio_min)
                                {
                                    raio_min = radius;
                                    tr_min = i;
                                }
                                if (tanUp * tanDown < 0)
                                {
                                    radius = H / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    tr_ind = i;
                                }
                                // Span term written with Math.Asinh, the same value as the log
                                // form in the route above.
                                X += H / wm[i] * (Math.Asinh(tanUp) - Math.Asinh(tanDown));
                                Y += H * (secUp - secDown) / wm[i];
                                tb[i] = tanB = tanDown;
                                tanUp = tanDown - wp[i] / H;
                                secUp = Math.Sqrt(tanUp * tanUp + 1);
                            }
                            // The top vertical force is the bottom vertical force plus the weight
                            // of every segment in the layout (every segment, not only up to ntr)
                            // and the point loads between hanging segments.
                            V = H * tanB;
                            for (i = 0; i < nTramos; i++)
                            {
                                V += wm[i] * Sr[i];
                                if (i + 1 < nTramos && modo[i + 1] == 'S') V += wp[i];
                            }
                            secB = Math.Sqrt(tanB * tanB + 1);
                            sinB = 1 / secB;
                            cosB = tanB / secB;
                            beta = Math.PI / 2 - Math.Atan2(cosB, sinB);
                            T = Math.Sqrt(H * H + V * V);
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseYSH:
                    {
                        // Known height, length and horizontal force; the unknown is the top slope.
                        double total = 0, prevLen = 0, load = 0;
                        double vTop, rTop, vBot, rBot, sumY, dYdTan, resid, bestResid;
                        double prevTan = 0, stepTan = 0, relax = 0, tanUp, tanDown;

                        // S longer than all maximum lengths together cannot be laid out.
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                        }
                        if (S > total) return false;

                        total = 0;
                        ntr = 0;
                        // Fills lengths from the top and sums the load they carry. Full segments
                        // add their weight plus the joint load below them, and the segment
                        // reaching S adds only the weight of its used part; ntr becomes that index
                        // + 1. Maxima 100, 200, weights 10, 20, joint load 50, S = 150 give Sr =
                        // 100, 50 and load 2050.
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                            if (total < S)
                            {
                                load += wm[i] * Sm[i] + wp[i];
                                Sr[i] = Sm[i];
                                prevLen = total;
                            }
                            else
                            {
                                Sr[i] = S - prevLen;
                                load += wm[i] * Sr[i];
                                ntr = i + 1;
                                break;
                            }
                        }

                        // A failed split leaves load at 0, which is rejected here together with
                        // nonpositive S or H.
                        if (load > 0 && S > 0 && H > 0)
                        {
                            // Starting guess from one catenary with the first segment's weight:
                            // with c = H/w, s² - y² = 2c²·(cosh(x/c) - 1) gives the span. T is
                            // reused as scratch for cosh(x/c) - 1.
                            catParam = H / wm[0];
                            X = catParam * Math.Acosh(0.5 * (S - Y) * (S + Y) / catParam / catParam + 1);
                            T = Math.Cosh(X / catParam) - 1;
                            // The bottom slope solves a quadratic whose discriminant is aux. It is
                            // snapped to 0 when within ERR and the route fails when it is
                            // negative.
                            aux = T * (T + 2) * (S * S - 2 * catParam * catParam * T);
                            if (Math.Abs(aux) < ERR) aux = 0;
                            if (aux < 0) return false;

                            aux = Math.Sqrt(aux);
                            tanB = 0.5 * (aux - S * T) / (catParam * T);
                            // Keeps the root whose predicted rise matches Y within ERR, otherwise
                            // takes the other root; the top slope is then the bottom slope plus
                            // S/c.
                            if (Math.Abs(catParam * (Math.Cosh(X / catParam + Math.Asinh(tanB)) - Math.Sqrt(tanB * tanB + 1)) - Y) > ERR)
                                tanB = -0.5 * (aux + S * T) / (catParam * T);
                            tanA = tanB + S / catParam;

                            // One-variable Newton on tanA with H fixed, integrating down all ntr
                            // segments to match Y. It uses the same halving back-off as the other
                            // routes but no positivity guard, since a slope may be negative.
                            bestResid = 1e30;
                            bool converged = false;
                            while (true)
                            {
                                vTop = H * tanA;
                                rTop = Math.Sqrt(vTop * vTop + H * H);
                                sumY = dYdTan = 0;
                                for (i = 0; i < ntr; i++)
                                {
                                    vBot = vTop - wm[i] * Sr[i];
                                    rBot = Math.Sqrt(vBot * vBot + H * H);
                                    sumY += (rTop - rBot) / wm[i];
                                    dYdTan += H * (vTop / rTop - vBot / rBot) / wm[i];
                                    vTop = vBot - wp[i];
                                    rTop = Math.Sqrt(vTop * vTop + H * H);
                                }

                                if (++nIter > iterations) return false;

                                sumY -= Y;
                                resid = Math.Abs(sumY);
                                if (!(resid > ERR))
                                {
                                    converged = true;
                                    break;
                                }
                                // A zero derivative leaves converged false and the route fails.
                                if (dYdTan == 0) break;

                                if (resid < bestResid)
                                {
                                    prevTan = tanA;
                                    tanA -= sumY / dYdTan;
                                    stepTan = tanA - prevTan;
                                    bestResid = resid;
                                    relax = 0.5;
                                }
                                else
                                {
                                    tanA -= relax * stepTan;
                                    stepTan = tanA - prevTan;
                                }
                            }
                            if (!converged) return false;

                            // Final pass from the top that fills tb, the span X, the radii and the
                            // modes.
                            tanUp = tanA;
                            raio_min = 1e30;
                            // Because the load includes the joint loads, tanB = tanA - load/H.
                            // tanA = 1, load = 2050 and H = 1000 give tanB = -1.05.
                            tanB = tanA - load / H;
                            V = H * tanB;
                            X = 0;
                            for (i = 0; i < ntr; i++)
                            {
                                tb[i] = tanDown = tanUp - wm[i] * Sr[i] / H;
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                radius = H * (1 + tanDown * tanDown) / wm[i];
                                if (radius < raio_min)
                                {
                                    raio_min = radius;
                                    tr_min = i;
                                }
                                if (tanUp * tanDown < 0)
                                {
                                    radius = H / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    tr_ind = i;
                                }
                                X += H * (Math.Asinh(tanUp) - Math.Asinh(tanDown)) / wm[i];
                                tanUp = tanDown - wp[i] / H;
                                V += wm[i] * Sr[i];
                                modo[i] = 'S';
                            }
                            sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                            cosA = tanA * sinA;
                            alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                            sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                            cosB = tanB * sinB;
                            beta = Math.PI / 2 - Math.Atan2(cosB, sinB);

                            // Adding the joint loads makes V equal H·tanA, the top vertical force.
                            for (i = 0; i < ntr - 1; i++)
                            {
                                V += wp[i];
                            }
                            T = Math.Sqrt(H * H + V * V);
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseYSAlfa1:
                    {
                        double total = 0, prevLen = 0, minW = 1e30;
                        double vTop, rTop, vBot, rBot, sumY, dYdH, resid, bestResid;
                        double prevH = 0, stepH = 0, relax = 0, tanUp, tanDown;

                        // Needs S > Y, a usable top angle, and Y below S·cos(alfa), the rise a
                        // straight line of length S would reach at the top angle.
                        if (S > Y && sinA != 0 && Y < S * cosA)
                        {
                            for (i = 0; i < nTramos; i++)
                            {
                                total += Sm[i];
                            }
                            if (S > total) return false;

                            ntr = 0;
                            total = 0;
                            // Same top-down split of S as above, also recording minW, the lightest
                            // weight among the used segments.
                            for (i = 0; i < nTramos; i++)
                            {
                                minW = Math.Min(minW, wm[i]);
                                total += Sm[i];
                                if (total < S)
                                {
                                    Sr[i] = Sm[i];
                                    prevLen = total;
                                }
                                else
                                {
                                    Sr[i] = S - prevLen;
                                    ntr = i + 1;
                                    break;
                                }
                            }

                            // Parameter of one catenary from S, Y and the top angle. S = 200, Y =
                            // 100 at 45 degrees gives 0.5·100·300·0.707 / (141.4 - 100) ≈ 256; a
                            // nonpositive result fails.
                            catParam = 0.5 * (S - Y) * (S + Y) * sinA / (S * cosA - Y);
                            if (catParam > 0)
                            {
                                // Several segments: Newton on H alone with the top slope fixed,
                                // matching Y. It starts from minW times the single-catenary c.
                                if (S > Sm[0])
                                {
                                    bestResid = 1e30;
                                    H = minW * catParam;
                                    bool converged = false;
                                    while (true)
                                    {
                                        vTop = H * tanA;
                                        rTop = Math.Sqrt(vTop * vTop + H * H);
                                        sumY = dYdH = 0;
                                        for (i = 0; i < ntr; i++)
                                        {
                                            vBot = vTop - wm[i] * Sr[i];
                                            rBot = Math.Sqrt(vBot * vBot + H * H);
                                            tb[i] = tanB = vBot / H;
                                            sumY += (rTop - rBot) / wm[i];
                                            // Derivative of the rise with respect to H at a fixed
                                            // top slope, so the top force H·tanA moves with H.
                                            dYdH += ((vTop * tanA + H) / rTop - (vBot * tanA + H) / rBot) / wm[i];
                                            vTop = vBot - wp[i];
                                            rTop = Math.Sqrt(vTop * vTop + H * H);
                                        }

                                        if (++nIter > iterations) return false;

                                        sumY -= Y;
                                        resid = Math.Abs(sumY);
                                        if (!(resid > ERR))
                                        {
                                            converged = true;
                                            break;
                                        }
                                        if (dYdH == 0) break;

                                        if (resid < bestResid)
                                        {
                                            prevH = H;
                                            H -= sumY / dYdH;
                                            while (H <= 0)
                                            {
                                                H = 0.5 * (H + prevH);
                                                if (++nIter > iterations) return false;
                                            }
                                            stepH = H - prevH;
                                            bestResid = resid;
                                            relax = 0.5;
                                        }
                                        else
                                        {
                                            H -= relax * stepH;
                                            while (H <= 0)
                                            {
                                                H = 0.5 * (H + prevH);
                                                if (++nIter > iterations) return false;
                                            }
                                            stepH = H - prevH;
                                        }
                                    }
                                    if (!converged) return false;

                                    // tanB was left by the integration at the lower end of the
                                    // last used segment.
                                    sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                                    cosB = tanB * sinB;
                                    X = 0;
                                    beta = Math.PI / 2 - Math.Atan2(cosB, sinB);
                                    raio_min = 1e30;
                                    V = H * tanB;
                                    tanUp = tanA;
                                    for (i = 0; i < ntr; i++)
                                    {
                                        // This pass updates raio_min and tr_ind but not tr_min.
                                        tanDown = tanUp - wm[i] * Sr[i] / H;
                                        raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                        raio_min = Math.Min(raio_min, H * (1 + tanDown * tanDown) / wm[i]);
                                        if (tanUp * tanDown < 0)
                                        {
                                            raio_min = Math.Min(raio_min, H / wm[i]);
                                            tr_ind = i;
                                        }
                                        X += H * (Math.Log(tanUp + Math.Sqrt(tanUp * tanUp + 1)) - Math.Log(tanDown + Math.Sqrt(tanDown * tanDown + 1))) / wm[i];
                                        modo[i] = 'S';
                                        tanUp = tanDown - wp[i] / H;
                                        V += wm[i] * Sr[i];
                                    }
                                    for (i = 0; i < ntr - 1; i++)
                                    {
                                        V += wp[i];
                                    }
                                    T = Math.Sqrt(H * H + V * V);
                                    return true;
                                }

                                // One segment: tanB = tanA - S/c. The top tension is w·sqrt((S +
                                // c·tanB)² + c²) = w·c·sqrt(1 + tanA²), and V follows from T and
                                // H.
                                tanB = tanA - S / catParam;
                                sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                                cosB = tanB * sinB;
                                raio_min = catParam * Math.Min(1 + tanA * tanA, 1 + tanB * tanB);
                                if (tanA * tanB < 0)
                                {
                                    raio_min = Math.Min(raio_min, catParam);
                                    tr_ind = 0;
                                }
                                beta = Math.PI / 2 - Math.Atan2(cosB, sinB);
                                T = wm[0] * Math.Sqrt((S + catParam * tanB) * (S + catParam * tanB) + catParam * catParam);
                                X = catParam * (Math.Log(tanA + Math.Sqrt(tanA * tanA + 1)) - Math.Log(tanB + Math.Sqrt(tanB * tanB + 1)));
                                tb[0] = tanB;
                                Sr[0] = S;
                                modo[0] = 'S';
                                ntr = 1;
                                H = wm[0] * catParam;
                                V = Math.Sqrt(T * T - H * H);
                                return true;
                            }
                        }
                        return false;
                    }

                case CalculationOption.CaseXSAlfa1:
                    {
                        // Known span, length and top angle; the unknown is H.
                        double total = 0, prevLen = 0, load = 0;
                        double vTop, rTop, vBot, rBot, sumX, dXdH, resid, bestResid;
                        double prevH = 0, stepH = 0, relax = 0, tanUp, secUp, tanDown, secDown;

                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                        }
                        if (S > total) return false;

                        total = 0;
                        ntr = 0;
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                            if (total < S)
                            {
                                load += wm[i] * Sm[i] + wp[i];
                                Sr[i] = Sm[i];
                                prevLen = total;
                            }
                            else
                            {
                                Sr[i] = S - prevLen;
                                load += wm[i] * Sr[i];
                                ntr = i + 1;
                                break;
                            }
                        }

                        // Needs a nonzero span and length, a usable top angle, and S longer than
                        // X.
                        if (X != 0 && S != 0 && sinA != 0 && S > X)
                        {
                            // Starting H is half the carried load over the top slope magnitude, or
                            // half the load for a flat top; load 2050 with tanA = 1 gives 1025.
                            H = tanA != 0 ? 0.5 * load / Math.Abs(tanA) : 0.5 * load;
                            bestResid = 1e30;
                            bool converged = false;
                            while (true)
                            {
                                vTop = H * tanA;
                                rTop = Math.Sqrt(vTop * vTop + H * H);
                                sumX = dXdH = 0;
                                for (i = 0; i < ntr; i++)
                                {
                                    vBot = vTop - wm[i] * Sr[i];
                                    rBot = Math.Sqrt(vBot * vBot + H * H);
                                    // Span terms in log form, ln((v + r)/H) = asinh(v/H). dXdH
                                    // adds the derivative of both the log and the forces v =
                                    // H·slope at a fixed top slope.
                                    sumX += H * (Math.Log((vTop + rTop) / H) - Math.Log((vBot + rBot) / H)) / wm[i];
                                    dXdH += (Math.Log((vTop + rTop) / H) - Math.Log((vBot + rBot) / H)) / wm[i];
                                    dXdH += ((H * tanA - vTop) / rTop - (H * tanA - vBot) / rBot) / wm[i];
                                    vTop = vBot - wp[i];
                                    rTop = Math.Sqrt(vTop * vTop + H * H);
                                    // tb and tanB end at the lower-end slope of each segment as H
                                    // settles.
                                    tb[i] = tanB = vBot / H;
                                }

                                if (++nIter > iterations) return false;

                                sumX -= X;
                                resid = Math.Abs(sumX);
                                if (!(resid > ERR))
                                {
                                    converged = true;
                                    break;
                                }
                                if (dXdH == 0) break;

                                if (resid < bestResid)
                                {
                                    prevH = H;
                                    H -= sumX / dXdH;
                                    while (H <= 0)
                                    {
                                        if (++nIter > iterations) return false;
                                        H = 0.5 * (H + prevH);
                                    }
                                    stepH = H - prevH;
                                    bestResid = resid;
                                    relax = 0.5;
                                }
                                else
                                {
                                    H -= relax * stepH;
                                    while (H <= 0)
                                    {
                                        H = 0.5 * (H + prevH);
                                        if (++nIter > iterations) return false;
                                    }
                                    stepH = H - prevH;
                                }
                            }
                            if (!converged) return false;

                            sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                            cosB = tanB * sinB;
                            beta = Math.PI / 2 - Math.Atan2(cosB, sinB);
                            tanUp = tanA;
                            secUp = Math.Sqrt(tanUp * tanUp + 1);
                            raio_min = 1e30;
                            // The rise is gathered top-down as c·(sqrt(1 + t_upper²) - sqrt(1 +
                            // t_lower²)) per segment.
                            Y = 0;
                            V = H * tanB;
                            for (i = 0; i < ntr; i++)
                            {
                                tanDown = tanUp - wm[i] * Sr[i] / H;
                                secDown = Math.Sqrt(tanDown * tanDown + 1);
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                raio_min = Math.Min(raio_min, H * (1 + tanDown * tanDown) / wm[i]);
                                if (tanUp * tanDown < 0)
                                {
                                    raio_min = Math.Min(raio_min, H / wm[i]);
                                    tr_ind = i;
                                }
                                Y += H * (secUp - secDown) / wm[i];
                                tanUp = tanDown - wp[i] / H;
                                secUp = Math.Sqrt(tanUp * tanUp + 1);
                                V += wm[i] * Sr[i];
                                modo[i] = 'S';
                            }
                            for (i = 0; i < ntr - 1; i++)
                            {
                                V += wp[i];
                            }
                            T = Math.Sqrt(H * H + V * V);
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseXYAlfa1:
                    {
                        // Known span, height and top angle; unknown are H, the length used and the
                        // bottom slope.
                        double total = 0, chord, root1, root2, accLen, load, minLen;
                        double vTop, rTop, vBot, rBot, sumX, sumY, dYdH, dXdH, endSin = 0, endCos = 0;
                        double det, resid, bestResid, prevH = 0, stepH = 0, relax = 0, prevLen = 0, stepLen = 0;
                        double tanUp, tanDown;
                        int last;

                        // Needs a nonzero span, a usable top angle, and the bottom end at least
                        // ERR below the top tangent line, Y < X·tanA - ERR.
                        if (X != 0 && sinA != 0 && Y < X * tanA - ERR)
                        {
                            for (i = 0; i < nTramos; i++)
                            {
                                Sr[i] = Sm[i];
                                total += Sm[i];
                            }
                            chord = Math.Sqrt(X * X + Y * Y);
                            aux = X * (1 - cosA);
                            if (total < chord) return false;

                            // root1 and root2 are two closed-form seeds for u = X/c. The first
                            // positive one is used, with u = 2·ln(root) when it exceeds 1 and u =
                            // 2 otherwise.
                            root1 = (chord - Y) * sinA / aux;
                            root2 = root1 - 2 * chord * sinA / aux;
                            if (root1 > 0 || root2 > 0)
                            {
                                u = root1 > 0 ? root1 : root2;
                                u = u > 1 ? 2 * Math.Log(u) : 2;
                                // Newton on one catenary's height equation in u. The top slope is
                                // fixed, and the slope a distance X lower satisfies asinh(tanB) =
                                // asinh(tanA) - u; f is zero when that catenary rises exactly Y.
                                for (; nIter < iterations; nIter++)
                                {
                                    // Stops at |u| > 500, because cosh and sinh overflow a double
                                    // beyond about 710.
                                    if (Math.Abs(u) > 500) return false;

                                    ch = Math.Cosh(u);
                                    sh = Math.Sinh(u);
                                    f = X * (cosA * sh - (ch - 1)) - Y * sinA * u;
                                    // Here changed is true when the tolerance was met and false
                                    // when the loop ran out, the reverse of its meaning in
                                    // CaseXY1Y2.
                                    changed = true;
                                    if (Math.Abs(f) < ERR) break;

                                    df = X * (cosA * ch - sh) - Y * sinA;
                                    if (df == 0) return false;

                                    u -= f / df;
                                    changed = false;
                                }

                                if (changed && u > 0)
                                {
                                    // tanB = (cosh u·cosA - sinh u)/sinA, which equals
                                    // sinh(asinh(tanA) - u).
                                    tanB = (ch * cosA - sh) / sinA;
                                    sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                                    cosB = tanB * sinB;
                                    catParam = X / u;
                                    S = catParam * (tanA - tanB);
                                    // One segment too short for the single-catenary length:
                                    // several segments are solved instead.
                                    if (S > Sm[0])
                                    {
                                        last = 0;
                                        accLen = load = 0;
                                        // last becomes the first segment where the running total
                                        // of maxima reaches the chord; the trial set is segments
                                        // 0..last.
                                        for (i = 0; i < nTramos; i++)
                                        {
                                            accLen += Sr[i];
                                            if (!(accLen < chord))
                                            {
                                                last = i;
                                                break;
                                            }
                                        }
                                        for (i = 0; i <= last; i++)
                                        {
                                            load += wm[i] * Sr[i];
                                        }
                                        for (i = 0; i < last; i++)
                                        {
                                            load += wp[i];
                                        }
                                        // Starting H from vertical balance: the carried load
                                        // spread over the slope change, H = load/(tanA - tanB).
                                        H = load / (tanA - tanB);

                                        // Ajusta a tração horizontal até atingir a cota
                                        bestResid = 1e30;
                                        bool solved = false;
                                        // Phase one: Newton on H matches the rise Y with all trial
                                        // segments at full length. Once Y holds, a span too wide
                                        // goes to phase two, a span within ERR ends the solve, and
                                        // a span too short adds the next segment and restarts with
                                        // a fresh best residual.
                                        while (true)
                                        {
                                            vTop = H * tanA;
                                            rTop = Math.Sqrt(vTop * vTop + H * H);
                                            sumX = sumY = dYdH = 0;
                                            for (i = 0; i <= last; i++)
                                            {
                                                vBot = vTop - wm[i] * Sr[i];
                                                rBot = Math.Sqrt(vBot * vBot + H * H);
                                                tb[i] = tanB = vBot / H;
                                                sumY += (rTop - rBot) / wm[i];
                                                dYdH += ((vTop * tanA + H) / rTop - (vBot * tanA + H) / rBot) / wm[i];
                                                sumX += H * (Math.Log(vTop / H + Math.Sqrt(1 + vTop / H * (vTop / H))) - Math.Log(vBot / H + Math.Sqrt(1 + vBot / H * (vBot / H)))) / wm[i];
                                                vTop = vBot - wp[i];
                                                rTop = Math.Sqrt(vTop * vTop + H * H);
                                            }

                                            if (++nIter > iterations) return false;

                                            sumY -= Y;
                                            resid = Math.Abs(sumY);
                                            if (resid > ERR)
                                            {
                                                // Here a zero derivative fails the route directly
                                                // instead of breaking out of the loop.
                                                if (dYdH == 0) return false;

                                                if (resid < bestResid)
                                                {
                                                    prevH = H;
                                                    H -= sumY / dYdH;
                                                    while (H <= 0)
                                                    {
                                                        H = 0.5 * (H + prevH);
                                                        if (++nIter > iterations) return false;
                                                    }
                                                    stepH = H - prevH;
                                                    bestResid = resid;
                                                    relax = 0.5;
                                                }
                                                else
                                                {
                                                    H -= relax * stepH;
                                                    while (H <= 0)
                                                    {
                                                        H = 0.5 * (H + prevH);
                                                        if (++nIter > iterations) return false;
                                                    }
                                                    stepH = H - prevH;
                                                }
                                                continue;
                                            }

                                            bestResid = 1e30;
                                            sumX -= X;
                                            if (sumX > ERR) break;

                                            if (Math.Abs(sumX) < ERR)
                                            {
                                                solved = true;
                                                break;
                                            }

                                            // Adding a segment also extends accLen, which sets
                                            // minLen in phase two; running out of segments fails.
                                            last++;
                                            if (last >= nTramos) return false;
                                            accLen += Sr[last];
                                        }

                                        if (!solved)
                                        {
                                            // Ajusta o comprimento do último tramo e a tração horizontal
                                            minLen = Sr[last] + chord - accLen;
                                            if (minLen < 0) minLen = 0;

                                            // Phase two: two-variable Newton on the length of
                                            // segment last and on H. With the top slope fixed,
                                            // lengthening the bottom segment moves the end along
                                            // its own direction, so the length column of the
                                            // Jacobian is that end's cosine H/r and sine v/r.
                                            bool converged = false;
                                            while (true)
                                            {
                                                vTop = H * tanA;
                                                rTop = Math.Sqrt(vTop * vTop + H * H);
                                                sumX = sumY = dYdH = dXdH = 0;
                                                for (i = 0; i <= last; i++)
                                                {
                                                    vBot = vTop - wm[i] * Sr[i];
                                                    rBot = Math.Sqrt(vBot * vBot + H * H);
                                                    tb[i] = tanB = vBot / H;
                                                    sumY += (rTop - rBot) / wm[i];
                                                    dYdH += ((vTop * tanA + H) / rTop - (vBot * tanA + H) / rBot) / wm[i];
                                                    sumX += H * (Math.Log(vTop / H + Math.Sqrt(1 + vTop / H * (vTop / H))) - Math.Log(vBot / H + Math.Sqrt(1 + vBot / H * (vBot / H)))) / wm[i];
                                                    dXdH += (Math.Log(vTop / H + Math.Sqrt(1 + vTop / H * (vTop / H))) - Math.Log(vBot / H + Math.Sqrt(1 + vBot / H * (vBot / H))) + (H * tanA - vTop) / rTop - (H * tanA - vBot) / rBot) / wm[i];
                                                    if (i == last)
                                                    {
                                                        endSin = vBot / rBot;
                                                        endCos = H / rBot;
                                                        break;
                                                    }
                                                    vTop = vBot - wp[i];
                                                    rTop = Math.Sqrt(vTop * vTop + H * H);
                                                }

                                                if (++nIter > iterations) return false;

                                                sumX -= X;
                                                sumY -= Y;
                                                resid = Math.Sqrt(sumX * sumX + sumY * sumY);
                                                if (!(resid > ERR))
                                                {
                                                    converged = true;
                                                    break;
                                                }

                                                det = dYdH * endCos - endSin * dXdH;
                                                if (det == 0) break;

                                                if (resid < bestResid)
                                                {
                                                    prevLen = Sr[last];
                                                    Sr[last] -= (sumX * dYdH - sumY * dXdH) / det;
                                                    prevH = H;
                                                    H -= (sumY * endCos - sumX * endSin) / det;
                                                    // Both unknowns are kept in range: the length above
                                                    // minLen and within its maximum, and H positive,
                                                    // each by halving toward its previous value.
                                                    while (Sr[last] <= minLen || Sr[last] > Sm[last])
                                                    {
                                                        Sr[last] = 0.5 * (Sr[last] + prevLen);
                                                        if (++nIter > iterations) return false;
                                                    }
                                                    while (H <= 0)
                                                    {
                                                        H = 0.5 * (H + prevH);
                                                        if (++nIter > iterations) return false;
                                                    }
                                                    stepLen = Sr[last] - prevLen;
                                                    stepH = H - prevH;
                                                    bestResid = resid;
                                                    relax = 0.5;
                                                }
                                                else
                                                {
                                                    Sr[last] -= relax * stepLen;
                                                    H -= relax * stepH;
                                                    while (Sr[last] <= minLen || Sr[last] > Sm[last])
                                                    {
                                                        Sr[last] = 0.5 * (Sr[last] + prevLen);
                                                        if (++nIter > iterations) return false;
                                                    }
                                                    while (H <= 0)
                                                    {
                                                        H = 0.5 * (H + prevH);
                                                        if (++nIter > iterations) return false;
                                                    }
                                                    stepLen = Sr[last] - prevLen;
                                                    stepH = H - prevH;
                                                }
                                            }
                                            if (!converged) return false;
                                        }

                                        // tanB holds the lower-end slope of segment last from the
                                        // final integration.
                                        sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                                        cosB = tanB * sinB;
                                        beta = Math.PI / 2 - Math.Atan2(cosB, sinB);
                                        raio_min = 1e30;
                                        S = 0;
                                        ntr = last + 1;
                                        V = H * tanB;
                                        tanUp = tanA;
                                        for (i = 0; i < ntr; i++)
                                        {
                                            // Slopes come straight from tb, which the last
                                            // integration filled.
                                            tanDown = tb[i];
                                            raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                            radius = H * (1 + tanDown * tanDown) / wm[i];
                                            if (radius < raio_min)
                                            {
                                                raio_min = radius;
                                                tr_min = i;
                                            }
                                            if (tanUp * tanDown < 0)
                                            {
                                                radius = H / wm[i];
                                                if (radius < raio_min)
                                                {
                                                    raio_min = radius;
                                                    tr_min = i;
                                                }
                                                tr_ind = i;
                                            }
                                            V += wm[i] * Sr[i];
                                            S += Sr[i];
                                            tanUp = tanDown - wp[i] / H;
                                            modo[i] = 'S';
                                        }
                                        for (i = 0; i < ntr - 1; i++)
                                        {
                                            V += wp[i];
                                        }
                                        // The used length cannot exceed the sum of all maxima.
                                        if (S > total) return false;
                                        T = Math.Sqrt(H * H + V * V);
                                        return true;
                                    }

                                    // Single segment: the closed-form catenary stands with the
                                    // first segment's weight.
                                    raio_min = catParam * Math.Min(1 + tanA * tanA, 1 + tanB * tanB);
                                    if (tanA * tanB < 0)
                                    {
                                        raio_min = Math.Min(raio_min, catParam);
                                        tr_ind = 0;
                                    }
                                    beta = Math.PI / 2 - Math.Atan2(cosB, sinB);
                                    if (S > total) return false;

                                    // Top tension w·sqrt((S + c·tanB)² + c²) = H·sqrt(1 + tanA²),
                                    // since S + c·tanB = c·tanA.
                                    T = wm[0] * Math.Sqrt((S + catParam * tanB) * (S + catParam * tanB) + catParam * catParam);
                                    tb[0] = tanB;
                                    Sr[0] = S;
                                    ntr = 1;
                                    H = catParam * wm[0];
                                    V = Math.Sqrt(T * T - H * H);
                                    modo[0] = 'S';
                                    return true;
                                }
                            }
                        }
                        return false;
                    }

                case CalculationOption.doubleCatCaseXYS:
                    {
                        // Known span, height and length; unknown are H and both end slopes.
                        double total = 0, prevLen = 0, load = 0;
                        double vTop, rTop, vBot, rBot, sumX, sumY, dYdH, dYdTan, dXdH, dXdTan, asinhTop, asinhBot;
                        double det, resid, bestResid, prevTan = 0, prevH = 0, stepTan = 0, stepH = 0, relax = 0, tanUp;

                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                        }
                        if (S > total) return false;

                        total = 0;
                        ntr = 0;
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                            if (total < S)
                            {
                                load += wm[i] * Sm[i] + wp[i];
                                Sr[i] = Sm[i];
                                prevLen = total;
                            }
                            else
                            {
                                Sr[i] = S - prevLen;
                                load += wm[i] * Sr[i];
                                ntr = i + 1;
                                break;
                            }
                        }

                        // Needs some load, a positive span, and S longer than the straight
                        // distance between the ends.
                        if (load > 0 && X > 0 && S > Math.Sqrt(X * X + Y * Y))
                        {
                            aux = (S - Y) * (S + Y);
                            // Closed-form starting value for u = X/c, built from S² - Y² and X.
                            u = Math.Sqrt((3 * Math.Sqrt(40 * aux - 15 * X * X) - 15 * X) / X);
                            for (; nIter < iterations; nIter++)
                            {
                                if (Math.Abs(u) > 500) return false;

                                ch = Math.Cosh(u) - 1;
                                sh = Math.Sinh(u);
                                // Newton on 2X²·(cosh u - 1) = (S² - Y²)·u², which is s² - y² =
                                // 2c²·(cosh(X/c) - 1) with c = X/u. Note that ch holds cosh u - 1
                                // here, not cosh u.
                                f = 2 * X * X * ch - aux * u * u;
                                changed = true;
                                if (Math.Abs(f) < ERR) break;

                                df = 2 * (X * X * sh - aux * u);
                                if (df == 0) return false;

                                u -= f / df;
                                changed = false;
                            }

                            // changed true means the tolerance was met, as in CaseXYAlfa1.
                            if (changed && u > 0)
                            {
                                catParam = X / u;
                                // End slopes of that single catenary; their difference is exactly
                                // S/c, so S = 200 and c = 100 give tanA - tanB = 2.
                                tanA = 0.5 * (Y * sh + S * ch) / catParam / ch;
                                tanB = 0.5 * (Y * sh - S * ch) / catParam / ch;
                                H = load / (tanA - tanB);

                                bestResid = 1e30;
                                bool converged = false;
                                // Two-variable Newton on (tanA, H), integrating down from the top
                                // through all ntr segments to match both X and Y.
                                while (true)
                                {
                                    sumX = sumY = dYdH = dYdTan = dXdH = dXdTan = 0;
                                    vTop = H * tanA;
                                    rTop = Math.Sqrt(vTop * vTop + H * H);
                                    for (i = 0; i < ntr; i++)
                                    {
                                        vBot = vTop - wm[i] * Sr[i];
                                        rBot = Math.Sqrt(vBot * vBot + H * H);
                                        sumY += (rTop - rBot) / wm[i];
                                        dYdH += ((vTop * tanA + H) / rTop - (vBot * tanA + H) / rBot) / wm[i];
                                        dYdTan += H * (vTop / rTop - vBot / rBot) / wm[i];
                                        asinhTop = Math.Log(vTop / H + Math.Sqrt(1 + vTop / H * (vTop / H)));
                                        asinhBot = Math.Log(vBot / H + Math.Sqrt(1 + vBot / H * (vBot / H)));
                                        sumX += H * (asinhTop - asinhBot) / wm[i];
                                        dXdH += (asinhTop - asinhBot + (H * tanA - vTop) / rTop - (H * tanA - vBot) / rBot) / wm[i];
                                        dXdTan += H * (H / rTop - H / rBot) / wm[i];
                                        vTop = vBot - wp[i];
                                        rTop = Math.Sqrt(vTop * vTop + H * H);
                                    }

                                    if (++nIter > iterations) return false;

                                    sumX -= X;
                                    sumY -= Y;
                                    resid = Math.Sqrt(sumX * sumX + sumY * sumY);
                                    if (!(resid > ERR))
                                    {
                                        converged = true;
                                        break;
                                    }

                                    det = dYdH * dXdTan - dYdTan * dXdH;
                                    if (det == 0) break;

                                    if (resid < bestResid)
                                    {
                                        prevTan = tanA;
                                        tanA -= (sumX * dYdH - sumY * dXdH) / det;
                                        prevH = H;
                                        H -= (sumY * dXdTan - sumX * dYdTan) / det;
                                        while (H <= 0)
                                        {
                                            tanA = 0.5 * (tanA + prevTan);
                                            H = 0.5 * (H + prevH);
                                            if (++nIter > iterations) return false;
                                        }
                                        stepTan = tanA - prevTan;
                                        stepH = H - prevH;
                                        bestResid = resid;
                                        relax = 0.5;
                                    }
                                    else
                                    {
                                        tanA -= relax * stepTan;
                                        H -= relax * stepH;
                                        while (H <= 0)
                                        {
                                            tanA = 0.5 * (tanA + prevTan);
                                            H = 0.5 * (H + prevH);
                                            if (++nIter > iterations) return false;
                                        }
                                        stepTan = tanA - prevTan;
                                        stepH = H - prevH;
                                    }
                                }
                                if (!converged) return false;

                                tanUp = tanA;
                                raio_min = 1e30;
                                // Bottom slope from total load, as in CaseYSH; the loop below then
                                // overwrites tanB segment by segment, so beta uses the last
                                // segment's lower slope.
                                tanB = tanA - load / H;
                                V = H * tanB;
                                for (i = 0; i < ntr; i++)
                                {
                                    tb[i] = tanB = tanUp - wm[i] * Sr[i] / H;
                                    raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                    radius = H * (1 + tanB * tanB) / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    if (tanUp * tanB < 0)
                                    {
                                        radius = H / wm[i];
                                        if (radius < raio_min)
                                        {
                                            raio_min = radius;
                                            tr_min = i;
                                        }
                                        tr_ind = i;
                                    }
                                    tanUp = tanB - wp[i] / H;
                                    V += wm[i] * Sr[i];
                                    modo[i] = 'S';
                                }
                                sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                cosA = tanA * sinA;
                                alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                sinB = 1 / Math.Sqrt(tanB * tanB + 1);
                                cosB = tanB * sinB;
                                beta = Math.PI / 2 - Math.Atan2(cosB, sinB);
                                for (i = 0; i < ntr - 1; i++)
                                {
                                    V += wp[i];
                                }
                                T = Math.Sqrt(H * H + V * V);
                                return true;
                            }
                        }
                        return false;
                    }

                case CalculationOption.CaseXYS:
                    {
                        // Known span, height, length and bottom angle; the line may rest partly
                        // along the bottom direction.
                        double total = 0, prevLen = 0, accLen = 0, restLen, offX, offY, dist;
                        double tanLow, prevTan = 0, prevH = 0, stepTan = 0, stepH = 0, relax = 0;
                        double vA, rA, vB, rB, sumX, sumY, dYdH, dYdTan, dXdH, dXdTan, det, resid, bestResid;
                        double lowLoad, highLoad, lo, hi, len, partLen = 0, subX, subY;

                        // Every segment starts as hanging with the given bottom slope in tb; an S
                        // above the total of maxima fails.
                        for (i = 0; i < nTramos; i++)
                        {
                            tb[i] = tanB;
                            modo[i] = 'S';
                            total += Sm[i];
                        }
                        if (S > total) return false;

                        total = 0;
                        ntr = 0;
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                            if (total < S)
                            {
                                Sr[i] = Sm[i];
                                prevLen = total;
                            }
                            else
                            {
                                Sr[i] = S - prevLen;
                                ntr = i + 1;
                                break;
                            }
                        }

                        // Needs a positive span and length, S above the straight distance, and S
                        // below X·(1 - cosB)/sinB + Y, an upper bound built from span, height and
                        // bottom angle.
                        if (X > 0 && S > 0 && S > Math.Sqrt(X * X + Y * Y) && S < X * (1 - cosB) / sinB + Y)
                        {
                            // Tries i = 0, 1, …: segments 0..i hang, and those below i lie
                            // straight along the bottom direction, covering restLen·sinB across
                            // and restLen·cosB up. restLen = 100 at beta = 90 degrees covers 100
                            // across and nothing up.
                            for (i = 0; i < ntr; i++)
                            {
                                restLen = 0;
                                for (j = i + 1; j < ntr; j++)
                                {
                                    restLen += Sr[j];
                                }
                                offX = restLen * sinB;
                                offY = restLen * cosB;
                                accLen += Sr[i];
                                // A straight part that already overshoots the span or height by
                                // more than ERR forces more hanging segments.
                                if (offX - X > ERR || offY - Y > ERR) continue;

                                offX = X - offX;
                                offY = Y - offY;
                                dist = Math.Sqrt(offX * offX + offY * offY);
                                // The hanging segments must be at least as long as the remaining
                                // straight offset.
                                if (accLen < dist) continue;

                                // Starting H from one catenary with the first segment's weight
                                // over the remaining offsets.
                                H = 0.5 * wm[0] * (accLen - offY) * (accLen + offY) * sinB / (offY - accLen * cosB);
                                bestResid = 1e30;
                                tanLow = tanB;
                                bool converged = false;
                                // Two-variable Newton on tanLow, the slope at the lower end of
                                // segment i, and H, integrating up to the top of segment 0 to
                                // match the remaining offsets.
                                while (true)
                                {
                                    sumX = sumY = dYdH = dYdTan = dXdH = dXdTan = 0;
                                    vA = H * tanLow;
                                    rA = Math.Sqrt(vA * vA + H * H);
                                    for (j = i; j >= 0; j--)
                                    {
                                        vB = vA + wm[j] * Sr[j];
                                        rB = Math.Sqrt(vB * vB + H * H);
                                        sumY += (rB - rA) / wm[j];
                                        dYdH += ((vB * tanLow + H) / rB - (vA * tanLow + H) / rA) / wm[j];
                                        dYdTan += H * (vB / rB - vA / rA) / wm[j];
                                        sumX += H * (Math.Log(vB / H + Math.Sqrt(1 + vB / H * (vB / H))) - Math.Log(vA / H + Math.Sqrt(1 + vA / H * (vA / H)))) / wm[j];
                                        dXdH += (Math.Log(vB / H + Math.Sqrt(1 + vB / H * (vB / H))) - Math.Log(vA / H + Math.Sqrt(1 + vA / H * (vA / H))) + (H * tanLow - vB) / rB - (H * tanLow - vA) / rA) / wm[j];
                                        dXdTan += H * (H / rB - H / rA) / wm[j];
                                        if (j == 0) break;
                                        vA = vB + wp[j - 1];
                                        rA = Math.Sqrt(vA * vA + H * H);
                                    }

                                    if (++nIter > iterations) return false;

                                    sumX -= offX;
                                    sumY -= offY;
                                    resid = Math.Sqrt(sumX * sumX + sumY * sumY);
                                    if (!(resid > ERR))
                                    {
                                        converged = true;
                                        break;
                                    }

                                    det = dYdH * dXdTan - dYdTan * dXdH;
                                    if (det == 0) break;

                                    if (resid < bestResid)
                                    {
                                        prevTan = tanLow;
                                        tanLow -= (sumX * dYdH - sumY * dXdH) / det;
                                        prevH = H;
                                        H -= (sumY * dXdTan - sumX * dYdTan) / det;
                                        while (H <= 0)
                                        {
                                            tanLow = 0.5 * (tanLow + prevTan);
                                            H = 0.5 * (H + prevH);
                                            if (++nIter > iterations) return false;
                                        }
                                        stepTan = tanLow - prevTan;
                                        stepH = H - prevH;
                                        bestResid = resid;
                                        relax = 0.5;
                                    }
                                    else
                                    {
                                        tanLow -= relax * stepTan;
                                        H -= relax * stepH;
                                        while (H <= 0)
                                        {
                                            tanLow = 0.5 * (tanLow + prevTan);
                                            H = 0.5 * (H + prevH);
                                            if (++nIter > iterations) return false;
                                        }
                                        stepTan = tanLow - prevTan;
                                        stepH = H - prevH;
                                    }
                                }
                                if (!converged) return false;

                                // V is the jump in vertical force where the hanging part meets the
                                // straight part, H times the slope difference. A jump above the
                                // larger of wp[i] and 0, beyond ERR, moves on to the next i.
                                V = H * (tanLow - tanB);
                                lowLoad = Math.Min(wp[i], 0);
                                highLoad = Math.Max(wp[i], 0);
                                if (V > highLoad + ERR) continue;

                                // Segments from i down are first marked 'L'; segment i is set back
                                // to 'S' or 'T' below.
                                for (j = i; j < nTramos; j++)
                                {
                                    modo[j] = 'L';
                                }

                                // A jump no lower than the smaller of wp[i] and 0, within ERR, is
                                // taken as carried at that joint: segments 0..i hang with tanLow
                                // at the lower end of segment i.
                                if (V > lowLoad - ERR)
                                {
                                    raio_min = 1e30;
                                    V = H * tanLow;
                                    modo[i] = 'S';
                                    vA = tanLow;
                                    // Bottom-up pass over the hanging segments only, filling tb,
                                    // the top slope, V and the radii.
                                    for (j = ntr - 1; j >= 0; j--)
                                    {
                                        if (modo[j] == 'L') continue;

                                        tb[j] = vA;
                                        tanA = vA + wm[j] * Sr[j] / H;
                                        raio_min = Math.Min(raio_min, H * (1 + tanA * tanA) / wm[j]);
                                        radius = H * (1 + vA * vA) / wm[j];
                                        if (radius < raio_min)
                                        {
                                            raio_min = radius;
                                            tr_min = j;
                                        }
                                        if (tanA * vA < 0)
                                        {
                                            radius = H / wm[j];
                                            if (radius < raio_min)
                                            {
                                                raio_min = radius;
                                                tr_min = j;
                                            }
                                            tr_ind = j;
                                        }
                                        if (j != 0) vA = tanA + wp[j - 1] / H;
                                        V += wm[j] * Sr[j];
                                    }
                                    // A top slope below tanLow breaks out of the i loop, and the
                                    // route then returns false.
                                    if (tanA < tanLow) break;

                                    sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                    cosA = tanA * sinA;
                                    alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                    for (j = 0; j < ntr - 1; j++)
                                    {
                                        // modo[j] >= 'S' matches both 'S' and 'T' because 'L' <
                                        // 'S' < 'T'. The joint load at i, where the line meets the
                                        // straight part, is left out.
                                        if (modo[j] >= 'S' && j != i) V += wp[j];
                                    }
                                    T = Math.Sqrt(H * H + V * V);

                                    // xS and sS are the span and length of the hanging part alone,
                                    // summed from the top; ComputeCatenary uses them in place of X
                                    // and S.
                                    xS = sS = 0;
                                    vB = tanA;
                                    for (i = 0; i < ntr; i++)
                                    {
                                        if (modo[i] == 'L') continue;
                                        vA = vB - wm[i] * Sr[i] / H;
                                        xS += H * (Math.Log(vB + Math.Sqrt(1 + vB * vB)) - Math.Log(vA + Math.Sqrt(1 + vA * vA))) / wm[i];
                                        vB = vA - wp[i] / H;
                                        sS += Sr[i];
                                    }
                                    return true;
                                }

                                // Procura o ponto de contato no tramo por bisseção
                                lo = 0;
                                // Otherwise the touchdown lies inside segment i. Bisection on mid,
                                // the part of segment i laid along the bottom, runs from 0 up to
                                // the segment length, or for the top segment the length that uses
                                // up the whole remaining span.
                                hi = i != 0 ? Sr[i] : offX / sinB;
                                while (hi - lo > 1e-10)
                                {
                                    mid = 0.5 * (lo + hi);
                                    // partLen is the hanging part of segment i; subX and subY are
                                    // the offsets left after the laid part.
                                    len = partLen = Sr[i] - mid;
                                    subX = offX - mid * sinB;
                                    subY = offY - mid * cosB;
                                    for (j = i - 1; j >= 0; j--)
                                    {
                                        len += Sr[j];
                                    }
                                    // If the hanging length cannot reach the remaining offset, too
                                    // much is laid, so hi drops to mid.
                                    if (len < Math.Sqrt(subX * subX + subY * subY))
                                    {
                                        hi = mid;
                                        if (++nIter <= iterations) continue;
                                        return false;
                                    }

                                    bestResid = 1e30;
                                    converged = false;
                                    // For each mid, Newton on H alone with the lower slope fixed
                                    // at tanB, so the line leaves the bottom tangent to it. The
                                    // changed flag marks the first, partial segment, which uses
                                    // partLen.
                                    while (true)
                                    {
                                        vA = H * tanB;
                                        rA = Math.Sqrt(vA * vA + H * H);
                                        sumX = sumY = dYdH = 0;
                                        changed = true;
                                        for (j = i; j >= 0; j--)
                                        {
                                            len = changed ? partLen : Sr[j];
                                            changed = false;
                                            vB = vA + wm[j] * len;
                                            rB = Math.Sqrt(vB * vB + H * H);
                                            sumY += (rB - rA) / wm[j];
                                            dYdH += ((vB * tanB + H) / rB - (vA * tanB + H) / rA) / wm[j];
                                            sumX += H * (Math.Log(vB / H + Math.Sqrt(1 + vB / H * (vB / H))) - Math.Log(vA / H + Math.Sqrt(1 + vA / H * (vA / H)))) / wm[j];
                                            if (j == 0) break;
                                            vA = vB + wp[j - 1];
                                            rA = Math.Sqrt(vA * vA + H * H);
                                        }

                                        if (++nIter > iterations) return false;

                                        sumY -= subY;
                                        resid = Math.Abs(sumY);
                                        if (!(resid > ERR))
                                        {
                                            converged = true;
                                            break;
                                        }
                                        if (dYdH == 0) break;

                                        if (resid < bestResid)
                                        {
                                            prevH = H;
                                            H -= sumY / dYdH;
                                            while (H <= 0)
                                            {
                                                H = 0.5 * (H + prevH);
                                                if (++nIter > iterations) return false;
                                            }
                                            stepH = H - prevH;
                                            bestResid = resid;
                                            relax = 0.5;
                                        }
                                        else
                                        {
                                            H -= relax * stepH;
                                            while (H <= 0)
                                            {
                                                H = 0.5 * (H + prevH);
                                                if (++nIter > iterations) return false;
                                            }
                                            stepH = H - prevH;
                                        }
                                    }
                                    if (!converged) return false;

                                    // A span too wide lays more (lo = mid) and one too narrow lays
                                    // less (hi = mid). Within ERR the bisection stops, and
                                    // otherwise it ends when the bracket is 1e-10 wide.
                                    if (sumX - subX > ERR) lo = mid;
                                    else
                                    {
                                        if (!(subX - sumX > ERR)) break;
                                        hi = mid;
                                    }
                                }

                                raio_min = 1e30;
                                V = H * tanB;
                                // The touchdown segment is marked 'T', which ComputeCatenary
                                // counts and plots like 'S'.
                                modo[i] = 'T';
                                vA = tanB;
                                for (j = ntr - 1; j >= 0; j--)
                                {
                                    if (modo[j] == 'L') continue;

                                    if (modo[j] == 'S') partLen = Sr[j];
                                    else if (modo[j] == 'T')
                                    {
                                        // Sr[i] is cut to its hanging part in place, so the plot
                                        // and the final sums see only that part.
                                        Sr[j] -= mid;
                                        partLen = Sr[j];
                                    }

                                    tb[j] = vA;
                                    tanA = vA + wm[j] * partLen / H;
                                    raio_min = Math.Min(raio_min, H * (1 + tanA * tanA) / wm[j]);
                                    radius = H * (1 + vA * vA) / wm[j];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = j;
                                    }
                                    if (tanA * vA < 0)
                                    {
                                        radius = H / wm[j];
                                        if (radius < raio_min)
                                        {
                                            raio_min = radius;
                                            tr_min = j;
                                        }
                                        tr_ind = j;
                                    }
                                    if (j != 0) vA = tanA + wp[j - 1] / H;
                                    V += wm[j] * partLen;
                                }
                                sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                cosA = tanA * sinA;
                                alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                for (j = 0; j < ntr - 1; j++)
                                {
                                    // Only joints between fully hanging 'S' segments add their
                                    // load here.
                                    if (modo[j] == 'S') V += wp[j];
                                }
                                T = Math.Sqrt(H * H + V * V);

                                xS = sS = 0;
                                vB = tanA;
                                for (i = 0; i < ntr; i++)
                                {
                                    if (modo[i] == 'L') continue;
                                    vA = vB - wm[i] * Sr[i] / H;
                                    xS += H * (Math.Log(vB + Math.Sqrt(1 + vB * vB)) - Math.Log(vA + Math.Sqrt(1 + vA * vA))) / wm[i];
                                    sS += Sr[i];
                                    vB = vA - wp[i] / H;
                                }
                                return true;
                            }
                        }
                        return false;
                    }

                case CalculationOption.CaseAlfaT:
                    {
                        // Known top tension and both angles; the unknown is how much line hangs.
                        double vTarget, load = 0, acc = 0, prevAcc = 0, tanUp, secUp, tanDown, secDown;
                        // Needs a top tension, usable top and bottom angles, and a top slope
                        // steeper than the bottom slope.
                        if (T != 0 && sinA != 0 && sinB != 0 && tanA > tanB)
                        {
                            H = T * sinA;
                            // The hanging part must carry vTarget = H·(tanA - tanB) of vertical
                            // load; more than the whole line's weight and joint loads fails.
                            vTarget = H * (tanA - tanB);
                            for (i = 0; i < nTramos; i++)
                            {
                                load += wm[i] * Sm[i];
                            }
                            for (i = 0; i < nTramos - 1; i++)
                            {
                                load += wp[i];
                            }
                            if (vTarget > load) return false;

                            ntr = 0;
                            // Fills segments from the top while the running load stays below
                            // vTarget, then sizes the last one by the missing load. Weights 100
                            // and 200, Sm = 10, 10, wp[0] = 500 and vTarget = 2000 give Sr = 10,
                            // 2.5.
                            while (ntr < nTramos)
                            {
                                acc += wm[ntr] * Sm[ntr];
                                if (acc < vTarget)
                                {
                                    Sr[ntr] = Sm[ntr];
                                    acc += wp[ntr];
                                    prevAcc = acc;
                                }
                                else
                                {
                                    // A target that falls within a joint load, below the load
                                    // already reached, cannot end inside a segment and fails.
                                    if (vTarget < prevAcc) return false;
                                    Sr[ntr] = (vTarget - prevAcc) / wm[ntr];
                                    ntr++;
                                    break;
                                }
                                ntr++;
                            }

                            tanUp = tanA;
                            secUp = Math.Sqrt(tanUp * tanUp + 1);
                            raio_min = 1e30;
                            // Final top-down pass for span, height, length and V. T keeps its
                            // input value.
                            X = Y = S = 0;
                            V = H * tanB;
                            for (i = 0; i < ntr; i++)
                            {
                                tb[i] = tanDown = tanUp - wm[i] * Sr[i] / H;
                                secDown = Math.Sqrt(tanDown * tanDown + 1);
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                radius = H * (1 + tanDown * tanDown) / wm[i];
                                if (radius < raio_min)
                                {
                                    raio_min = radius;
                                    tr_min = i;
                                }
                                if (tanUp * tanDown < 0)
                                {
                                    radius = H / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    tr_ind = i;
                                }
                                X += H * (Math.Log(tanUp + Math.Sqrt(tanUp * tanUp + 1)) - Math.Log(tanDown + Math.Sqrt(tanDown * tanDown + 1))) / wm[i];
                                V += wm[i] * Sr[i];
                                S += Sr[i];
                                Y += H * (secUp - secDown) / wm[i];
                                tanUp = tanDown - wp[i] / H;
                                secUp = Math.Sqrt(tanUp * tanUp + 1);
                                modo[i] = 'S';
                            }
                            for (i = 0; i < ntr - 1; i++)
                            {
                                V += wp[i];
                            }
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseAlfaH:
                    {
                        // Same sizing by vertical load as the tension route, with H given
                        // directly.
                        double vTarget, load = 0, acc = 0, prevAcc = 0, tanUp, secUp, tanDown, secDown;
                        // Needs H, usable top and bottom angles, and a top slope steeper than the
                        // bottom slope.
                        if (H != 0 && sinA != 0 && sinB != 0 && tanA > tanB)
                        {
                            vTarget = H * (tanA - tanB);
                            for (i = 0; i < nTramos; i++)
                            {
                                load += wm[i] * Sm[i];
                            }
                            for (i = 0; i < nTramos - 1; i++)
                            {
                                load += wp[i];
                            }
                            if (vTarget > load) return false;

                            ntr = 0;
                            while (ntr < nTramos)
                            {
                                acc += wm[ntr] * Sm[ntr];
                                if (acc < vTarget)
                                {
                                    Sr[ntr] = Sm[ntr];
                                    acc += wp[ntr];
                                    prevAcc = acc;
                                }
                                else
                                {
                                    if (vTarget < prevAcc) return false;
                                    Sr[ntr] = (vTarget - prevAcc) / wm[ntr];
                                    ntr++;
                                    break;
                                }
                                ntr++;
                            }

                            tanUp = tanA;
                            secUp = Math.Sqrt(tanUp * tanUp + 1);
                            raio_min = 1e30;
                            X = Y = S = 0;
                            V = H * tanB;
                            for (i = 0; i < ntr; i++)
                            {
                                tb[i] = tanDown = tanUp - wm[i] * Sr[i] / H;
                                secDown = Math.Sqrt(tanDown * tanDown + 1);
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                radius = H * (1 + tanDown * tanDown) / wm[i];
                                if (radius < raio_min)
                                {
                                    raio_min = radius;
                                    tr_min = i;
                                }
                                if (tanUp * tanDown < 0)
                                {
                                    radius = H / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    tr_ind = i;
                                }
                                X += H * (Math.Log(tanUp + Math.Sqrt(tanUp * tanUp + 1)) - Math.Log(tanDown + Math.Sqrt(tanDown * tanDown + 1))) / wm[i];
                                Y += H * (secUp - secDown) / wm[i];
                                S += Sr[i];
                                V += wm[i] * Sr[i];
                                tanUp = tanDown - wp[i] / H;
                                secUp = Math.Sqrt(tanUp * tanUp + 1);
                                modo[i] = 'S';
                            }
                            for (i = 0; i < ntr - 1; i++)
                            {
                                V += wp[i];
                            }
                            // Unlike the tension route, T is computed here from H and V.
                            T = Math.Sqrt(H * H + V * V);
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseSH:
                    {
                        // Known length, horizontal force and bottom angle; the unknown is the top
                        // angle.
                        double total = 0, prevLen = 0, tanLow, secLow, tanUp, secUp;
                        // Requires a positive bottom sine, so the bottom angle must be strictly
                        // between 0 and 180 degrees.
                        if (S > 0 && H > 0 && sinB > 0)
                        {
                            for (i = 0; i < nTramos; i++)
                            {
                                total += Sm[i];
                            }
                            if (S > total) return false;

                            ntr = 0;
                            total = 0;
                            while (ntr < nTramos)
                            {
                                total += Sm[ntr];
                                if (total < S)
                                {
                                    Sr[ntr] = Sm[ntr];
                                    prevLen = total;
                                }
                                else
                                {
                                    Sr[ntr] = S - prevLen;
                                    ntr++;
                                    break;
                                }
                                ntr++;
                            }

                            // The top slope is the bottom slope plus the carried load over H. tanB
                            // = 0 with a load of 1500 and H = 1000 gives tanA = 1.5.
                            tanA = tanB;
                            for (i = 0; i < ntr; i++)
                            {
                                tanA += wm[i] * Sr[i] / H;
                            }
                            for (i = 0; i < ntr - 1; i++)
                            {
                                tanA += wp[i] / H;
                            }
                            sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                            cosA = tanA * sinA;
                            alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);

                            tanLow = tanB;
                            secLow = Math.Sqrt(tanLow * tanLow + 1);
                            raio_min = double.MaxValue;
                            V = H * tanB;
                            X = Y = 0;
                            // Bottom-up pass from the last used segment, filling tb with each
                            // lower-end slope and summing span, rise and V.
                            for (i = ntr - 1; i >= 0; i--)
                            {
                                tanUp = tanLow + wm[i] * Sr[i] / H;
                                secUp = Math.Sqrt(tanUp * tanUp + 1);
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                radius = H * (1 + tanLow * tanLow) / wm[i];
                                if (radius < raio_min)
                                {
                                    raio_min = radius;
                                    tr_min = i;
                                }
                                if (tanUp * tanLow < 0)
                                {
                                    radius = H / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    tr_ind = i;
                                }
                                X += H * (Math.Log(tanUp + Math.Sqrt(tanUp * tanUp + 1)) - Math.Log(tanLow + Math.Sqrt(tanLow * tanLow + 1))) / wm[i];
                                Y += H * (secUp - secLow) / wm[i];
                                V += wm[i] * Sr[i];
                                tb[i] = tanLow;
                                modo[i] = 'S';
                                if (i == 0) break;
                                tanLow = tanUp + wp[i - 1] / H;
                                secLow = Math.Sqrt(tanLow * tanLow + 1);
                            }
                            for (i = 0; i < ntr - 1; i++)
                            {
                                V += wp[i];
                            }
                            T = Math.Sqrt(H * H + V * V);
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseSAlfa:
                    {
                        double total = 0, prevLen = 0, load = 0, tanUp, secUp, tanDown, secDown;
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                        }
                        if (S > total) return false;

                        if (S > 0 && sinA != 0 && sinB != 0 && tanA > tanB)
                        {
                            total = 0;
                            for (i = 0; i < nTramos; i++)
                            {
                                total += Sm[i];
                                if (total < S)
                                {
                                    Sr[i] = Sm[i];
                                    prevLen = total;
                                }
                                else
                                {
                                    Sr[i] = S - prevLen;
                                    ntr = i + 1;
                                    break;
                                }
                            }

                            for (i = 0; i < ntr; i++)
                            {
                                load += wm[i] * Sr[i];
                            }
                            for (i = 0; i < ntr - 1; i++)
                            {
                                load += wp[i];
                            }

                            if (load > 0)
                            {
                                tanUp = tanA;
                                secUp = Math.Sqrt(tanUp * tanUp + 1);
                                H = load / (tanA - tanB);
                                raio_min = 1e30;
                                V = H * tanB;
                                X = Y = 0;
                                for (i = 0; i < ntr; i++)
                                {
                                    tanDown = tanUp - wm[i] * Sr[i] / H;
                                    secDown = Math.Sqrt(tanDown * tanDown + 1);
                                    tb[i] = tanDown;
                                    raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                    radius = H * (1 + tanDown * tanDown) / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    if (tanUp * tanDown < 0)
                                    {
                                        radius = H / wm[i];
                                        if (radius < raio_min)
                                        {
                                            raio_min = radius;
                                            tr_min = i;
                                        }
                                        tr_ind = i;
                                    }
                                    X += H * (Math.Asinh(tanUp) - Math.Asinh(tanDown)) / wm[i];
                                    Y += H * (secUp - secDown) / wm[i];
                                    V += wm[i] * Sr[i];
                                    tanUp = tanDown - wp[i] / H;
                                    secUp = Math.Sqrt(tanUp * tanUp + 1);
                                    modo[i] = 'S';
                                }
                                for (i = 0; i < ntr - 1; i++)
                                {
                                    V += wp[i];
                                }
                                T = Math.Sqrt(H * H + V * V);
                                return true;
                            }
                        }
                        return false;
                    }

                case CalculationOption.CaseYH:
                    {
                        // Known height, horizontal force and bottom angle; unknown are the length
                        // and the top angle.
                        double total = 0, tanLow, secLow, tanUp, secUp, height, lo, hi;
                        int last = 0;
                        bool exact = false;
                        if (Y > 0 && H > 0 && sinB != 0)
                        {
                            ntr = 0;
                            for (i = 0; i < nTramos; i++)
                            {
                                total += Sm[i];
                            }

                            // For growing counts i + 1, the rise of segments 0..i at full length
                            // is integrated upward from the bottom slope. The first count whose
                            // rise passes Y by more than ERR sets ntr, with segment i to be
                            // shortened; a rise within ERR ends the search as exact.
                            for (i = 0; i < nTramos; i++)
                            {
                                tanLow = tanB;
                                secLow = Math.Sqrt(tanLow * tanLow + 1);
                                height = 0;
                                for (j = i; j >= 0; j--)
                                {
                                    tanUp = tanLow + wm[j] * Sm[j] / H;
                                    secUp = Math.Sqrt(tanUp * tanUp + 1);
                                    height += H * (secUp - secLow) / wm[j];
                                    tanA = tanLow = tanUp;
                                    if (j > 0) tanLow += wp[j - 1] / H;
                                    secLow = Math.Sqrt(tanLow * tanLow + 1);
                                }
                                if (height - Y > ERR)
                                {
                                    ntr = i + 1;
                                    last = i;
                                    break;
                                }
                                if (Math.Abs(Y - height) < ERR)
                                {
                                    exact = true;
                                    break;
                                }
                                nIter++;
                            }

                            if (!exact)
                            {
                                // No count of full segments rises above Y, so the line cannot
                                // reach the height.
                                if (ntr == 0) return false;

                                for (i = 0; i < ntr; i++)
                                {
                                    Sr[i] = Sm[i];
                                }
                                // Bisection on the length of segment last between 0 and its
                                // maximum until the rise is within ERR of Y; each trial also
                                // leaves the new top slope in tanA.
                                lo = 0;
                                hi = Sr[last];
                                while (true)
                                {
                                    Sr[last] = 0.5 * (lo + hi);
                                    height = 0;
                                    tanLow = tanB;
                                    secLow = Math.Sqrt(tanLow * tanLow + 1);
                                    for (i = last; i >= 0; i--)
                                    {
                                        tanUp = tanLow + wm[i] * Sr[i] / H;
                                        secUp = Math.Sqrt(tanUp * tanUp + 1);
                                        height += H * (secUp - secLow) / wm[i];
                                        tanA = tanLow = tanUp;
                                        if (i > 0) tanLow += wp[i - 1] / H;
                                        secLow = Math.Sqrt(tanLow * tanLow + 1);
                                    }
                                    if (height - Y > ERR)
                                    {
                                        hi = Sr[last];
                                        nIter++;
                                    }
                                    else
                                    {
                                        if (!(Y - height > ERR)) break;
                                        lo = Sr[last];
                                        nIter++;
                                    }
                                }
                            }

                            // A top slope below the bottom slope cannot come from a hanging line
                            // with positive loads, and the route fails.
                            if (tanA < tanB) return false;

                            sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                            cosA = tanA * sinA;
                            alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                            raio_min = 1e30;
                            X = S = 0;
                            V = H * tanB;
                            tanLow = tanB;
                            // Bottom-up pass for span, length, V, tb and radii.
                            for (i = ntr - 1; i >= 0; i--)
                            {
                                tanUp = tanLow + wm[i] * Sr[i] / H;
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                radius = H * (1 + tanLow * tanLow) / wm[i];
                                if (radius < raio_min)
                                {
                                    raio_min = radius;
                                    tr_min = i;
                                }
                                if (tanUp * tanLow < 0)
                                {
                                    radius = H / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    tr_ind = i;
                                }
                                X += H * (Math.Asinh(tanUp) - Math.Asinh(tanLow)) / wm[i];
                                S += Sr[i];
                                tb[i] = tanLow;
                                if (i > 0) tanLow = tanUp + wp[i - 1] / H;
                                V += wm[i] * Sr[i];
                                modo[i] = 'S';
                            }
                            if (S > total) return false;

                            for (i = 0; i < ntr - 1; i++)
                            {
                                V += wp[i];
                            }

                            T = Math.Sqrt(H * H + V * V);
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseXH:
                    {
                        // Known span, horizontal force and bottom angle; unknown are the length
                        // and the top angle.
                        double total = 0, prevLen = 0, tanLow, secLow, tanUp, secUp, width, lo, hi;
                        int last = 0;
                        bool exact = false;
                        if (X > 0 && H > 0 && sinB != 0)
                        {
                            for (i = 0; i < nTramos; i++)
                            {
                                total += Sm[i];
                            }

                            // Same search as for a known height, but on the span of segments 0..i
                            // at full length.
                            for (i = 0; i < nTramos; i++)
                            {
                                tanLow = tanB;
                                width = 0;
                                for (j = i; j >= 0; j--)
                                {
                                    tanA = tanUp = tanLow + wm[j] * Sm[j] / H;
                                    width += H * (Math.Asinh(tanUp) - Math.Asinh(tanLow)) / wm[j];
                                    if (j > 0) tanLow = tanUp + wp[j - 1] / H;
                                }
                                if (width - X > ERR)
                                {
                                    ntr = i + 1;
                                    last = i;
                                    break;
                                }
                                if (Math.Abs(X - width) < ERR)
                                {
                                    exact = true;
                                    break;
                                }
                                if (++nIter > iterations) return false;
                            }

                            if (!exact)
                            {
                                if (ntr == 0) return false;

                                for (i = 0; i < last; i++)
                                {
                                    prevLen += Sm[i];
                                }
                                for (i = 0; i < ntr; i++)
                                {
                                    Sr[i] = Sm[i];
                                }
                                // The hanging length cannot be shorter than the span, so segment
                                // last needs at least X minus the lengths above it; X = 250 with
                                // 200 above gives a lower bound of 50.
                                lo = X - prevLen;
                                if (lo < 0) lo = 0;
                                hi = Sr[last];

                                bool found = false;
                                while (true)
                                {
                                    // A bracket narrower than 1e-10 is accepted as found.
                                    if (!(hi - lo > 1e-10))
                                    {
                                        found = true;
                                        break;
                                    }
                                    Sr[last] = 0.5 * (lo + hi);
                                    width = 0;
                                    tanLow = tanB;
                                    for (i = last; i >= 0; i--)
                                    {
                                        tanA = tanUp = tanLow + wm[i] * Sr[i] / H;
                                        width += H * (Math.Asinh(tanUp) - Math.Asinh(tanLow)) / wm[i];
                                        if (i > 0) tanLow = tanUp + wp[i - 1] / H;
                                    }
                                    if (width - X > ERR)
                                    {
                                        hi = Sr[last];
                                        if (++nIter <= iterations) continue;
                                        return false;
                                    }
                                    if (!(X - width > ERR))
                                    {
                                        found = true;
                                        break;
                                    }
                                    lo = Sr[last];
                                    if (++nIter > iterations) break;
                                }
                                if (!found) return false;
                            }

                            sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                            cosA = tanA * sinA;
                            alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                            tanLow = tanB;
                            secLow = Math.Sqrt(tanLow * tanLow + 1);
                            raio_min = 1e30;
                            Y = S = 0;
                            V = H * tanB;
                            for (i = ntr - 1; i >= 0; i--)
                            {
                                tanUp = tanLow + wm[i] * Sr[i] / H;
                                secUp = Math.Sqrt(tanUp * tanUp + 1);
                                tb[i] = tanLow;
                                raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                radius = H * (1 + tanLow * tanLow) / wm[i];
                                if (radius < raio_min)
                                {
                                    raio_min = radius;
                                    tr_min = i;
                                }
                                if (tanUp * tanLow < 0)
                                {
                                    radius = H / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    tr_ind = i;
                                }
                                Y += H * (secUp - secLow) / wm[i];
                                S += Sr[i];
                                V += wm[i] * Sr[i];
                                modo[i] = 'S';
                                if (i == 0) break;
                                tanLow = tanUp + wp[i - 1] / H;
                                secLow = Math.Sqrt(tanLow * tanLow + 1);
                            }
                            if (S > total) return false;

                            for (i = 0; i < ntr - 1; i++)
                            {
                                V += wp[i];
                            }
                            T = Math.Sqrt(H * H + V * V);
                            return true;
                        }
                        return false;
                    }

                case CalculationOption.CaseYAlfa:
                    {
                        // Known height and both angles; unknown are H and the length.
                        double total = 0, load = 0, prevLoad = 0, height, prevLen = 0, lo, hi;
                        double vTop, rTop, vBot, rBot, tanUp, tanDown;
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                        }

                        // Needs usable top and bottom angles and a top slope steeper than the
                        // bottom slope.
                        if (sinA != 0 && sinB != 0 && tanA > tanB)
                        {
                            changed = false;
                            // Adds segments from the top at full length. For each count, H is set
                            // so the slope change carries the load, H = load/(tanA - tanB), and
                            // the rise is integrated; load 2000 with slopes 1 and -1 gives H =
                            // 1000.
                            for (i = 0; i < nTramos; i++)
                            {
                                load += wm[i] * Sm[i];
                                H = load / (tanA - tanB);
                                height = 0;
                                vTop = H * tanA;
                                rTop = Math.Sqrt(vTop * vTop + H * H);
                                // The loop leaves ntr at i + 1, the number of segments integrated.
                                for (ntr = 0; ntr <= i; ntr++)
                                {
                                    vBot = vTop - wm[ntr] * Sm[ntr];
                                    rBot = Math.Sqrt(vBot * vBot + H * H);
                                    height += (rTop - rBot) / wm[ntr];
                                    vTop = vBot - wp[ntr];
                                    rTop = Math.Sqrt(vTop * vTop + H * H);
                                }
                                Sr[i] = Sm[i];
                                if (height > Y)
                                {
                                    changed = true;
                                    break;
                                }
                                // The joint load below segment i is added only when the search
                                // moves on to the next segment.
                                load += wp[i];
                                prevLoad = load;
                            }

                            if (changed)
                            {
                                for (j = 0; j < i; j++)
                                {
                                    prevLen += Sr[j];
                                }
                                // Bisection on Sr[i] starts from max(Y - lengths above, 0), since
                                // a hanging length is never shorter than the height it climbs.
                                lo = Y - prevLen;
                                if (lo < 0) lo = 0;
                                hi = Sr[i];
                                while (true)
                                {
                                    if (hi - lo < 1e-10) break;

                                    Sr[i] = 0.5 * (lo + hi);
                                    // Each trial length changes the carried load, so H is
                                    // recomputed from it.
                                    load = prevLoad + wm[i] * Sr[i];
                                    H = load / (tanA - tanB);
                                    height = 0;
                                    vTop = H * tanA;
                                    rTop = Math.Sqrt(vTop * vTop + H * H);
                                    for (j = 0; j < ntr; j++)
                                    {
                                        vBot = vTop - wm[j] * Sr[j];
                                        rBot = Math.Sqrt(vBot * vBot + H * H);
                                        tb[j] = vBot / H;
                                        height += (rTop - rBot) / wm[j];
                                        vTop = vBot - wp[j];
                                        rTop = Math.Sqrt(vTop * vTop + H * H);
                                    }

                                    if (++nIter > iterations) return false;

                                    if (height - Y > ERR) hi = Sr[i];
                                    else
                                    {
                                        if (!(Y - height > ERR)) break;
                                        lo = Sr[i];
                                    }
                                }

                                raio_min = 1e30;
                                S = X = 0;
                                V = H * tanB;
                                tanUp = tanA;
                                for (i = 0; i < ntr; i++)
                                {
                                    tanDown = tb[i];
                                    raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                    radius = H * (1 + tanDown * tanDown) / wm[i];
                                    if (radius < raio_min)
                                    {
                                        raio_min = radius;
                                        tr_min = i;
                                    }
                                    if (tanUp * tanDown < 0)
                                    {
                                        radius = H / wm[i];
                                        if (radius < raio_min)
                                        {
                                            raio_min = radius;
                                            tr_min = i;
                                        }
                                        tr_ind = i;
                                    }
                                    X += H * (Math.Asinh(tanUp) - Math.Asinh(tanDown)) / wm[i];
                                    S += Sr[i];
                                    tanUp = tanDown - wp[i] / H;
                                    V += wm[i] * Sr[i];
                                    modo[i] = 'S';
                                }
                                for (i = 0; i < ntr - 1; i++)
                                {
                                    V += wp[i];
                                }
                                if (S > total) return false;

                                T = Math.Sqrt(H * H + V * V);
                                return true;
                            }
                            // No number of full segments reaches Y: S is set to the total of
                            // maxima and the route fails.
                            S = total;
                        }
                        return false;
                    }

                case CalculationOption.CaseYS:
                    {
                        // Known height, length and bottom angle; the unknown is H.
                        double total = 0, load = 0, prevLen = 0, minW = 1e30;
                        double vLow, rLow, vUp, rUp, sumY, dYdH, resid, bestResid;
                        double prevH = 0, stepH = 0, relax = 0, tanLow, tanUp;

                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                        }
                        if (S > total) return false;

                        ntr = 0;
                        total = 0;
                        for (i = 0; i < nTramos; i++)
                        {
                            minW = Math.Min(minW, wm[i]);
                            total += Sm[i];
                            if (total < S)
                            {
                                load += wm[i] * Sm[i] + wp[i];
                                Sr[i] = Sm[i];
                                prevLen = total;
                            }
                            else
                            {
                                Sr[i] = S - prevLen;
                                load += wm[i] * Sr[i];
                                ntr = i + 1;
                                break;
                            }
                        }

                        // Needs a nonzero load, S > Y, a usable bottom angle, and Y above
                        // S·cos(beta), the rise of a straight line of length S at the bottom
                        // angle.
                        if (load != 0 && S > Y && sinB != 0 && Y > S * cosB)
                        {
                            // Parameter of one catenary from S, Y and the bottom angle; a
                            // nonpositive result fails.
                            catParam = 0.5 * (S - Y) * (S + Y) * sinB / (Y - S * cosB);
                            if (catParam > 0)
                            {
                                // Several segments: Newton on H with the bottom slope fixed,
                                // integrating upward from the last used segment to match Y.
                                if (S > Sm[0])
                                {
                                    bestResid = 1e30;
                                    H = minW * catParam;
                                    bool converged = false;
                                    while (true)
                                    {
                                        vLow = H * tanB;
                                        rLow = Math.Sqrt(vLow * vLow + H * H);
                                        sumY = dYdH = 0;
                                        for (i = ntr - 1; i >= 0; i--)
                                        {
                                            vUp = vLow + wm[i] * Sr[i];
                                            rUp = Math.Sqrt(vUp * vUp + H * H);
                                            tb[i] = vLow / H;
                                            tanA = vUp / H;
                                            sumY += (rUp - rLow) / wm[i];
                                            dYdH += ((vUp * tanB + H) / rUp - (vLow * tanB + H) / rLow) / wm[i];
                                            if (i == 0) break;
                                            vLow = vUp + wp[i - 1];
                                            rLow = Math.Sqrt(vLow * vLow + H * H);
                                        }

                                        if (++nIter > iterations) return false;

                                        sumY -= Y;
                                        resid = Math.Abs(sumY);
                                        if (!(resid > ERR))
                                        {
                                            converged = true;
                                            break;
                                        }
                                        if (dYdH == 0) break;

                                        if (resid < bestResid)
                                        {
                                            prevH = H;
                                            H -= sumY / dYdH;
                                            while (H <= 0)
                                            {
                                                H = 0.5 * (H + prevH);
                                                if (++nIter > iterations) return false;
                                            }
                                            stepH = H - prevH;
                                            bestResid = resid;
                                            relax = 0.5;
                                        }
                                        else
                                        {
                                            H -= relax * stepH;
                                            while (H <= 0)
                                            {
                                                H = 0.5 * (H + prevH);
                                                if (++nIter > iterations) return false;
                                            }
                                            stepH = H - prevH;
                                        }
                                    }
                                    if (!converged) return false;

                                    sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                    cosA = tanA * sinA;
                                    alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                    raio_min = 1e30;
                                    V = H * tanB;
                                    tanLow = tanB;
                                    X = 0;
                                    for (i = ntr - 1; i >= 0; i--)
                                    {
                                        tanUp = tanLow + wm[i] * Sr[i] / H;
                                        raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                        radius = H * (1 + tanLow * tanLow) / wm[i];
                                        if (radius < raio_min)
                                        {
                                            raio_min = radius;
                                            tr_min = i;
                                        }
                                        if (tanUp * tanLow < 0)
                                        {
                                            radius = H / wm[i];
                                            if (radius < raio_min)
                                            {
                                                raio_min = radius;
                                                tr_min = i;
                                            }
                                            tr_ind = i;
                                        }
                                        X += H * (Math.Asinh(tanUp) - Math.Asinh(tanLow)) / wm[i];
                                        if (i != 0) tanLow = tanUp + wp[i - 1] / H;
                                        V += wm[i] * Sr[i];
                                        modo[i] = 'S';
                                    }
                                    for (i = 0; i < ntr - 1; i++)
                                    {
                                        V += wp[i];
                                    }
                                    T = Math.Sqrt(H * H + V * V);
                                    return true;
                                }

                                // One segment: top slope from S/c, top tension w·sqrt((S +
                                // c·tanB)² + c²), and V from T and H.
                                tanA = S / catParam + tanB;
                                sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                cosA = tanA * sinA;
                                raio_min = catParam * Math.Min(1 + tanA * tanA, 1 + tanB * tanB);
                                if (tanA * tanB < 0)
                                {
                                    raio_min = Math.Min(raio_min, catParam);
                                    tr_ind = 0;
                                }
                                alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                T = wm[0] * Math.Sqrt((S + catParam * tanB) * (S + catParam * tanB) + catParam * catParam);
                                X = catParam * (Math.Asinh(tanA) - Math.Asinh(tanB));
                                tb[0] = tanB;
                                Sr[0] = S;
                                modo[0] = 'S';
                                ntr = 1;
                                H = wm[0] * catParam;
                                V = Math.Sqrt(T * T - H * H);
                                return true;
                            }
                        }
                        return false;
                    }

                case CalculationOption.CaseXAlfa:
                    {
                        // Known span and both angles; unknown are H and the length.
                        double total = 0, load = 0, prevLoad = 0, width, prevLen = 0, lo, hi;
                        double tanUp, secUp, tanDown, secDown;
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                        }

                        if (X > 0 && sinA != 0 && sinB != 0)
                        {
                            changed = false;
                            // Same growing search as for a known height, on the span; the loop
                            // leaves ntr at i + 1.
                            for (i = 0; i < nTramos; i++)
                            {
                                load += wm[i] * Sm[i];
                                H = load / (tanA - tanB);
                                tanUp = tanA;
                                width = 0;
                                for (ntr = 0; ntr <= i; ntr++)
                                {
                                    tanDown = tanUp - wm[ntr] * Sm[ntr] / H;
                                    width += H * (Math.Asinh(tanUp) - Math.Asinh(tanDown)) / wm[ntr];
                                    tanUp = tanDown - wp[ntr] / H;
                                }
                                Sr[i] = Sm[i];
                                if (width > X)
                                {
                                    changed = true;
                                    break;
                                }
                                load += wp[i];
                                prevLoad = load;
                            }

                            if (changed)
                            {
                                // ntr above 1 means the span was passed after more than one
                                // segment, so the length of segment i is bisected; ntr = 1 uses
                                // the closed form for the first segment.
                                if (ntr > 1)
                                {
                                    for (j = 0; j < i; j++)
                                    {
                                        prevLen += Sr[j];
                                    }
                                    // A hanging length is never shorter than its span, which gives
                                    // the lower bracket.
                                    lo = X - prevLen;
                                    if (lo < 0) lo = 0;
                                    hi = Sr[i];
                                    while (true)
                                    {
                                        if (hi - lo < 1e-10) break;

                                        Sr[i] = 0.5 * (lo + hi);
                                        H = (prevLoad + wm[i] * Sr[i]) / (tanA - tanB);
                                        tanUp = tanA;
                                        width = 0;
                                        for (j = 0; j < ntr; j++)
                                        {
                                            tb[j] = tanDown = tanUp - wm[j] * Sr[j] / H;
                                            width += H * (Math.Asinh(tanUp) - Math.Asinh(tanDown)) / wm[j];
                                            tanUp = tanDown - wp[j] / H;
                                        }

                                        if (++nIter > iterations) return false;

                                        if (width - X > ERR) hi = Sr[i];
                                        else
                                        {
                                            if (!(X - width > ERR)) break;
                                            lo = Sr[i];
                                        }
                                    }

                                    tanUp = tanA;
                                    secUp = Math.Sqrt(tanUp * tanUp + 1);
                                    raio_min = 1e30;
                                    Y = S = 0;
                                    V = H * tanB;
                                    for (i = 0; i < ntr; i++)
                                    {
                                        tanDown = tb[i];
                                        secDown = Math.Sqrt(tanDown * tanDown + 1);
                                        raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                        radius = H * (1 + tanDown * tanDown) / wm[i];
                                        if (radius < raio_min)
                                        {
                                            raio_min = radius;
                                            tr_min = i;
                                        }
                                        if (tanUp * tanDown < 0)
                                        {
                                            radius = H / wm[i];
                                            if (radius < raio_min)
                                            {
                                                raio_min = radius;
                                                tr_min = i;
                                            }
                                            tr_ind = i;
                                        }
                                        Y += H * (secUp - secDown) / wm[i];
                                        S += Sr[i];
                                        V += wm[i] * Sr[i];
                                        tanUp = tanDown - wp[i] / H;
                                        secUp = Math.Sqrt(tanUp * tanUp + 1);
                                        modo[i] = 'S';
                                    }
                                    for (i = 0; i < ntr - 1; i++)
                                    {
                                        V += wp[i];
                                    }
                                    if (S > total) return false;

                                    T = Math.Sqrt(H * H + V * V);
                                    return true;
                                }

                                // c = X/(asinh(tanA) - asinh(tanB)). With tanA = 1, tanB = 0 and X
                                // = 88.14, c ≈ 100 and S ≈ 100.
                                catParam = X / (Math.Asinh(tanA) - Math.Asinh(tanB));
                                H = wm[0] * catParam;
                                if (catParam > 0)
                                {
                                    S = catParam * (tanA - tanB);
                                    // A length beyond the first segment's maximum fails.
                                    if (S > Sm[0]) return false;

                                    raio_min = catParam * Math.Min(1 + tanA * tanA, 1 + tanB * tanB);
                                    if (tanA * tanB < 0)
                                    {
                                        raio_min = Math.Min(raio_min, catParam);
                                        tr_ind = 0;
                                    }
                                    Y = catParam * (Math.Sqrt(tanA * tanA + 1) - Math.Sqrt(tanB * tanB + 1));
                                    T = wm[0] * Math.Sqrt((S + catParam * tanB) * (S + catParam * tanB) + catParam * catParam);
                                    V = Math.Sqrt(T * T - H * H);
                                    tb[0] = tanB;
                                    Sr[0] = S;
                                    modo[0] = 'S';
                                    return true;
                                }
                                return false;
                            }
                            S = total;
                        }
                        return false;
                    }

                case CalculationOption.CaseXS:
                    {
                        // Known span, length and bottom angle; the unknown is H.
                        double total = 0, prevLen = 0, logLow, logHigh;
                        double vLow, rLow, vUp, rUp, sumX, dXdH, resid, bestResid;
                        double prevH = 0, stepH = 0, relax = 0, tanLow, tanUp, secLow, secUp;

                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                        }
                        if (S > total) return false;

                        ntr = 0;
                        total = 0;
                        for (i = 0; i < nTramos; i++)
                        {
                            total += Sm[i];
                            if (total < S)
                            {
                                Sr[i] = Sm[i];
                                prevLen = total;
                            }
                            else
                            {
                                Sr[i] = S - prevLen;
                                ntr = i + 1;
                                break;
                            }
                        }

                        // Needs a positive span, a usable bottom angle, and S longer than X.
                        if (X > 0 && sinB != 0 && S > X)
                        {
                            // H is only scratch here, sqrt(S² - X²), for the starting logarithms.
                            H = Math.Sqrt((S - X) * (S + X));
                            aux = X * (1 + cosB);
                            logLow = (S - H) * sinB / aux;
                            logHigh = (S + H) * sinB / aux;
                            if (logLow > 0 && logHigh > 0)
                            {
                                logLow = Math.Log(logLow);
                                logHigh = Math.Log(logHigh);
                                // u starts at twice the larger of the two logarithms.
                                u = logLow > logHigh ? 2 * logLow : 2 * logHigh;
                                for (; nIter < iterations; nIter++)
                                {
                                    if (Math.Abs(u) > 500) return false;

                                    ch = Math.Cosh(u);
                                    sh = Math.Sinh(u);
                                    // Newton in u = X/c with the bottom slope fixed, where
                                    // asinh(tanA) = asinh(tanB) + u; f is zero when that single
                                    // catenary has length S.
                                    f = X * (sh + cosB * (ch - 1)) - S * sinB * u;
                                    changed = true;
                                    if (Math.Abs(f) < ERR) break;

                                    df = X * (ch + cosB * sh) - S * sinB;
                                    if (df == 0) return false;

                                    u -= f / df;
                                    changed = false;
                                }

                                if (changed && u > 0)
                                {
                                    // tanA = sinh(asinh(tanB) + u) = sinh u·secB + cosh u·tanB.
                                    tanA = sh * secB + ch * tanB;
                                    catParam = X / u;
                                    H = wm[0] * catParam;
                                    // Several used segments: Newton on H alone, integrating upward
                                    // from the bottom slope to match X.
                                    if (ntr > 1)
                                    {
                                        bestResid = 1e30;
                                        bool converged = false;
                                        while (true)
                                        {
                                            vLow = H * tanB;
                                            rLow = Math.Sqrt(vLow * vLow + H * H);
                                            sumX = dXdH = 0;
                                            for (i = ntr - 1; i >= 0; i--)
                                            {
                                                vUp = vLow + wm[i] * Sr[i];
                                                rUp = Math.Sqrt(vUp * vUp + H * H);
                                                tb[i] = vLow / H;
                                                tanA = vUp / H;
                                                sumX += H * (Math.Asinh(vUp / H) - Math.Asinh(vLow / H)) / wm[i];
                                                dXdH += (Math.Asinh(vUp / H) - Math.Asinh(vLow / H) + (H * tanB - vUp) / rUp - (H * tanB - vLow) / rLow) / wm[i];
                                                if (i == 0) break;
                                                vLow = vUp + wp[i - 1];
                                                rLow = Math.Sqrt(vLow * vLow + H * H);
                                            }

                                            if (++nIter > iterations) return false;

                                            sumX -= X;
                                            resid = Math.Abs(sumX);
                                            if (!(resid > ERR))
                                            {
                                                converged = true;
                                                break;
                                            }
                                            if (dXdH == 0) break;

                                            if (resid < bestResid)
                                            {
                                                prevH = H;
                                                H -= sumX / dXdH;
                                                while (H <= 0)
                                                {
                                                    H = 0.5 * (H + prevH);
                                                    if (++nIter > iterations) return false;
                                                }
                                                stepH = H - prevH;
                                                bestResid = resid;
                                                relax = 0.5;
                                            }
                                            else
                                            {
                                                H -= relax * stepH;
                                                while (H <= 0)
                                                {
                                                    H = 0.5 * (H + prevH);
                                                    if (++nIter > iterations) return false;
                                                }
                                                stepH = H - prevH;
                                            }
                                        }
                                        if (!converged) return false;

                                        sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                        cosA = tanA * sinA;
                                        alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                        tanLow = tanB;
                                        raio_min = 1e30;
                                        Y = 0;
                                        V = H * tanB;
                                        for (i = ntr - 1; i >= 0; i--)
                                        {
                                            tanUp = tanLow + wm[i] * Sr[i] / H;
                                            secUp = Math.Sqrt(tanUp * tanUp + 1);
                                            tanLow = tb[i];
                                            secLow = Math.Sqrt(tanLow * tanLow + 1);
                                            raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                            radius = H * (1 + tanLow * tanLow) / wm[i];
                                            if (radius < raio_min)
                                            {
                                                raio_min = radius;
                                                tr_min = i;
                                            }
                                            if (tanUp * tanLow < 0)
                                            {
                                                radius = H / wm[i];
                                                if (radius < raio_min)
                                                {
                                                    raio_min = radius;
                                                    tr_min = i;
                                                }
                                                tr_ind = i;
                                            }
                                            Y += H * (secUp - secLow) / wm[i];
                                            modo[i] = 'S';
                                            V += wm[i] * Sr[i];
                                            if (i == 0) break;
                                            tanLow = tanUp + wp[i - 1] / H;
                                        }
                                        for (i = 0; i < ntr - 1; i++)
                                        {
                                            V += wp[i];
                                        }
                                        T = Math.Sqrt(H * H + V * V);
                                        return true;
                                    }

                                    sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                    cosA = tanA * sinA;
                                    raio_min = catParam * Math.Min(1 + tanA * tanA, 1 + tanB * tanB);
                                    if (tanA * tanB < 0)
                                    {
                                        raio_min = Math.Min(raio_min, catParam);
                                        tr_ind = 0;
                                    }
                                    // The rise is c·(sqrt(1 + tanA²) - sqrt(1 + tanB²)), with the
                                    // first root written as 1/sinA.
                                    Y = catParam * (1 - secB * sinA) / sinA;
                                    alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                    T = wm[0] * Math.Sqrt((S + catParam * tanB) * (S + catParam * tanB) + catParam * catParam);
                                    H = wm[0] * catParam;
                                    V = Math.Sqrt(T * T - H * H);
                                    tb[0] = tanB;
                                    Sr[0] = S;
                                    modo[0] = 'S';
                                    return true;
                                }
                            }
                        }
                        return false;
                    }

                case CalculationOption.CaseXY:
                    {
                        // Known span, height and bottom angle; unknown are H, the length used and
                        // the top slope.
                        double total = 0, chord, accLen, load, minLen;
                        double vLow, rLow, vUp, rUp, sumX, sumY, dYdH, dXdH, lenSin, lenCos;
                        double det, resid, bestResid, prevH = 0, stepH = 0, relax = 0, prevLen = 0, stepLen = 0;
                        double tanLow, tanUp;
                        int last;

                        // Needs a positive span, a usable bottom angle, and the top above the
                        // bottom tangent line, Y > X·tanB.
                        if (X > 0 && sinB != 0 && Y > X * tanB)
                        {
                            for (i = 0; i < nTramos; i++)
                            {
                                Sr[i] = Sm[i];
                                total += Sm[i];
                            }
                            chord = Math.Sqrt(X * X + Y * Y);
                            aux = X * (1 + cosB);
                            if (total < chord) return false;

                            // Starting u from the span, the height, the chord and the bottom
                            // angle.
                            u = 2 * Math.Log(sinB * (Y + chord) / aux);
                            for (; nIter < iterations; nIter++)
                            {
                                if (Math.Abs(u) > 500) return false;

                                ch = Math.Cosh(u);
                                sh = Math.Sinh(u);
                                // Newton on one catenary's height equation in u with the bottom
                                // slope fixed; f is zero when the catenary rises exactly Y over
                                // span X.
                                f = X * (cosB * sh + ch - 1) - Y * sinB * u;
                                changed = true;
                                if (Math.Abs(f) < ERR) break;

                                df = X * (cosB * ch + sh) - Y * sinB;
                                if (df == 0) return false;

                                u -= f / df;
                                changed = false;
                            }

                            if (changed && u > 0)
                            {
                                // Top slope of that catenary, sinh(asinh(tanB) + u).
                                tanA = sh * secB + ch * tanB;
                                sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                cosA = tanA * sinA;
                                catParam = X / u;
                                S = catParam * (tanA - tanB);
                                if (S > Sm[0])
                                {
                                    last = 0;
                                    accLen = load = 0;
                                    for (i = 0; i < nTramos; i++)
                                    {
                                        accLen += Sr[i];
                                        if (!(accLen < chord))
                                        {
                                            last = i;
                                            break;
                                        }
                                    }
                                    for (i = 0; i <= last; i++)
                                    {
                                        load += wm[i] * Sr[i];
                                    }
                                    for (i = 0; i < last; i++)
                                    {
                                        load += wp[i];
                                    }
                                    // Starting H from vertical balance over the slope change, as
                                    // in CaseXYAlfa1.
                                    H = load / (tanA - tanB);

                                    // Ajusta a tração horizontal até atingir a cota
                                    bestResid = 1e30;
                                    bool solved = false;
                                    // Phase one, integrating upward from the bottom slope: Newton
                                    // on H matches Y, and then the span decides between finishing,
                                    // shortening in phase two, or adding a segment.
                                    while (true)
                                    {
                                        vLow = H * tanB;
                                        rLow = Math.Sqrt(vLow * vLow + H * H);
                                        sumX = sumY = dYdH = 0;
                                        for (i = last; i >= 0; i--)
                                        {
                                            vUp = vLow + wm[i] * Sr[i];
                                            rUp = Math.Sqrt(vUp * vUp + H * H);
                                            tb[i] = vLow / H;
                                            tanA = vUp / H;
                                            sumY += (rUp - rLow) / wm[i];
                                            dYdH += ((vUp * tanB + H) / rUp - (vLow * tanB + H) / rLow) / wm[i];
                                            sumX += H * (Math.Asinh(vUp / H) - Math.Asinh(vLow / H)) / wm[i];
                                            if (i == 0) break;
                                            vLow = vUp + wp[i - 1];
                                            rLow = Math.Sqrt(vLow * vLow + H * H);
                                        }

                                        if (++nIter > iterations) return false;

                                        sumY -= Y;
                                        resid = Math.Abs(sumY);
                                        if (resid > ERR)
                                        {
                                            if (dYdH == 0) return false;

                                            if (resid < bestResid)
                                            {
                                                prevH = H;
                                                H -= sumY / dYdH;
                                                while (H <= 0)
                                                {
                                                    // This route uses 0.05 rather than 0.5: a
                                                    // nonpositive H becomes 5% of the sum of new and
                                                    // previous values, and a failed step backs off by 5%
                                                    // of the last step.
                                                    H = 0.05 * (H + prevH);
                                                    if (++nIter > iterations) return false;
                                                }
                                                stepH = H - prevH;
                                                bestResid = resid;
                                                relax = 0.05;
                                            }
                                            else
                                            {
                                                H -= relax * stepH;
                                                while (H <= 0)
                                                {
                                                    H = 0.05 * (H + prevH);
                                                    if (++nIter > iterations) return false;
                                                }
                                                stepH = H - prevH;
                                            }
                                            continue;
                                        }

                                        bestResid = 1e30;
                                        sumX -= X;
                                        if (sumX > ERR) break;

                                        if (Math.Abs(sumX) < ERR)
                                        {
                                            solved = true;
                                            break;
                                        }

                                        last++;
                                        if (last >= nTramos) return false;
                                        accLen += Sr[last];
                                    }

                                    if (!solved)
                                    {
                                        // Ajusta o comprimento do último tramo e a tração horizontal
                                        minLen = Sr[last] + chord - accLen;
                                        if (minLen < 0) minLen = 0;

                                        bool converged = false;
                                        // Phase two: two-variable Newton on the length of segment
                                        // last and on H, with the bottom slope fixed.
                                        while (true)
                                        {
                                            lenCos = lenSin = dXdH = dYdH = sumY = sumX = 0;
                                            vLow = H * tanB;
                                            rLow = Math.Sqrt(vLow * vLow + H * H);
                                            changed = true;
                                            for (i = last; i >= 0; i--)
                                            {
                                                vUp = vLow + wm[i] * Sr[i];
                                                rUp = Math.Sqrt(vUp * vUp + H * H);
                                                tb[i] = vLow / H;
                                                tanA = vUp / H;
                                                sumY += (rUp - rLow) / wm[i];
                                                dYdH += ((vUp * tanB + H) / rUp - (vLow * tanB + H) / rLow) / wm[i];
                                                // For the bottom segment the length derivative is
                                                // the direction at its upper end, vUp/rUp and H/rUp.
                                                // Each segment above adds the change of its end
                                                // sines and cosines scaled by wm[last]/wm[i], since
                                                // lengthening the bottom segment adds wm[last] per
                                                // unit length to every vertical force above it.
                                                lenSin += changed ? vUp / rUp : (vUp / rUp - vLow / rLow) * wm[last] / wm[i];
                                                sumX += H * (Math.Asinh(vUp / H) - Math.Asinh(vLow / H)) / wm[i];
                                                dXdH += (Math.Asinh(vUp / H) - Math.Asinh(vLow / H) + (H * tanB - vUp) / rUp - (H * tanB - vLow) / rLow) / wm[i];
                                                lenCos += changed ? H / rUp : (H / rUp - H / rLow) * wm[last] / wm[i];
                                                if (i == 0) break;
                                                vLow = vUp + wp[i - 1];
                                                rLow = Math.Sqrt(vLow * vLow + H * H);
                                                changed = false;
                                            }

                                            if (++nIter > iterations) return false;

                                            sumX -= X;
                                            sumY -= Y;
                                            resid = Math.Sqrt(sumX * sumX + sumY * sumY);
                                            if (!(resid > ERR))
                                            {
                                                converged = true;
                                                break;
                                            }

                                            // Cramer's rule with the length column (lenCos,
                                            // lenSin); a singular system leaves converged false.
                                            det = dYdH * lenCos - lenSin * dXdH;
                                            if (det == 0) break;

                                            if (resid < bestResid)
                                            {
                                                prevLen = Sr[last];
                                                Sr[last] -= (sumX * dYdH - sumY * dXdH) / det;
                                                prevH = H;
                                                H -= (sumY * lenCos - sumX * lenSin) / det;
                                                while (Sr[last] <= minLen || Sr[last] > Sm[last])
                                                {
                                                    Sr[last] = 0.5 * (Sr[last] + prevLen);
                                                    if (++nIter > iterations) return false;
                                                }
                                                while (H <= 0)
                                                {
                                                    H = 0.5 * (H + prevH);
                                                    if (++nIter > iterations) return false;
                                                }
                                                stepLen = Sr[last] - prevLen;
                                                stepH = H - prevH;
                                                bestResid = resid;
                                                relax = 0.5;
                                            }
                                            else
                                            {
                                                Sr[last] -= relax * stepLen;
                                                H -= relax * stepH;
                                                while (Sr[last] <= minLen || Sr[last] > Sm[last])
                                                {
                                                    Sr[last] = 0.5 * (Sr[last] + prevLen);
                                                    if (++nIter > iterations) return false;
                                                }
                                                while (H <= 0)
                                                {
                                                    H = 0.5 * (H + prevH);
                                                    if (++nIter > iterations) return false;
                                                }
                                                stepLen = Sr[last] - prevLen;
                                                stepH = H - prevH;
                                            }
                                        }
                                        if (!converged) return false;
                                    }

                                    sinA = 1 / Math.Sqrt(tanA * tanA + 1);
                                    cosA = tanA * sinA;
                                    alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);
                                    raio_min = 1e30;
                                    S = 0;
                                    ntr = last + 1;
                                    V = H * tanB;
                                    tanLow = tanB;
                                    for (i = ntr - 1; i >= 0; i--)
                                    {
                                        tanUp = tanLow + wm[i] * Sr[i] / H;
                                        raio_min = Math.Min(raio_min, H * (1 + tanUp * tanUp) / wm[i]);
                                        radius = H * (1 + tanLow * tanLow) / wm[i];
                                        if (radius < raio_min)
                                        {
                                            raio_min = radius;
                                            tr_min = i;
                                        }
                                        if (tanUp * tanLow < 0)
                                        {
                                            radius = H / wm[i];
                                            if (radius < raio_min)
                                            {
                                                raio_min = radius;
                                                tr_min = i;
                                            }
                                            tr_ind = i;
                                        }
                                        V += wm[i] * Sr[i];
                                        S += Sr[i];
                                        modo[i] = 'S';
                                        if (i == 0) break;
                                        tanLow = tanUp + wp[i - 1] / H;
                                    }
                                    for (i = 0; i < ntr - 1; i++)
                                    {
                                        V += wp[i];
                                    }
                                    // The used length cannot exceed the sum of all maxima.
                                    if (S > total) return false;

                                    T = Math.Sqrt(H * H + V * V);
                                    return true;
                                }

                                // Single segment: the closed-form catenary holds with the first
                                // segment's weight.
                                raio_min = catParam * Math.Min(1 + tanA * tanA, 1 + tanB * tanB);
                                if (tanA * tanB < 0)
                                {
                                    raio_min = Math.Min(raio_min, catParam);
                                    tr_ind = 0;
                                }
                                alfa = Math.PI / 2 - Math.Atan2(cosA, sinA);

                                T = wm[0] * Math.Sqrt((S + catParam * tanB) * (S + catParam * tanB) + catParam * catParam);
                                tb[0] = tanB;
                                Sr[0] = S;
                                ntr = 1;
                                H = catParam * wm[0];
                                V = Math.Sqrt(T * T - H * H);
                                modo[0] = 'S';
                                return true;
                            }
                        }
                        return false;
                    }

                // An option with no matching case solves nothing.
                default:
                    return false;
            }
        }


        /// <summary>
        /// Parametrização da catenária.
        /// </summary>
        public static PointD CatenaryParametric(double s, double c, double tanb)
        {
            // Retorna vetor tão curto quanto possível caso esta função seja chamada 
            // com c == 0
            if(c == 0) return new PointD(0, 0);

            // P is the slope at arc length s from the start, because a catenary's slope grows by
            // s/c. The point lies c·(asinh(P) - asinh(tanb)) across and c·(sqrt(P² + 1) -
            // sqrt(tanb² + 1)) up from the start; s = 10, c = 10, tanb = 0 give P = 1, X ≈ 8.814,
            // Y ≈ 4.142.
            double P = s / c + tanb;
            double X = (c * (Math.Asinh(P) - Math.Asinh(tanb)));
            double Y = (c * (Math.Sqrt(P * P + 1) - Math.Sqrt(tanb * tanb + 1)));

            // Calcula os pontos em X e Y de um segmento suspenso contínuo
            // baseado em ângulos de referência da equação da catenária
            return new PointD(X, Y);
        }

        /// <summary>
        /// Calcula as coordenadas do ponto segundo a parametrização da catenária.
        /// Este ponto remete ao TDP do segmento.
        /// </summary>
        /// <param name="c">Constante da catenária.</param>
        /// <param name="tans">Tangente da origem da catenária.</param>
        public static PointD CatenaryParametric2(double tans, double c)
        {
            // Retorna vetor tão curto quanto possível caso esta função seja chamada 
            // com c == 0
            if (c == 0) return new PointD(0, 0);

            // Position of the point with slope tans measured from the catenary's lowest point,
            // where the slope is 0. tans = 1 and c = 10 give X ≈ 8.814 and Y ≈ 4.142.
            double X = c * Math.Asinh(tans);
            
            double Y = c *
                (Math.Sqrt(tans * tans + 1) - 1);
            return new PointD(X, Y);
        }
    }
    /// <summary>
    /// Lists three quantities: length, tension and angle.
    /// </summary>
    public enum ChartType
    {
        Length,
        Tension,
        Angle
    }

}
