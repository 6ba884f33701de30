/*
 * Builds CatenaryCalc without the main form to check which option codes refuse their inputs and
 * how a computed line's points are stored on a frm_Graph.
 */
using SyvaTro;

namespace SyvaTro.Tests
{
    public class CatenaryCalcTests : AppTest
    {
        /// <summary>
        /// Each read makes a new frm_Graph, so every Calc call gets its own.
        /// </summary>
        private frm_Graph graph => Track(new frm_Graph());

        /// <summary>
        /// Every section weighs 100, is red, carries no buoy and keeps its own index. Options below
        /// 64 are run as a double catenary and the rest as single.
        /// </summary>
        private CatenaryCalc Calc(ulong option, double[] lengths, double X = 0, double Y = 0, double alfa = 0, double H = 0, double T = 0, double Y1 = 0, double Y2 = 0)
        {
            return new CatenaryCalc(X, Y, 0, 0, alfa, Math.PI / 2, H, 0, T, 1, 0, 0,
                lengths, new double[lengths.Length], lengths.Select(_ => 100.0).ToArray(), lengths.Select(_ => "#FF0000").ToArray(),
                graph, option, lengths.Select(_ => false).ToList(), lengths.Select((_, i) => i).ToList(), Y1: Y1, Y2: Y2,
                catType: option < 64 ? CatenaryType.Double : CatenaryType.Single);
        }

        [Fact]
        public void CasesRejectTheirInput()
        {
            Assert.False(Calc(999, new[] { 2000.0 }, X: 900, Y: 500).ComputeCatenary());
            // A line shorter than the chord between its ends.
            Assert.False(Calc(67, new[] { 1000.0 }, X: 900, Y: 500).ComputeCatenary());
            Assert.False(Calc(3, new[] { 2000.0 }, X: 900, Y1: -1, Y2: 100).ComputeCatenary());
            // A top tension with no angle from the vertical.
            Assert.False(Calc(104, new[] { 2000.0 }, alfa: 0, T: 100000).ComputeCatenary());
            // A top below the bottom.
            Assert.False(Calc(82, new[] { 2000.0 }, Y: -300, H: 50000).ComputeCatenary());
        }

        [Fact]
        public void PointsRunFromTheBottomToTheTopInBlocksPerHangingSection()
        {
            var g = graph;
            var calc = new CatenaryCalc(900, 500, 0, 0, 0, Math.PI / 2, 0, 0, 0, 1, 0, 0,
                new[] { 600.0, 1000 }, new double[2], new[] { 10.0, 150 }, new[] { "#FF0000", "#0000FF" },
                g, 67, new List<bool> { false, false }, new List<int> { 0, 1 });

            Assert.True(calc.ComputeCatenary());

            var pontos = Get<List<PointD>>(g, "catenaryPoints");
            var (X, Y, S, lancada, _, _, _, _) = calc.getSingleCatParameters();
            // Index 0 is the bottom at the origin, and index 199 is the top at the (X, Y) that
            // getSingleCatParameters returns.
            Assert.Equal(200, pontos.Count);
            Assert.Equal(0, pontos[0].X, 3);
            Assert.Equal(0, pontos[0].Y, 3);
            Assert.Equal(X, pontos[199].X, 0);
            Assert.Equal(Y, pontos[199].Y, 0);
            // The last running length equals S, the hanging part only, while the launched length
            // stays the 600 + 1000 m given.
            Assert.Equal(S, Get<List<double>>(g, "_sAcumulado").Last(), 1);
            Assert.Equal(1600, lancada);
            // The chain lies on the seabed past the touchdown point.
            Assert.True(S < 1600);
        }
    }
}
