/*
 * Draws a catenary curve and its sections into an off-screen bitmap shown in a WinForms panel,
 * lets the user pan, zoom and measure on it, and exports a PDF report. paintPanel takes the
 * computed points, per-section lengths and colors, sets the axis bounds and calls
 * RedesenharGrafico. RedesenharGrafico refits the scales in graphSettings, draws the grid, curve,
 * horizontal extra sections and red markers, then invalidates the panel so pnl_Graph_Paint copies
 * the bitmap and overlays the zoom rectangle or ruler line. The world-to-screen mapping (scale,
 * origin and offset fields) is state shared by drawing, hit testing and the coordinate readout.
 * SetModoAtivo keeps one interaction mode active at a time, and the mouse handlers act on the
 * flags it sets.
 */
using SyvaTro.Properties;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace SyvaTro
{
    public class frm_Graph : Form
    {
        /// <summary>
        /// A new Cursor is built from these paths each time pan mode starts and on every mouse down
        /// and up while panning.
        /// </summary>
        private string PanCursor = Path.Combine(Application.StartupPath, "Assets", "Pan2.cur");
        private string DragCursor = Path.Combine(Application.StartupPath, "Assets", "Drag2.cur");
        /// <summary>
        /// Every drawing step renders into this bitmap, never straight onto the panel. CriarBitmap
        /// recreates it at the panel's size, and the report generator receives it as the graph
        /// image.
        /// </summary>
        private Bitmap graficoBitmap;
        private Graphics graficoGraphics;
        /// <summary>
        /// Screen points of the straight-line ruler (Regua2 mode). pontoMouseAtual follows the
        /// cursor only between the first and second click, for the dashed preview line.
        /// </summary>
        private System.Drawing.Point? pontoRegua1 = null;
        private System.Drawing.Point? pontoRegua2 = null;
        private System.Drawing.Point? pontoMouseAtual = null;
        /// <summary>
        /// These mode flags mirror modoAtual and are set only in SetModoAtivo; isZoomSelecting is
        /// separate and is true only while a zoom rectangle is being dragged.
        /// </summary>
        private bool isEditing = false;
        /// <summary>
        /// When true, graphSettings keeps the current scale and origin instead of refitting the
        /// default view. Panning, both zoom paths and mode changes set it.
        /// </summary>
        private bool hasOriginChanged = false;
        private bool modoReguaAtivo = false;
        private bool modoRegua2Ativo = false;
        private bool modoAnguloAtivo = false;
        /// <summary>
        /// Indexes returned by EncontrarIndiceMaisProximo for the along-curve ruler. Non-negative
        /// values index catenaryPoints; negative values mean -i into extraSectionsPoints.
        /// </summary>
        private int? indicePonto1 = null;
        private int? indicePonto2 = null;
        /// <summary>
        /// Indexes drawn as red dots on each redraw, using the same sign convention as
        /// indicePonto1/2.
        /// </summary>
        private List<int> marcadoresAtuais = new List<int>();
        private bool isZoomSelecting = false;
        private bool zoomMode = false;
        private System.Drawing.Point zoomStart;
        private System.Drawing.Point zoomEnd;
        private System.Drawing.Point mouseDownLocation;
        /// <summary>
        /// Fraction of the usable panel width and height that the axis range fills. The default fit
        /// is 0.8; the zoom buttons keep it at about 0.8 to 2, and area zoom clamps it to 0.8–10.
        /// </summary>
        private float scaleFactor = 0.8f;
        /// <summary>
        /// The left strip holds the y labels and the bottom strip the x labels; the default origin
        /// sits at their corner.
        /// </summary>
        private int marginLeft = 50;
        private int marginBottom = 40;
        /// <summary>
        /// Axis bounds in world units. paintPanel sets the upper bounds with RoundToValidMultiple,
        /// and yLower goes negative only for a double catenary with negative Yf.
        /// </summary>
        private int xLower = 0;
        private int yLower = 0;
        private int width;
        private int height;
        /// <summary>
        /// Screen position of the grid corner (xLower, yLower). The grid maps world x to (x -
        /// xLower) * scaleX + originX and world y to originY - (y - yLower) * scaleY.
        /// </summary>
        private float originX;
        private float originY;
        private float scaleX;
        private float scaleY;
        /// <summary>
        /// Screen position of the curve's own zero point, recomputed by DrawPoints on every redraw.
        /// Curve X is mirrored (screen x = offsetX - X * scaleX), so the curve grows leftwards from
        /// offsetX.
        /// </summary>
        private float offsetX;
        private float offsetY;
        private int xUpper = 100;
        private int yUpper = 100;
        private double xMax;
        private double yMax;
        /// <summary>
        /// Height difference Yf for a double catenary; zero for a single one.
        /// </summary>
        private double deltaY = 0;
        /// <summary>
        /// Number of grid intervals per axis; RoundToValidMultiple also uses it so that the axis
        /// range divides evenly into these intervals.
        /// </summary>
        private int gridStep = 5;
        /// <summary>
        /// Results of checkTentativeOrigins, read by the pan clamp in pnl_Graph_MouseMove.
        /// </summary>
        private int lastExtraSectionScreenX;
        private int lastCatenaryScreenY;
        private List<Tramo> SelectedSectionsList = new List<Tramo>();
        private Buoy SelectedBuoy = new Buoy();
        /// <summary>
        /// Held by reference from paintPanel. Each of the nTramosUsados sections owns a block of
        /// nGraphPoints consecutive points.
        /// </summary>
        private List<PointD> catenaryPoints = new List<PointD>();
        /// <summary>
        /// Values stored by CatenaryParametersToReport and passed unchanged to the PDF report.
        /// </summary>
        private double X;
        private double Y;
        private double S;
        private double linhaLançada;
        private double alfa;
        private double beta;
        private double H;
        private double V;
        private double T;
        private double FAD;
        private double raioMin;
        private double raioTDP;
        private double X1;
        private double X2;
        private double Y1;
        private double Y2;
        private double S1;
        private double S2;
        private double T1;
        private double T2;
        private ulong option;
        private double buoyUnits;
        private double buoyPosition;
        private double buoyOffset;
        /// <summary>
        /// World x positions sampled along the horizontal extra sections, built in paintPanel. They
        /// start at 0 and become more negative along each section.
        /// </summary>
        private List<double> extraSectionsPoints = new List<double>();
        /// <summary>
        /// Number of sections drawn on the curve; paintPanel caps it at the count of sections whose
        /// modo is 'S' or 'T'.
        /// </summary>
        private int nTramosUsados;
        private int nGraphPoints;
        private List<string> HexColors = new List<string>();
        /// <summary>
        /// Length drawn horizontally beyond the curve for each section, filled in paintPanel from
        /// Sm, Sr and modo.
        /// </summary>
        private List<double> comprimentoFaltanteTramos = new List<double>();
        private CatenaryType catType;
        /// <summary>
        /// Parallel to comprimentoFaltanteTramos; a true entry draws a black dot where that
        /// section's horizontal line starts.
        /// </summary>
        private List<bool> flagsHorizontalMarkers = new List<bool>();
        private List<bool> flagsBuoyOnSections = new List<bool>();
        /// <summary>
        /// Neighbouring entries are compared in DrawPoints; where they differ, a black dot is drawn
        /// at the block boundary.
        /// </summary>
        private List<int> sectionsTransitionIndex = new List<int>();
        /// <summary>
        /// Interaction modes selected by the toolbar toggles; only one is active at a time.
        /// </summary>
        enum ModoInteracao
        {
            Nenhum,
            Edicao,
            Zoom,
            Regua,
            Regua2,
            Angulo
        }
        private ModoInteracao modoAtual = ModoInteracao.Nenhum;
        /// <summary>
        /// Exposes the length text box that the +/- buttons step up and down.
        /// </summary>
        public string TramoSupEsqText
        {
            get => txtbx_TramoSupEsq.Text;
            set => txtbx_TramoSupEsq.Text = value;
        }
        /// <summary>
        /// Per-point lists from paintPanel, indexed like catenaryPoints. _sAcumulado supplies the
        /// cumulative length for the along-curve ruler, and _atanPoints the value shown by the
        /// angle tool.
        /// </summary>
        private List<double> _sAcumulado = new List<double>();
        private List<double> _tanPoints = new List<double>();
        private List<double> _atanPoints = new List<double>();
        private List<double> _radii = new List<double>();

        private System.ComponentModel.IContainer components;
        private TextBox textBox_coordenadaX;
        private TextBox textBox_coordenadaY;
        private Label label1;
        private Label label2;
        private Button button_ZoomIn;
        private Button button_ZoomOut;
        private Button button_EditionMode;
        private Button button_ZoomMode;
        private Button btn_Ruler;
        private Button btn_KPRuler;
        private Button btn_Angle;
        private Panel panel1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem arquivoToolStripMenuItem;
        private ToolStripMenuItem esconderToolStripMenuItem;
        private Label lbl_resulttype;
        private BufferedPanel pnl_Graph;
        private TextBox txtbx_result;
        private ToolTip tltp_Hints;
        private Button btn_Report;
        private RichTextBox richTextBox_Legendas;
        private Button btn_TramoSupEsqMais;
        private Button btn_TramoSupEsqMenos;
        private TextBox txtbx_TramoSupEsq;
        private ComboBox cmbbx_Passo;
        private Label label4;
        private Label label3;
        private Label label6;
        /// <summary>
        /// Public and hidden at start (Visible = false in InitializeComponent); it holds the step
        /// combo, the length box and the +/- buttons.
        /// </summary>
        public Panel pnl_excursao;

        public frm_Graph()
        {
            InitializeComponent();
            // Tooltips are attached after InitializeComponent because the buttons must exist
            // first.
            configTooltip();
        }

        private void configTooltip()
        {
            tltp_Hints.SetToolTip(button_ZoomIn, "Ampliar gráfico");
            tltp_Hints.SetToolTip(button_ZoomOut, "Reduzir gráfico");
            tltp_Hints.SetToolTip(button_EditionMode, "Ativar/Desativar pan");
            tltp_Hints.SetToolTip(button_ZoomMode, "Ativar/Desativar ampliação por área selecionada");
            tltp_Hints.SetToolTip(btn_Ruler, "Medir distância em linha reta");
            tltp_Hints.SetToolTip(btn_KPRuler, "Medir comprimento sobre a catenária");
            tltp_Hints.SetToolTip(btn_Angle, "Medir ângulo em ponto específico da catenária");
            tltp_Hints.SetToolTip(btn_Report, "Salvar relatório");
        }

        /// <summary>
        /// Refits the default view unless hasOriginChanged is set. With a 540x450 panel and axes
        /// from 0 to 500: scaleX = 0.8 * 490 / 500 = 0.784, scaleY = 0.8 * 410 / 500 = 0.656, and
        /// the origin is (50, 410).
        /// </summary>
        private void graphSettings()
        {
            width = pnl_Graph.Width;
            height = pnl_Graph.Height;

            if (!hasOriginChanged)
            {
                scaleX = scaleFactor * (width - marginLeft) / (xUpper - xLower);
                scaleY = scaleFactor * (height - marginBottom) / (yUpper - yLower);
                originX = marginLeft;
                originY = height - marginBottom;
            }
            // In the along-curve ruler and angle modes every click redraws, so the flag is kept to
            // hold the zoomed or panned view. In other modes it is cleared, and the next redraw
            // falls back to the default fit.
            if (!modoAnguloAtivo && !modoReguaAtivo)
                hasOriginChanged = false;
        }

        /// <summary>
        /// Disposes the previous bitmap and its Graphics before replacing them, so a resize does
        /// not leave them undisposed.
        /// </summary>
        private void CriarBitmap()
        {
            graficoBitmap?.Dispose();
            graficoGraphics?.Dispose();
            graficoBitmap = new Bitmap(pnl_Graph.Width, pnl_Graph.Height);
            graficoGraphics = Graphics.FromImage(graficoBitmap);
        }

        /// <summary>
        /// The bitmap must exist first, because RedesenharGrafico returns early while
        /// graficoGraphics is null.
        /// </summary>
        private void frm_Graph_Load(object sender, EventArgs e)
        {
            CriarBitmap();
            RedesenharGrafico();
        }

        /// <summary>
        /// Keeps this instance alive across closes, so its data, view and bitmap are still there
        /// when it is shown again.
        /// </summary>
        private void frm_Graph_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true; //Cancela o fechamento
            this.Hide(); //Apenas esconde o formulario
        }

        /// <summary>
        /// Draws gridStep + 1 vertical and horizontal lines. The step is (upper - lower) / gridStep
        /// in integer division: for 0..500 it is 100, giving lines at 0, 100, …, 500.
        /// </summary>
        private void DrawCartesianGrid(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The clip stays on graficoGraphics for the rest of the redraw, so later drawing is
            // limited to the panel area.
            g.SetClip(pnl_Graph.ClientRectangle);
            using Pen gridPen = new Pen(Color.LightGray, 1);
            using Pen axisPen = new Pen(Color.Black, 3);
            using Font font = new Font("Arial", 10);
            Brush textBrush = Brushes.Black;

            for (int x = xLower; x <= xUpper; x += (xUpper - xLower) / gridStep)
            {
                // Lines that panning or zooming pushes off screen are skipped, together with their
                // labels.
                int xScreen = (int)((x - xLower) * scaleX + originX);
                if (xScreen >= 0 && xScreen <= width)
                {
                    g.DrawLine(gridPen, xScreen, 0, xScreen, height - marginBottom);
                    g.DrawString(x.ToString(), font, textBrush, xScreen - 10, height - marginBottom + 5);
                }
            }

            for (int y = yLower; y <= yUpper; y += (yUpper - yLower) / gridStep)
            {
                int yScreen = (int)(originY - (y - yLower) * scaleY);
                if (yScreen >= 0 && yScreen <= height)
                {
                    g.DrawLine(gridPen, marginLeft, yScreen, width, yScreen);
                    // Labels count down from the top: y = yLower at the bottom axis is labelled
                    // yUpper, and y = yUpper at the top is labelled yLower. With 0..500 the bottom
                    // row reads 500 and the top reads 0.
                    g.DrawString((yUpper - y + yLower).ToString(), font, textBrush, 5, yScreen - 10);
                }
            }
        }

        /// <summary>
        /// Chains the extra sections rightwards from offsetX at height offsetY; each one starts
        /// where the previous one ended. Must run after DrawPoints, which sets both offsets.
        /// </summary>
        private void DrawExtraSections(Graphics g)
        {
            int screenDistance1 = 0;
            int screenDistance2 = 0;
            int yOffsetCoord = (int)offsetY;
            screenDistance1 = (int)offsetX;
            Brush brush = Brushes.Black;
            int flagCoordSizeOver2 = 5;

            for (int c = 0; c < comprimentoFaltanteTramos.Count; c++)
            {
                Pen pen = new Pen(ColorTranslator.FromHtml(HexColors[c]), 4);
                // With scaleX 0.784 and a length of 120, the line runs 94 px to the right of the
                // previous end.
                screenDistance2 = (int)(comprimentoFaltanteTramos[c] * scaleX + screenDistance1);
                // A zero-length section draws no line but can still get its start marker.
                if (screenDistance1 != screenDistance2)
                    g.DrawLine(pen, screenDistance1, yOffsetCoord, screenDistance2, yOffsetCoord);

                if (flagsHorizontalMarkers[c] == true)
                    g.FillEllipse(brush, screenDistance1 - flagCoordSizeOver2, yOffsetCoord - flagCoordSizeOver2, flagCoordSizeOver2 * 2, flagCoordSizeOver2 * 2);

                screenDistance1 = screenDistance2;
            }
        }

        /// <summary>
        /// Draws the curve segment by segment in section colours, plus the reference markers for
        /// each catenary type. It sets offsetX and offsetY, which the extra sections, the markers
        /// and checkTentativeOrigins's own copy of the formula depend on.
        /// </summary>
        private void DrawPoints(Graphics g)
        {
            int screenX1, screenX2, screenY1, screenY2;
            Pen linePen = new Pen(Color.Black, 2);
            // Puts X = xMax at originX: with xMax 400, scaleX 0.784 and originX 50, offsetX is
            // 363.6, and the point X = 400 lands at 363.6 - 313.6 = 50.
            offsetX = (float)(originX + xMax * scaleX);

            // The curve's Y = 0 sits (yUpper - yMax) world units above the bottom axis, which is
            // the grid row labelled yMax when yLower is 0. With yUpper 500, yMax 420 and scaleY
            // 0.656, offsetY = 410 - 52.5 = 357.5.
            if (catType == CatenaryType.Single)
                offsetY = (float)(originY - (yUpper - yMax) * scaleY);
            else if (catType == CatenaryType.Double)
                offsetY = (float)(originY - (yUpper - deltaY) * scaleY);

            // One pen per used section, indexed like HexColors; a section flagged in
            // flagsBuoyOnSections gets a width of 10 instead of 4.
            Pen[] pens = new Pen[nTramosUsados];
            for (int i = 0; i < nTramosUsados; i++)
            {
                if (flagsBuoyOnSections[i]) //Usada para nomear uma boia que esteja na extremidade de dois tramos
                    pens[i] = new Pen(System.Drawing.ColorTranslator.FromHtml(HexColors[i]), 10);
                else
                    pens[i] = new Pen(System.Drawing.ColorTranslator.FromHtml(HexColors[i]), 4);
            }

            // Segment i joins points i and i+1. With nGraphPoints 50 and three sections, segments
            // 0–49 use pens[2] and segments 50–99 use pens[1].
            for (int i = 0; i < catenaryPoints.Count - 1; i++)
            {
                screenX1 = (int)(-catenaryPoints[i].X * scaleX + offsetX);
                screenY1 = (int)(offsetY - catenaryPoints[i].Y * scaleY);
                screenX2 = (int)(-catenaryPoints[i + 1].X * scaleX + offsetX);
                screenY2 = (int)(offsetY - catenaryPoints[i + 1].Y * scaleY);

                int k = nTramosUsados - (i / nGraphPoints) - 1; //Coloca a cor do ultimo tramo na parte do gráfico, no catenary points, que corresponde ao primeiro na ordem de menor para maior calado
                linePen = pens[k]; //Pen da cor do tramo naquele indice

                // At the first segment of each new block, a dot marks the boundary when the
                // transition indexes of the two sections differ. The k < Count - 1 check keeps k +
                // 1 inside the list.
                if (i > 0 && i % nGraphPoints == 0 && k < sectionsTransitionIndex.Count() - 1 && sectionsTransitionIndex[k] != sectionsTransitionIndex[k + 1])
                {
                    Brush brushTangencyPoint = Brushes.Black;
                    int flagCoordSize = 5;
                    g.FillEllipse(brushTangencyPoint, screenX1 - flagCoordSize, screenY1 - flagCoordSize, flagCoordSize * 2, flagCoordSize * 2);
                }

                g.DrawLine(linePen, screenX1, screenY1, screenX2, screenY2);
            }

            // For a single catenary, a downward blue triangle has its tip at (offsetX, offsetY),
            // the curve's zero point, with its base 20 px above.
            if (catType == CatenaryType.Single)
            {
                SolidBrush triangleBrush = new SolidBrush(Color.Blue);

                int triangleX = (int)offsetX;
                int triangleY = (int)(offsetY - 10);
                int triangleSize = 10;

                Point[] trianglePoints = new Point[]
                {
                    new Point(triangleX, triangleY + triangleSize),
                    new Point(triangleX - triangleSize, triangleY - triangleSize),
                    new Point(triangleX + triangleSize, triangleY - triangleSize)
                };

                g.FillPolygon(triangleBrush, trianglePoints);

                linePen = new Pen(Color.Blue, 2);
                linePen.DashStyle = DashStyle.Dash;

                // Dashed line at the height of the first curve point, from the panel's left edge
                // to well beyond the panel width; the clip cuts off the excess.
                screenX1 = 0;
                screenY1 = (int)(offsetY - (catenaryPoints[0].Y - yLower) * scaleY);
                screenX2 = (int)(width * scaleX + offsetX);
                screenY2 = screenY1;
                g.DrawLine(linePen, screenX1, screenY1, screenX2, screenY2);

                Font font = new Font("Arial", 10);
                Brush textBrush = Brushes.Black;

                if (yMax != yUpper)
                {
                    // With yLower 0 this is the same height as offsetY, so yMax is printed just
                    // above the zero-point level.
                    int yScreenLabel = (int)(originY - (yUpper - (yMax - yLower)) * scaleY);
                    if (yScreenLabel >= 0 && yScreenLabel <= height)
                    {
                        g.DrawString(yMax.ToString("F2"), font, textBrush, originX, yScreenLabel - 20);
                    }
                }

                string labelLeito = "leito oceânico";
                if (yMax != 0)
                {
                    float yScreenLeito = (float)(originY - (yUpper - yMax) * scaleY - 30);
                    // The x position comes from xUpper * scaleX alone, without originX, so
                    // horizontal panning does not move this label.
                    float xScreenLeito = xUpper * scaleX;
                    if (yScreenLeito >= 0 && yScreenLeito <= height && xScreenLeito >= 0 && xScreenLeito <= width)
                    {
                        g.DrawString(labelLeito, font, textBrush, xScreenLeito, yScreenLeito);
                    }
                }
            }

            // For a double catenary with negative deltaY, screenY1 works out to originY - yUpper *
            // scaleY, which is the grid row labelled 0. That is why the label text is "0".
            if (catType == CatenaryType.Double && deltaY < 0)
            {
                linePen = new Pen(Color.Blue, 2);
                linePen.DashStyle = DashStyle.Dash;

                screenX1 = (int)originX;
                screenY1 = (int)(offsetY - deltaY * scaleY);
                screenX2 = width;
                screenY2 = screenY1;
                g.DrawLine(linePen, screenX1, screenY1, screenX2, screenY2);

                Font font = new Font("Arial", 10);
                Brush textBrush = Brushes.Black;

                string label = "0";
                if (yMax != 0)
                {
                    // yScreenLabel holds the label's x position and xScreenLeito its y position,
                    // 20 px left of and above the line's start.
                    float yScreenLabel = originX - 20;
                    float xScreenLeito = screenY1 - 20;
                    if (yScreenLabel >= 0 && yScreenLabel <= width && xScreenLeito >= 0 && xScreenLeito <= height)
                    {
                        g.DrawString(label, font, textBrush, yScreenLabel, xScreenLeito);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the finished bitmap, then draws the transient overlays on top. Dragging a zoom
        /// box or the ruler preview therefore only needs Invalidate, not a full redraw, and these
        /// overlays never reach the bitmap used in the report.
        /// </summary>
        private void pnl_Graph_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            if (graficoBitmap != null)
                g.DrawImageUnscaled(graficoBitmap, Point.Empty);

            if (isZoomSelecting)
            {
                Rectangle rect = GetZoomRectangle();
                using (Pen pen = new Pen(Color.Blue) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(pen, rect);
            }
            if (modoRegua2Ativo && pontoRegua1.HasValue && !pontoRegua2.HasValue && pontoMouseAtual.HasValue)
            {
                using (Pen pen = new Pen(Color.Gray, 4) { DashStyle = DashStyle.Dash })
                {
                    g.DrawLine(pen, pontoRegua1.Value, pontoMouseAtual.Value);
                }
            }
        }

        /// <summary>
        /// Keeps the lists by reference. The +/- length buttons do nothing while
        /// SelectedSectionsList is empty.
        /// </summary>
        public void SectionsAndBuoyToReport(List<Tramo> sections, Buoy buoy, double buoyPosition, double buoyUnits, double buoyOffset)
        {
            SelectedSectionsList = sections;
            SelectedBuoy = buoy;
            this.buoyPosition = buoyPosition;
            this.buoyUnits = buoyUnits;
            this.buoyOffset = buoyOffset;
            // The legend lists these sections, so it is rebuilt now rather than at the next redraw.
            AtualizarLegendaRichTextBox();
        }

        /// <summary>
        /// Stores the values only for the report. beta is saved as 180 - beta (30 becomes 150), and
        /// H, V, T, T1 and T2 are multiplied by FAD (H = 10 with FAD = 2 is stored as 20). Values
        /// not yet set are reported as 0.
        /// </summary>
        public void CatenaryParametersToReport(double X, double X1, double X2, double Y, double Y1, double Y2, double S, double S1, double S2, double linhaLançada, double alfa, double beta, double H, double V, double T, double FAD, double T1, double T2, double raioMin, double raioTDP, ulong option)
        {
            this.X = X;
            this.X1 = X1;
            this.X2 = X2;
            this.Y = Y;
            this.Y1 = Y1;
            this.Y2 = Y2;
            this.S = S;
            this.S1 = S1;
            this.S2 = S2;
            this.linhaLançada = linhaLançada;
            this.alfa = alfa;
            this.beta = 180 - beta;
            this.FAD = FAD;
            this.H = H * FAD;
            this.V = V * FAD;
            this.T = T * FAD;
            this.T1 = T1 * FAD;
            this.T2 = T2 * FAD;
            this.raioMin = raioMin;
            this.raioTDP = raioTDP;
            this.option = option;
        }

        /// <summary>
        /// Loads a new solution: it clears the ruler state, markers and result, adopts the caller's
        /// lists by reference, derives the axis bounds, builds the extra-section lengths and sample
        /// points, and redraws. Zoom and pan go back to the default fit.
        /// </summary>
        public void paintPanel(double Xf, double Yf, double Y1, double Y2, double S, double[] Sm, double[] Sr, List<PointD> catenaryPoints, int nTramosUsados, int nGraphPoints, string[] HexColors, char[] modo, List<bool> flagsBuoyOnSections, List<int> sectionsTransitionIndex,
            List<double> _sAcumulado, List<double> _tanPoints, List<double> _atanPoints, List<double> _radii, CatenaryType catType)
        {
            comprimentoFaltanteTramos.Clear();
            flagsHorizontalMarkers.Clear();
            marcadoresAtuais.Clear();
            indicePonto1 = null;
            indicePonto2 = null;
            hasOriginChanged = false;
            txtbx_result.Text = "";
            this._sAcumulado.Clear();
            this._tanPoints.Clear();
            this._atanPoints.Clear();
            this._radii.Clear();

            this._sAcumulado = _sAcumulado;
            this._tanPoints = _tanPoints;
            this._atanPoints = _atanPoints;
            this._radii = _radii;

            this.catType = catType;
            this.catenaryPoints = catenaryPoints;
            this.flagsBuoyOnSections = flagsBuoyOnSections;
            this.sectionsTransitionIndex = sectionsTransitionIndex;
            this.nTramosUsados = nTramosUsados;
            this.nGraphPoints = nGraphPoints;
            // The colour array is copied into a new list; the other collections stay shared with
            // the caller.
            this.HexColors = HexColors.ToList();
            int n = 0;
            double sumSml = Sm.Sum();

            xMax = Xf;
            // Each new dataset restarts from the default zoom, with the lower bounds at zero.
            scaleFactor = 0.8f;
            xLower = 0;
            yLower = 0;
            deltaY = 0;

            // For the single type, the x axis spans the catenary's horizontal extent plus the laid
            // length, which is the total section length minus S.
            if (catType == CatenaryType.Single)
            {
                yMax = Yf;
                // Both axes take the larger of Xf and Yf for y. With Xf 430 and Yf 380, yUpper =
                // 500; with a section total of 1000 and S = 600, xUpper =
                // RoundToValidMultiple(830) = 1000.
                yUpper = (int)RoundToValidMultiple(Math.Max(Xf, Yf));
                xUpper = (int)RoundToValidMultiple(sumSml - S + Xf);
            }
            else if (catType == CatenaryType.Double)
            {
                // Y1 and Y2 are used as magnitudes. For positive Yf the y axis reaches the larger
                // one; otherwise it reaches the smaller one, and yLower drops below zero by |Yf|
                // rounded, so Yf = -120 gives yLower = -250.
                deltaY = Yf;
                xUpper = (int)RoundToValidMultiple(xMax);

                Y1 = Math.Abs(Y1);
                Y2 = Math.Abs(Y2);

                if (Yf > 0)
                {
                    yMax = Math.Max(Y1, Y2);
                    yUpper = (int)RoundToValidMultiple(yMax);
                }
                else
                {
                    yMax = Math.Min(Y1, Y2);
                    yUpper = (int)RoundToValidMultiple(yMax);
                    yLower = -(int)RoundToValidMultiple(Math.Abs(deltaY));
                }
            }

            // For 'S' and 'T' sections the part beyond the curve is Sm - Sr (300 - 180 = 120) and
            // the section is counted in n; an 'L' section contributes its whole Sm. Nothing is
            // filled in when Sm and Sr differ in length.
            if (Sm.Length == Sr.Length)
            {
                for (int i = 0; i < Sm.Length; i++)
                {
                    if (modo[i] == 'S' || modo[i] == 'T')
                    {
                        comprimentoFaltanteTramos.Add(Sm[i] - Sr[i]);
                        n++;
                    }
                    else if (modo[i] == 'L')
                        comprimentoFaltanteTramos.Add(Sm[i]);

                    // A section gets a start marker when Sr is 0 or its horizontal length equals
                    // its full Sm.
                    if (Sr[i] == 0 || comprimentoFaltanteTramos[i] == Sm[i])
                        flagsHorizontalMarkers.Add(true);
                    else
                        flagsHorizontalMarkers.Add(false);
                }
            }

            // Caps the drawn section count at the 'S'/'T' count, which limits the pens and colour
            // blocks DrawPoints uses.
            if (nTramosUsados > n)
                this.nTramosUsados = n;

            // Samples each non-zero extra section into nGraphPoints points that continue from
            // where the previous section ended. A section's first sample equals the previous last
            // one, so the 1e-6 check drops it: lengths 100 and 50 with 3 samples give 0, -50,
            // -100, -125, -150.
            double pnt = 0;
            extraSectionsPoints.Clear();
            for (int i = 0; i < modo.Length; i++)
            {
                if (comprimentoFaltanteTramos[i] != 0)
                {
                    for (int j = 0; j < nGraphPoints; j++)
                    {
                        double point = (-j * comprimentoFaltanteTramos[i] / (nGraphPoints - 1)) + pnt;
                        if (extraSectionsPoints.Count != 0 && Math.Abs(extraSectionsPoints[extraSectionsPoints.Count - 1] - point) <= 1e-6)
                            continue;
                        extraSectionsPoints.Add(point);
                    }
                    pnt = extraSectionsPoints[extraSectionsPoints.Count - 1];
                }
            }

            RedesenharGrafico();
        }

        /// <summary>
        /// Rounds up to a multiple of 10, then steps by 10 until value / gridStep is a multiple of
        /// 50. With gridStep 5 that means a multiple of 250, so the grid step is a multiple of 50:
        /// 430 becomes 500 and 830 becomes 1000, while 0 stays 0.
        /// </summary>
        private double RoundToValidMultiple(double valor)
        {
            double arredondado = Math.Ceiling(valor / 10.0) * 10;
            while ((arredondado / gridStep) % 50 != 0)
            {
                arredondado += 10;
            }
            return arredondado;
        }

        /// <summary>
        /// Works out, without drawing, where the last curve point and the far end of the extra
        /// sections would land if the origin moved to the tentative position, using the same
        /// formulas as DrawPoints and DrawExtraSections. It reads the last catenary point, so the
        /// list must not be empty.
        /// </summary>
        private void checkTentativeOrigins(double tentativeOriginX, double tentativeOriginY)
        {
            double tentativeOffsetX;
            double tentativeOffsetY = 0;
            tentativeOffsetX = (float)(tentativeOriginX + xMax * scaleX);
            if (catType == CatenaryType.Single)
                tentativeOffsetY = (float)(tentativeOriginY - (yUpper - yMax) * scaleY);
            else if (catType == CatenaryType.Double)
                tentativeOffsetY = (float)(tentativeOriginY - (yUpper - deltaY) * scaleY);
            lastCatenaryScreenY = (int)(tentativeOffsetY - catenaryPoints[catenaryPoints.Count - 1].Y * scaleY);

            // For a single catenary the extra sections are chained to find their right end; with
            // no sections the previous lastExtraSectionScreenX is kept. A double catenary uses the
            // screen x of the first curve point instead.
            if (catType == CatenaryType.Single)
            {
                int screenDistance1 = (int)tentativeOffsetX;
                for (int c = 0; c < comprimentoFaltanteTramos.Count; c++)
                {
                    int screenDistance2 = (int)(comprimentoFaltanteTramos[c] * scaleX + screenDistance1);
                    if (c == comprimentoFaltanteTramos.Count - 1)
                        lastExtraSectionScreenX = screenDistance2;

                    screenDistance1 = screenDistance2;
                }
            }
            else
                lastExtraSectionScreenX = (int)(-catenaryPoints[0].X * scaleX + tentativeOffsetX);
        }

        /// <summary>
        /// On every move it pans when dragging in pan mode, stretches the zoom box, updates the
        /// straight-ruler preview, and always refreshes the X/Y readout.
        /// </summary>
        private void pnl_Graph_MouseMove(object sender, MouseEventArgs e)
        {
            if (isEditing && e.Button == MouseButtons.Left)
            {
                if (catenaryPoints == null || catenaryPoints.Count == 0)
                    return;
                int diffX = e.X - mouseDownLocation.X;
                int diffY = e.Y - mouseDownLocation.Y;

                // Adds the drag delta since the previous event; mouseDownLocation is advanced at
                // the end so each event applies only the new movement.
                double tentativeOriginX = originX + diffX;
                double tentativeOriginY = originY + diffY;

                checkTentativeOrigins(tentativeOriginX, tentativeOriginY);

                // The origin can never move right of marginLeft. A leftward drag is refused once
                // the end of the extra sections is at or left of screen x 510.
                if (tentativeOriginX > marginLeft)
                    tentativeOriginX = marginLeft;
                else if (diffX < 0 && lastExtraSectionScreenX <= 510)
                    tentativeOriginX = originX;

                // The origin can never rise above the bottom axis line. A downward drag is refused
                // once the last curve point is at or below screen y 81.
                if (tentativeOriginY < height - marginBottom)
                    tentativeOriginY = height - marginBottom;
                else if (diffY > 0 && lastCatenaryScreenY >= 81)
                    tentativeOriginY = originY;

                // Only the fields change here; the graph is redrawn on mouse up.
                originX = (float)tentativeOriginX;
                originY = (float)tentativeOriginY;
                hasOriginChanged = true;

                mouseDownLocation = e.Location;
            }

            if (isZoomSelecting)
            {
                zoomEnd = e.Location;
                pnl_Graph.Invalidate();
            }

            if (modoRegua2Ativo && pontoRegua1.HasValue && !pontoRegua2.HasValue)
            {
                pontoMouseAtual = e.Location;

                // Both points go through the same mapping as the readout, so yUpper cancels in dy.
                // World points (0, 0) and (30, 40) give 50.00.
                double x1 = (pontoRegua1.Value.X - originX) / scaleX;
                double y1 = yUpper - (originY - pontoRegua1.Value.Y) / scaleY;

                double x2 = (pontoMouseAtual.Value.X - originX) / scaleX;
                double y2 = yUpper - (originY - pontoMouseAtual.Value.Y) / scaleY;

                double dx = x2 - x1;
                double dy = y2 - y1;
                double dist = Math.Sqrt(dx * dx + dy * dy);

                txtbx_result.Text = dist.ToString("F2");

                pnl_Graph.Invalidate();
            }

            // Inverts the grid mapping without xLower, yLower or the curve offsets. With scaleX
            // 0.784 and originX 50, mouse x 128.4 reads 100.00; with yLower 0, y matches the axis
            // label at that height.
            double grafX = (e.X - originX) / scaleX;
            double grafY = yUpper - (originY - e.Y) / scaleY;
            textBox_coordenadaX.Text = grafX.ToString("F2");
            textBox_coordenadaY.Text = grafY.ToString("F2");
        }
        /// <summary>
        /// Each step scales by 1.1 until scaleFactor reaches 2, so it can end slightly above 2 (0.8
        /// × 1.1^10 ≈ 2.07). The origin moves by -0.1 × (panel centre - origin), which keeps the
        /// world point at the panel centre fixed.
        /// </summary>
        private void button_ZoomIn_Click(object sender, EventArgs e)
        {
            if (scaleFactor < 2f)
            {
                float zoomIncrement = 1.1f;

                scaleFactor *= zoomIncrement;
                scaleX = scaleFactor * (width - marginLeft) / (xUpper - xLower);
                scaleY = scaleFactor * (height - marginBottom) / (yUpper - yLower);

                float centerScreenX = pnl_Graph.Width / 2 - originX;
                float centerScreenY = pnl_Graph.Height / 2 - originY;
                originX += centerScreenX * (1 - zoomIncrement);
                originY += centerScreenY * (1 - zoomIncrement);
                hasOriginChanged = true;
                RedesenharGrafico();
            }
        }
        /// <summary>
        /// Divides by 1.1 while above 0.8, moving the origin by (1 - 1/1.1) of the centre distance
        /// so the centre point stays put. At the minimum the flag is cleared instead, so the redraw
        /// refits the default view.
        /// </summary>
        private void button_ZoomOut_Click(object sender, EventArgs e)
        {
            if (scaleFactor > 0.8f)
            {
                float zoomIncrement = 1.1f;

                scaleFactor /= zoomIncrement;

                scaleX = scaleFactor * (width - marginLeft) / (xUpper - xLower);
                scaleY = scaleFactor * (height - marginBottom) / (yUpper - yLower);

                float centerScreenX = pnl_Graph.Width / 2 - originX;
                float centerScreenY = pnl_Graph.Height / 2 - originY;
                originX += centerScreenX * (1 - 1 / zoomIncrement);
                originY += centerScreenY * (1 - 1 / zoomIncrement);
                hasOriginChanged = true;
            }
            else
                hasOriginChanged = false;
            RedesenharGrafico();
        }

        /// <summary>
        /// Clicking the button of the active mode returns to no mode; any other click switches to
        /// this mode. The other mode buttons follow the same toggle.
        /// </summary>
        private void button_EditionMode_Click(object sender, EventArgs e)
        {
            if (modoAtual == ModoInteracao.Edicao)
                SetModoAtivo(ModoInteracao.Nenhum);
            else
                SetModoAtivo(ModoInteracao.Edicao);

        }

        /// <summary>
        /// In pan mode any button records the grab point, but only a left-button drag moves the
        /// view in MouseMove.
        /// </summary>
        private void pnl_Graph_MouseDown(object sender, MouseEventArgs e)
        {
            if (isEditing)
            {
                mouseDownLocation = e.Location;
                Cursor = new Cursor(DragCursor);
            }
            if (zoomMode && e.Button == MouseButtons.Left)
            {
                isZoomSelecting = true;
                zoomStart = e.Location;
                zoomEnd = e.Location;
                pnl_Graph.Invalidate();
            }
        }

        /// <summary>
        /// Releasing the left button ends a pan with a redraw, or ends a zoom selection by applying
        /// it.
        /// </summary>
        private void pnl_Graph_MouseUp(object sender, MouseEventArgs e)
        {
            if (isEditing && e.Button == MouseButtons.Left)
            {
                Cursor = new Cursor(PanCursor);
                RedesenharGrafico();
            }

            if (isZoomSelecting && e.Button == MouseButtons.Left)
            {
                isZoomSelecting = false;

                Rectangle area = GetZoomRectangle();
                AplicarZoom(area);

                RedesenharGrafico();
            }
        }

        /// <summary>
        /// Zooms so that the dragged rectangle fills the view, centred on the panel. Boxes under 10
        /// px on either side are ignored. The corners go through the readout mapping, and Min/Max
        /// sorts them into world order.
        /// </summary>
        private void AplicarZoom(Rectangle areaSelecionada)
        {
            if (areaSelecionada.Width < 10 || areaSelecionada.Height < 10)
                return;

            float xMinWorld = (areaSelecionada.Left - originX) / scaleX;
            float xMaxWorld = (areaSelecionada.Right - originX) / scaleX;
            float yMaxWorld = yUpper - (originY - areaSelecionada.Top) / scaleY;
            float yMinWorld = yUpper - (originY - areaSelecionada.Bottom) / scaleY;

            float xMinZoom = Math.Min(xMinWorld, xMaxWorld);
            float xMaxZoom = Math.Max(xMinWorld, xMaxWorld);
            float yMinZoom = Math.Min(yMaxWorld, yMinWorld);
            float yMaxZoom = Math.Max(yMaxWorld, yMinWorld);

            float worldWidth = xMaxZoom - xMinZoom;
            float worldHeight = yMaxZoom - yMinZoom;

            if (worldWidth == 0 || worldHeight == 0)
                return;

            // Takes the smaller of the two ratios so the whole selection fits. With a range of
            // 1000 and a selection 250 wide and 200 tall, the ratios are 4 and 5, so the scale
            // factor becomes 4 before clamping to 0.8-10.
            float zoomX = (xUpper - xLower) / worldWidth;
            float zoomY = (yUpper - yLower) / worldHeight;
            float novoScaleFactor = Math.Min(zoomX, zoomY);

            scaleFactor = Math.Clamp(novoScaleFactor, 0.8f, 10f);

            scaleX = scaleFactor * (width - marginLeft) / (xUpper - xLower);
            scaleY = scaleFactor * (height - marginBottom) / (yUpper - yLower);

            // Places the selection centre at the panel centre by solving the two mappings for the
            // origin.
            double centroWorldX = (xMinZoom + xMaxZoom) / 2;
            double centroWorldY = (yMinZoom + yMaxZoom) / 2;

            float panelCenterX = width / 2f;
            float panelCenterY = height / 2f;

            originX = panelCenterX - (float)(centroWorldX * scaleX);
            // From screen y = originY - (yUpper - y) * scaleY, with screen y set to the panel
            // centre.
            originY = panelCenterY + (float)((yUpper - centroWorldY) * scaleY);

            hasOriginChanged = true;
        }

        /// <summary>
        /// Normalises the drag to a positive-size rectangle, whichever direction the mouse moved.
        /// </summary>
        private Rectangle GetZoomRectangle()
        {
            int x = Math.Min(zoomStart.X, zoomEnd.X);
            int y = Math.Min(zoomStart.Y, zoomEnd.Y);
            int w = Math.Abs(zoomStart.X - zoomEnd.X);
            int h = Math.Abs(zoomStart.Y - zoomEnd.Y);
            return new Rectangle(x, y, w, h);
        }

        private void button_ZoomMode_Click(object sender, EventArgs e)
        {
            if (modoAtual == ModoInteracao.Zoom)
                SetModoAtivo(ModoInteracao.Nenhum);
            else
                SetModoAtivo(ModoInteracao.Zoom);
        }

        /// <summary>
        /// The bitmap size is fixed when it is created, so a resize needs a new one before
        /// redrawing.
        /// </summary>
        private void pnl_Graph_Resize(object sender, EventArgs e)
        {
            CriarBitmap();
            RedesenharGrafico();
        }

        /// <summary>
        /// Rebuilds the whole bitmap. graphSettings runs first so the scales are current, and
        /// DrawPoints must precede the extra sections and markers because it sets offsetX and
        /// offsetY.
        /// </summary>
        private void RedesenharGrafico()
        {
            if (graficoGraphics == null)
                return;

            graficoGraphics.Clear(Color.White);
            graphSettings();
            DrawCartesianGrid(graficoGraphics);

            if (catenaryPoints != null && catenaryPoints.Count > 0)
            {
                DrawPoints(graficoGraphics);
                if (catType == CatenaryType.Single)
                    DrawExtraSections(graficoGraphics);
                float size = 6;
                float screenX;
                float screenY;
                screenX = screenY = 0;

                // Non-negative indexes are drawn at their curve point; negative ones at
                // extraSectionsPoints[-index] on the offsetY line.
                foreach (int index in marcadoresAtuais)
                {
                    if (index >= 0 && index < catenaryPoints.Count)
                    {
                        var ponto = catenaryPoints[index];

                        screenX = (float)(-ponto.X * scaleX + offsetX);
                        screenY = (float)(offsetY - ponto.Y * scaleY);

                        graficoGraphics.FillEllipse(Brushes.Red, screenX - size, screenY - size, size * 2, size * 2);
                    }
                    else if (index < 0 && comprimentoFaltanteTramos.Count > 0)
                    {
                        screenX = (float)(-extraSectionsPoints[-index] * scaleX + offsetX);
                        screenY = offsetY;
                        graficoGraphics.FillEllipse(Brushes.Red, screenX - size, screenY - size, size * 2, size * 2);
                    }
                }

                // The legend is rebuilt on every redraw that has curve data.
                AtualizarLegendaRichTextBox();
            }

            // Causes pnl_Graph_Paint to copy the new bitmap to the screen.
            pnl_Graph.Invalidate();
        }

        /// <summary>
        /// Lists each section with its name in bold in the section's colour, followed by a line
        /// with density, diameter and length. It is cleared when there are no sections.
        /// </summary>
        private void AtualizarLegendaRichTextBox()
        {
            var tramos = SelectedSectionsList;
            if (tramos == null || tramos.Count == 0)
            {
                richTextBox_Legendas.Clear();
                return;
            }

            richTextBox_Legendas.Clear();

            foreach (var tramo in tramos)
            {
                Color cor = tramo.GetColor();

                richTextBox_Legendas.SelectionColor = cor;
                richTextBox_Legendas.SelectionFont = new Font("Segoe UI", 9, FontStyle.Bold);
                richTextBox_Legendas.AppendText($"{tramo.Name}{Environment.NewLine}");

                richTextBox_Legendas.SelectionColor = Color.Black;
                richTextBox_Legendas.SelectionFont = new Font("Segoe UI", 8, FontStyle.Regular);
                string info = $" ρ: {tramo.LinearDensi:0.00} kg/m | Ø: {tramo.Diameter:0.0} mm | L: {tramo.Length:0.0} m";
                richTextBox_Legendas.AppendText(info + Environment.NewLine + Environment.NewLine);
            }

            richTextBox_Legendas.SelectionStart = 0;
            richTextBox_Legendas.ScrollToCaret();
        }

        private void esconderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btn_Angle_Click(object sender, EventArgs e)
        {
            if (modoAtual == ModoInteracao.Angulo)
                SetModoAtivo(ModoInteracao.Nenhum);
            else
                SetModoAtivo(ModoInteracao.Angulo);
        }

        private void btn_KPRuler_Click(object sender, EventArgs e)
        {
            if (modoAtual == ModoInteracao.Regua)
                SetModoAtivo(ModoInteracao.Nenhum);
            else
                SetModoAtivo(ModoInteracao.Regua);
        }

        /// <summary>
        /// Along-curve ruler: the first click sets point 1, the second sets point 2 and shows the
        /// length, and the third starts over at the clicked point. Both points come from
        /// EncontrarIndiceMaisProximo.
        /// </summary>
        private void pnl_Graph_MouseClick(object sender, MouseEventArgs e)
        {
            if (modoReguaAtivo)
            {
                if (catenaryPoints == null || catenaryPoints.Count == 0)
                    return;

                PointD clickPoint = new PointD(e.X, e.Y);
                int index = EncontrarIndiceMaisProximo(clickPoint);

                if (indicePonto1 == null)
                {
                    indicePonto1 = index;
                    DesenharMarcador(index);
                }
                else if (indicePonto2 == null)
                {
                    indicePonto2 = index;
                    DesenharMarcador(index);

                    // After sorting, i1 <= i2, so a curve point with a negative extra point always
                    // lands in the i1 < 0, i2 >= 0 branch.
                    int i1 = Math.Min(indicePonto1.Value, indicePonto2.Value);
                    int i2 = Math.Max(indicePonto1.Value, indicePonto2.Value);

                    double dist = 0;

                    if (i1 >= 0 && i2 >= 0)
                    {
                        // Both points are on the curve: the difference of cumulative lengths, e.g.
                        // 345 - 120 = 225.
                        dist = _sAcumulado[i2] - _sAcumulado[i1];
                    }

                    else if (i1 < 0 && i2 >= 0)
                    {
                        // Extra-section points are <= 0, so subtracting one adds its distance:
                        // curve length 200 from the start and an extra point at -50 give 250.
                        dist = _sAcumulado[i2] - _sAcumulado[0] - extraSectionsPoints[-i1];
                    }

                    else if (i1 < 0 && i2 < 0)
                    {
                        dist = Math.Abs(extraSectionsPoints[-i2] - extraSectionsPoints[-i1]);
                    }
                    txtbx_result.Text = dist.ToString("F2");
                }
                else
                {
                    txtbx_result.Text = "";
                    marcadoresAtuais.Clear();
                    indicePonto1 = index;
                    indicePonto2 = null;
                    DesenharMarcador(index);
                }

                RedesenharGrafico();
            }

            // Angle tool: marks the nearest point and shows its _atanPoints value. A point on an
            // extra section shows the value of the first curve point.
            if (modoAnguloAtivo)
            {
                if (catenaryPoints == null || catenaryPoints.Count == 0)
                    return;

                PointD clickPoint = new PointD(e.X, e.Y);
                int index = EncontrarIndiceMaisProximo(clickPoint);
                marcadoresAtuais.Clear();
                DesenharMarcador(index);

                double angle = 0;
                if (index >= 0)
                {
                    angle = _atanPoints[index];
                }
                else
                {
                    angle = _atanPoints[0];
                }
                txtbx_result.Text = angle.ToString("F2");
                RedesenharGrafico();
            }
            // Straight ruler: the first click anchors it, the second freezes it (the value stays
            // as the last MouseMove computed it), and the third starts a new measurement at the
            // clicked point.
            if (modoRegua2Ativo)
            {
                if (pontoRegua1 == null)
                {
                    pontoRegua1 = e.Location;
                }
                else if (pontoRegua2 == null)
                {
                    pontoMouseAtual = null;
                    pontoRegua2 = e.Location;
                    pnl_Graph.Invalidate();
                }
                else
                {
                    pontoRegua1 = e.Location;
                    pontoRegua2 = null;
                    txtbx_result.Text = "";
                    pnl_Graph.Invalidate();
                }
            }
        }

        /// <summary>
        /// Inverts the DrawPoints mapping: grafX equals (offsetX - x) / scaleX and grafY equals
        /// (offsetY - y) / scaleY. Points with grafX &gt;= 0 are matched against the curve. Points
        /// to the right of the curve's zero end are matched against the extra sections and returned
        /// as -i, or 0 when there are none or the catenary is double.
        /// </summary>
        private int EncontrarIndiceMaisProximo(PointD clique)
        {
            double grafX, grafY;
            grafX = grafY = 0;

            if (catType == CatenaryType.Single)
            {
                grafX = xMax - (clique.X - originX) / scaleX;
                grafY = ((originY - clique.Y) / scaleY) - (yUpper - yMax);
            }
            else if (catType == CatenaryType.Double)
            {
                grafX = xMax - (clique.X - originX) / scaleX;
                grafY = ((originY - clique.Y) / scaleY) - (yUpper - deltaY);
            }

            double menorDist = double.MaxValue;
            int indice = -1;

            if (grafX >= 0)
            {
                for (int i = 0; i < catenaryPoints.Count; i++)
                {
                    double dX = grafX - catenaryPoints[i].X;
                    double dY = grafY - catenaryPoints[i].Y;
                    // Squared distance is enough because it is only compared.
                    double dist = dX * dX + dY * dY;

                    if (dist < menorDist)
                    {
                        menorDist = dist;
                        indice = i;
                    }
                }
            }
            else
            {
                if (catType == CatenaryType.Double || extraSectionsPoints.Count == 0)
                    return 0;

                for (int i = 0; i < extraSectionsPoints.Count; i++)
                {
                    double dX = grafX - extraSectionsPoints[i];
                    // dY is the same for every extra point, so the nearest one is chosen by dX
                    // alone.
                    double dY = grafY - (yUpper - yMax);
                    double dist = dX * dX + dY * dY;

                    if (dist < menorDist)
                    {
                        menorDist = dist;
                        indice = -i;
                    }
                }
            }
            return indice;
        }

        /// <summary>
        /// Only records the index; the dot appears at the next RedesenharGrafico.
        /// </summary>
        private void DesenharMarcador(int index)
        {
            marcadoresAtuais.Add(index);
        }

        /// <summary>
        /// Clears both rulers' state and sets hasOriginChanged so this redraw keeps the current
        /// view instead of refitting.
        /// </summary>
        private void ResetarMarcadores()
        {
            marcadoresAtuais.Clear();
            indicePonto1 = null;
            indicePonto2 = null;
            pontoRegua1 = null;
            pontoRegua2 = null;
            hasOriginChanged = true;
            RedesenharGrafico();
        }

        private void ResetarEstiloBotao(Button botao)
        {
            botao.BackColor = SystemColors.Control;
            botao.FlatStyle = FlatStyle.Standard;
            botao.FlatAppearance.BorderSize = 1;
            botao.FlatAppearance.BorderColor = SystemColors.ControlDark;
        }

        private void AtivarBotaoModo(Button botao)
        {
            botao.BackColor = Color.LightBlue;
            botao.FlatStyle = FlatStyle.Flat;
            botao.FlatAppearance.BorderColor = Color.Blue;
            botao.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// All flags are cleared before the new one is set, so only one mode is active.
        /// ResetarMarcadores redraws while every flag is off, which clears hasOriginChanged; it is
        /// set again at the end so the next redraw keeps the view.
        /// </summary>
        private void SetModoAtivo(ModoInteracao modo)
        {
            isEditing = false;
            zoomMode = false;
            modoReguaAtivo = false;
            modoRegua2Ativo = false;
            modoAnguloAtivo = false;
            modoAtual = modo;
            Cursor = Cursors.Default;
            ResetarMarcadores();

            // Resetar todos os botões ao estado padrão
            ResetarEstiloBotao(button_EditionMode);
            ResetarEstiloBotao(button_ZoomMode);
            ResetarEstiloBotao(btn_KPRuler);
            ResetarEstiloBotao(btn_Ruler);
            ResetarEstiloBotao(btn_Angle);
            txtbx_result.Visible = false;
            lbl_resulttype.Visible = false;

            // Ativar o modo correspondente
            switch (modo)
            {
                case ModoInteracao.Edicao:
                    isEditing = true;
                    Cursor = new Cursor(PanCursor);
                    AtivarBotaoModo(button_EditionMode);
                    break;

                case ModoInteracao.Zoom:
                    zoomMode = true;
                    Cursor = Cursors.Cross;
                    AtivarBotaoModo(button_ZoomMode);
                    break;

                case ModoInteracao.Regua:
                    modoReguaAtivo = true;
                    AtivarBotaoModo(btn_KPRuler);
                    lbl_resulttype.Text = "Comprimento(m):";
                    txtbx_result.Text = "";
                    txtbx_result.Visible = true;
                    lbl_resulttype.Visible = true;
                    // The label autosizes to its new text, so the result box is repositioned just
                    // after it.
                    txtbx_result.Left = lbl_resulttype.Left + lbl_resulttype.Width + 5;
                    break;
                case ModoInteracao.Regua2:
                    modoRegua2Ativo = true;
                    AtivarBotaoModo(btn_Ruler);
                    lbl_resulttype.Text = "Distância(m):";
                    txtbx_result.Text = "";
                    txtbx_result.Visible = true;
                    lbl_resulttype.Visible = true;
                    txtbx_result.Left = lbl_resulttype.Left + lbl_resulttype.Width + 5;
                    break;

                case ModoInteracao.Angulo:
                    modoAnguloAtivo = true;
                    AtivarBotaoModo(btn_Angle);
                    lbl_resulttype.Text = "Ângulo(°):";
                    txtbx_result.Text = "";
                    txtbx_result.Visible = true;
                    lbl_resulttype.Visible = true;
                    txtbx_result.Left = lbl_resulttype.Left + lbl_resulttype.Width + 5;
                    break;

                case ModoInteracao.Nenhum:
                default:
                    // Nenhum modo ativo, tudo já resetado
                    break;
            }
            hasOriginChanged = true;
        }

        private void btn_Ruler_Click(object sender, EventArgs e)
        {
            if (modoAtual == ModoInteracao.Regua2)
                SetModoAtivo(ModoInteracao.Nenhum);
            else
                SetModoAtivo(ModoInteracao.Regua2);
        }

        /// <summary>
        /// Asks for a title and notes, then a PDF path, and passes the stored report values with
        /// the current bitmap to PdfReportGenerator. The bitmap holds the markers but not the zoom
        /// box or ruler preview line. Cancelling either dialog writes nothing.
        /// </summary>
        private void button_Report_Click(object sender, EventArgs e)
        {
            using (Frm_Report frm = new())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string observacao = frm.ObservacaoTexto;
                    string titulo = frm.TituloRelatorio;

                    using (SaveFileDialog saveDialog = new())
                    {
                        saveDialog.Title = "Salvar relatório como";
                        saveDialog.Filter = "Arquivo PDF (*.pdf)|*.pdf";
                        saveDialog.DefaultExt = "pdf";
                        saveDialog.FileName = "RelatorioCatenaria.pdf";
                        saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

                        if (saveDialog.ShowDialog() == DialogResult.OK)
                        {
                            string caminhoArquivo = saveDialog.FileName;

                            PdfReportGenerator gerador = new PdfReportGenerator();
                            gerador.GerarRelatorio(
                            outputPath: caminhoArquivo,
                            titulo: titulo,
                            data: DateTime.Now,
                            tramos: SelectedSectionsList,
                            buoy: SelectedBuoy,
                            buoyPosition: buoyPosition,
                            buoyUnits: buoyUnits,
                            buoyOffset: buoyOffset,
                            catType: catType,
                            FAD: FAD,
                            option: option,
                            X: X,
                            X1: X1,
                            X2: X2,
                            Y: Y,
                            Y1: Y1,
                            Y2: Y2,
                            S: S,
                            S1: S1,
                            S2: S2,
                            linhaLancada: linhaLançada,
                            alfa: alfa,
                            beta: beta,
                            H: H,
                            V: V,
                            T: T,
                            T1: T1,
                            T2: T2,
                            raioMin: raioMin,
                            raioTDP: raioTDP,
                            graficoBitmap: graficoBitmap,
                            observacao: observacao
                            );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the selected step (1 to 100 from the list) to the length box and writes it back
        /// with two decimals. It does nothing when no sections are loaded, no step is selected or
        /// either text does not parse.
        /// </summary>
        private void btn_TramoSupEsqMais_Click(object sender, EventArgs e)
        {
            if (SelectedSectionsList.Count == 0)
                return;

            if (string.IsNullOrWhiteSpace(cmbbx_Passo.Text))
                return;

            if (!int.TryParse(cmbbx_Passo.Text, out int incremento))
                return;

            if (!double.TryParse(txtbx_TramoSupEsq.Text, out double valorAtual))
                return;

            double novoValor = valorAtual + incremento;
            txtbx_TramoSupEsq.Text = novoValor.ToString("F2");
        }

        private void btn_TramoSupEsqMenos_Click(object sender, EventArgs e)
        {
            if (SelectedSectionsList.Count == 0)
                return;

            if (string.IsNullOrWhiteSpace(cmbbx_Passo.Text))
                return;

            if (!int.TryParse(cmbbx_Passo.Text, out int decremento))
                return;

            if (!double.TryParse(txtbx_TramoSupEsq.Text, out double valorAtual))
                return;

            // Same as the + button, but the result is clamped at 0, so 5 minus a step of 10 shows
            // 0.00.
            double novoValor = valorAtual - decremento;
            if (novoValor < 0)
                novoValor = 0;
            txtbx_TramoSupEsq.Text = novoValor.ToString("F2");
        }

        /// <summary>
        /// components holds the tooltip, which was created with it as its container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls, and attaches all the event handlers above, including
        /// the panel's paint, mouse and resize events and the form's Load and FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Graph));
            textBox_coordenadaX = new TextBox();
            textBox_coordenadaY = new TextBox();
            label1 = new Label();
            label2 = new Label();
            button_ZoomIn = new Button();
            button_ZoomOut = new Button();
            button_EditionMode = new Button();
            button_ZoomMode = new Button();
            btn_Ruler = new Button();
            btn_KPRuler = new Button();
            btn_Angle = new Button();
            panel1 = new Panel();
            pnl_excursao = new Panel();
            label6 = new Label();
            label3 = new Label();
            label4 = new Label();
            txtbx_TramoSupEsq = new TextBox();
            btn_TramoSupEsqMenos = new Button();
            cmbbx_Passo = new ComboBox();
            btn_TramoSupEsqMais = new Button();
            richTextBox_Legendas = new RichTextBox();
            btn_Report = new Button();
            lbl_resulttype = new Label();
            pnl_Graph = new BufferedPanel();
            txtbx_result = new TextBox();
            menuStrip1 = new MenuStrip();
            arquivoToolStripMenuItem = new ToolStripMenuItem();
            esconderToolStripMenuItem = new ToolStripMenuItem();
            tltp_Hints = new ToolTip(components);
            panel1.SuspendLayout();
            pnl_excursao.SuspendLayout();
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // textBox_coordenadaX
            // 
            textBox_coordenadaX.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_coordenadaX.Location = new Point(380, 500);
            textBox_coordenadaX.Margin = new Padding(3, 2, 3, 2);
            textBox_coordenadaX.Name = "textBox_coordenadaX";
            textBox_coordenadaX.ReadOnly = true;
            textBox_coordenadaX.Size = new Size(70, 29);
            textBox_coordenadaX.TabIndex = 1;
            // 
            // textBox_coordenadaY
            // 
            textBox_coordenadaY.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBox_coordenadaY.Location = new Point(486, 500);
            textBox_coordenadaY.Margin = new Padding(3, 2, 3, 2);
            textBox_coordenadaY.Name = "textBox_coordenadaY";
            textBox_coordenadaY.ReadOnly = true;
            textBox_coordenadaY.Size = new Size(70, 29);
            textBox_coordenadaY.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.DarkSeaGreen;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label1.Location = new Point(350, 503);
            label1.Name = "label1";
            label1.Size = new Size(24, 21);
            label1.TabIndex = 3;
            label1.Text = "X:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.DarkSeaGreen;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label2.Location = new Point(456, 503);
            label2.Name = "label2";
            label2.Size = new Size(24, 21);
            label2.TabIndex = 4;
            label2.Text = "Y:";
            // 
            // button_ZoomIn
            // 
            button_ZoomIn.BackgroundImage = Resources.Zin;
            button_ZoomIn.BackgroundImageLayout = ImageLayout.Zoom;
            button_ZoomIn.Location = new Point(16, 4);
            button_ZoomIn.Name = "button_ZoomIn";
            button_ZoomIn.Size = new Size(35, 35);
            button_ZoomIn.TabIndex = 0;
            button_ZoomIn.UseVisualStyleBackColor = true;
            button_ZoomIn.Click += button_ZoomIn_Click;
            // 
            // button_ZoomOut
            // 
            button_ZoomOut.BackgroundImage = Resources.Zout;
            button_ZoomOut.BackgroundImageLayout = ImageLayout.Zoom;
            button_ZoomOut.Location = new Point(57, 4);
            button_ZoomOut.Name = "button_ZoomOut";
            button_ZoomOut.Size = new Size(35, 35);
            button_ZoomOut.TabIndex = 5;
            button_ZoomOut.UseVisualStyleBackColor = true;
            button_ZoomOut.Click += button_ZoomOut_Click;
            // 
            // button_EditionMode
            // 
            button_EditionMode.BackgroundImage = (Image)resources.GetObject("button_EditionMode.BackgroundImage");
            button_EditionMode.BackgroundImageLayout = ImageLayout.Zoom;
            button_EditionMode.Location = new Point(98, 4);
            button_EditionMode.Name = "button_EditionMode";
            button_EditionMode.Size = new Size(35, 35);
            button_EditionMode.TabIndex = 6;
            button_EditionMode.UseVisualStyleBackColor = true;
            button_EditionMode.Click += button_EditionMode_Click;
            // 
            // button_ZoomMode
            // 
            button_ZoomMode.BackgroundImage = (Image)resources.GetObject("button_ZoomMode.BackgroundImage");
            button_ZoomMode.BackgroundImageLayout = ImageLayout.Zoom;
            button_ZoomMode.Location = new Point(139, 4);
            button_ZoomMode.Name = "button_ZoomMode";
            button_ZoomMode.Size = new Size(35, 35);
            button_ZoomMode.TabIndex = 7;
            button_ZoomMode.UseVisualStyleBackColor = true;
            button_ZoomMode.Click += button_ZoomMode_Click;
            // 
            // btn_Ruler
            // 
            btn_Ruler.BackgroundImage = Resources.Ruler;
            btn_Ruler.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Ruler.Location = new Point(180, 4);
            btn_Ruler.Name = "btn_Ruler";
            btn_Ruler.Size = new Size(35, 35);
            btn_Ruler.TabIndex = 9;
            btn_Ruler.TextAlign = ContentAlignment.BottomRight;
            btn_Ruler.UseVisualStyleBackColor = true;
            btn_Ruler.Click += btn_Ruler_Click;
            // 
            // btn_KPRuler
            // 
            btn_KPRuler.BackgroundImage = (Image)resources.GetObject("btn_KPRuler.BackgroundImage");
            btn_KPRuler.BackgroundImageLayout = ImageLayout.Zoom;
            btn_KPRuler.Location = new Point(221, 4);
            btn_KPRuler.Name = "btn_KPRuler";
            btn_KPRuler.Size = new Size(35, 35);
            btn_KPRuler.TabIndex = 10;
            btn_KPRuler.UseVisualStyleBackColor = true;
            btn_KPRuler.Click += btn_KPRuler_Click;
            // 
            // btn_Angle
            // 
            btn_Angle.BackgroundImage = Resources.Angle1;
            btn_Angle.BackgroundImageLayout = ImageLayout.Zoom;
            btn_Angle.Location = new Point(262, 4);
            btn_Angle.Name = "btn_Angle";
            btn_Angle.Size = new Size(35, 35);
            btn_Angle.TabIndex = 11;
            btn_Angle.UseVisualStyleBackColor = true;
            btn_Angle.Click += btn_Angle_Click;
            // 
            // panel1
            // 
            panel1.BackColor = Color.DarkSeaGreen;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pnl_excursao);
            panel1.Controls.Add(richTextBox_Legendas);
            panel1.Controls.Add(btn_Report);
            panel1.Controls.Add(lbl_resulttype);
            panel1.Controls.Add(pnl_Graph);
            panel1.Controls.Add(txtbx_result);
            panel1.Controls.Add(btn_Angle);
            panel1.Controls.Add(textBox_coordenadaY);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(textBox_coordenadaX);
            panel1.Controls.Add(button_ZoomIn);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(btn_KPRuler);
            panel1.Controls.Add(button_ZoomOut);
            panel1.Controls.Add(btn_Ruler);
            panel1.Controls.Add(button_EditionMode);
            panel1.Controls.Add(button_ZoomMode);
            panel1.Location = new Point(-4, 49);
            panel1.Name = "panel1";
            panel1.Size = new Size(654, 2500);
            panel1.TabIndex = 12;
            // 
            // pnl_excursao
            // 
            pnl_excursao.Controls.Add(label6);
            pnl_excursao.Controls.Add(label3);
            pnl_excursao.Controls.Add(label4);
            pnl_excursao.Controls.Add(txtbx_TramoSupEsq);
            pnl_excursao.Controls.Add(btn_TramoSupEsqMenos);
            pnl_excursao.Controls.Add(cmbbx_Passo);
            pnl_excursao.Controls.Add(btn_TramoSupEsqMais);
            pnl_excursao.Location = new Point(315, 586);
            pnl_excursao.Name = "pnl_excursao";
            pnl_excursao.Size = new Size(240, 90);
            pnl_excursao.TabIndex = 27;
            pnl_excursao.Visible = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.DarkSeaGreen;
            label6.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            label6.Location = new Point(0, 0);
            label6.Name = "label6";
            label6.Size = new Size(199, 19);
            label6.TabIndex = 27;
            label6.Text = "Excursão de Tramo de Topo:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            label3.Location = new Point(0, 31);
            label3.Name = "label3";
            label3.Size = new Size(61, 13);
            label3.TabIndex = 14;
            label3.Text = "Passo (m):";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            label4.Location = new Point(0, 65);
            label4.Name = "label4";
            label4.Size = new Size(103, 13);
            label4.TabIndex = 26;
            label4.Text = "Comprimento (m):";
            // 
            // txtbx_TramoSupEsq
            // 
            txtbx_TramoSupEsq.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtbx_TramoSupEsq.Location = new Point(132, 56);
            txtbx_TramoSupEsq.Margin = new Padding(3, 2, 3, 2);
            txtbx_TramoSupEsq.Name = "txtbx_TramoSupEsq";
            txtbx_TramoSupEsq.Size = new Size(70, 29);
            txtbx_TramoSupEsq.TabIndex = 17;
            // 
            // btn_TramoSupEsqMenos
            // 
            btn_TramoSupEsqMenos.Location = new Point(205, 55);
            btn_TramoSupEsqMenos.Name = "btn_TramoSupEsqMenos";
            btn_TramoSupEsqMenos.Size = new Size(20, 30);
            btn_TramoSupEsqMenos.TabIndex = 19;
            btn_TramoSupEsqMenos.Text = "-";
            btn_TramoSupEsqMenos.UseVisualStyleBackColor = true;
            btn_TramoSupEsqMenos.Click += btn_TramoSupEsqMenos_Click;
            // 
            // cmbbx_Passo
            // 
            cmbbx_Passo.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbbx_Passo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbbx_Passo.FormattingEnabled = true;
            cmbbx_Passo.Items.AddRange(new object[] { "1", "10", "20", "50", "100" });
            cmbbx_Passo.Location = new Point(109, 22);
            cmbbx_Passo.Name = "cmbbx_Passo";
            cmbbx_Passo.Size = new Size(116, 29);
            cmbbx_Passo.TabIndex = 25;
            // 
            // btn_TramoSupEsqMais
            // 
            btn_TramoSupEsqMais.Location = new Point(109, 55);
            btn_TramoSupEsqMais.Name = "btn_TramoSupEsqMais";
            btn_TramoSupEsqMais.Size = new Size(20, 30);
            btn_TramoSupEsqMais.TabIndex = 21;
            btn_TramoSupEsqMais.Text = "+";
            btn_TramoSupEsqMais.UseVisualStyleBackColor = true;
            btn_TramoSupEsqMais.Click += btn_TramoSupEsqMais_Click;
            // 
            // richTextBox_Legendas
            // 
            richTextBox_Legendas.Location = new Point(16, 534);
            richTextBox_Legendas.Name = "richTextBox_Legendas";
            richTextBox_Legendas.Size = new Size(281, 195);
            richTextBox_Legendas.TabIndex = 14;
            richTextBox_Legendas.Text = "";
            // 
            // btn_Report
            // 
            btn_Report.BackgroundImage = Resources.Save;
            btn_Report.BackgroundImageLayout = ImageLayout.Stretch;
            btn_Report.Location = new Point(520, 4);
            btn_Report.Name = "btn_Report";
            btn_Report.Size = new Size(35, 35);
            btn_Report.TabIndex = 14;
            btn_Report.UseVisualStyleBackColor = true;
            btn_Report.Click += button_Report_Click;
            // 
            // lbl_resulttype
            // 
            lbl_resulttype.AutoSize = true;
            lbl_resulttype.BackColor = Color.DarkSeaGreen;
            lbl_resulttype.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lbl_resulttype.Location = new Point(15, 503);
            lbl_resulttype.Name = "lbl_resulttype";
            lbl_resulttype.Size = new Size(147, 21);
            lbl_resulttype.TabIndex = 16;
            lbl_resulttype.Text = "Comprimento(m):";
            lbl_resulttype.Visible = false;
            // 
            // pnl_Graph
            // 
            pnl_Graph.BackColor = Color.White;
            pnl_Graph.Location = new Point(15, 45);
            pnl_Graph.Name = "pnl_Graph";
            pnl_Graph.Size = new Size(540, 450);
            pnl_Graph.TabIndex = 8;
            pnl_Graph.Paint += pnl_Graph_Paint;
            pnl_Graph.MouseClick += pnl_Graph_MouseClick;
            pnl_Graph.MouseDown += pnl_Graph_MouseDown;
            pnl_Graph.MouseMove += pnl_Graph_MouseMove;
            pnl_Graph.MouseUp += pnl_Graph_MouseUp;
            pnl_Graph.Resize += pnl_Graph_Resize;
            // 
            // txtbx_result
            // 
            txtbx_result.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtbx_result.Location = new Point(168, 500);
            txtbx_result.Margin = new Padding(3, 2, 3, 2);
            txtbx_result.Name = "txtbx_result";
            txtbx_result.ReadOnly = true;
            txtbx_result.Size = new Size(70, 29);
            txtbx_result.TabIndex = 15;
            txtbx_result.Visible = false;
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { arquivoToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(564, 24);
            menuStrip1.TabIndex = 13;
            menuStrip1.Text = "menuStrip1";
            // 
            // arquivoToolStripMenuItem
            // 
            arquivoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { esconderToolStripMenuItem });
            arquivoToolStripMenuItem.Name = "arquivoToolStripMenuItem";
            arquivoToolStripMenuItem.Size = new Size(61, 20);
            arquivoToolStripMenuItem.Text = "Arquivo";
            // 
            // esconderToolStripMenuItem
            // 
            esconderToolStripMenuItem.Name = "esconderToolStripMenuItem";
            esconderToolStripMenuItem.Size = new Size(122, 22);
            esconderToolStripMenuItem.Text = "Esconder";
            esconderToolStripMenuItem.Click += esconderToolStripMenuItem_Click;
            // 
            // frm_Graph
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            ClientSize = new Size(564, 791);
            Controls.Add(panel1);
            Controls.Add(menuStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            MaximumSize = new Size(580, 2500);
            MinimizeBox = false;
            Name = "frm_Graph";
            StartPosition = FormStartPosition.Manual;
            Text = "SyvaTro - Gráfico";
            FormClosing += frm_Graph_FormClosing;
            Load += frm_Graph_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnl_excursao.ResumeLayout(false);
            pnl_excursao.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
