using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SyvaTro
{
    public partial class frm_Main : Form
    {
        //-----------------------------------------------------------------------
        // Variáveis de trabalho

        // Dados de entrada
        private struct strct_calcmods
        {
            public double Bu_units;      // Unidades flutuadoras internas KN
            public double Bu_position;   // Posição das unidades flutuadoras (m)
            public double Bu_offset;     // Afastamento entre flutuadoras (m)
            public double Bu_buoyancy;   // Flutuabilidade das unidades flutuadoras (KN)
            public double Bu_length;     // Distância entre âncora e bóia (m)
            public Color Bu_Color;  // Cor para desenha catenária
            public double Ex_x;   // Coordenadas do ponto de acoplamento da catenária na estrutura
            public double Ex_y;   // Coordenadas do ponto de acoplamento da catenária na estrutura
            public double Ex_fad;   // Fator de dimensionamento da extensão horizontal
            public double Itube_length; // Comprimento da tubulação

            /// <summary>
            /// This explicit parameterless constructor runs only on "new strct_calcmods()".
            /// default(strct_calcmods) and new array elements skip it, leaving Ex_fad at 0 and
            /// Bu_Color as Color.Empty instead of 1.3 and yellow.
            /// </summary>
            public strct_calcmods()
            {
                Bu_units = 0;
                Bu_position = 0;
                Bu_offset = 0;
                Bu_buoyancy = 0;
                Bu_length = 0;
                Bu_Color = Color.Yellow;
                Ex_x = 0;
                Ex_y = 0;
                Ex_fad = 1.3;
                Itube_length = 0;
            }
        }
        //-----------------------------------------------------------------------
        // opções de cálculo
        public enum CalculationOption
        {
            /// <summary>
            /// Every member has an explicit value, so reordering members never changes the stored
            /// numbers. C# accepts duplicate values, so a new member needs a number not used here
            /// or it will compare equal to the existing one.
            /// </summary>
            CaseXY = 67,       // (C) Elimina 0, X, Y, esquerda/parte, direita/parte
            CaseXS = 69,       // (E) Elimina 0, X, S, esquerda/parte, direita/parte
            CaseXAlfa = 73,    // (I) Elimina 0, X, Alfa, esquerda/parte, direita/parte
            CaseXH = 81,       // (Q) Elimina 0, X, H, esquerda/parte, direita/parte

            CaseYS = 70,       // (F) Elimina 0, Y, S, esquerda/parte, direita/parte
            CaseYAlfa = 74,    // (J) Elimina 0, Y, Alfa, esquerda/parte, direita/parte
            CaseYH = 82,       // (R) Elimina 0, Y, H, esquerda/parte, direita/parte
                               
            CaseSAlfa = 76,    // (L) Elimina 0, S, Alfa, esquerda/parte, direita/parte
            CaseSH = 84,       // (T) Elimina 0, S, H, esquerda/parte, direita/parte
                               
            CaseAlfaH = 88,    // (X) Elimina 0, Alfa, H, esquerda/parte, direita/parte
            CaseAlfaT = 104,   // (h) Elimina 0, Alfa, T, esquerda/parte, direita/parte

            CaseXYS = 71,      // (G) Can't eliminate the vertical !X, !Y, !S, esquerda/parte, direita/parte

            CaseXY1Y2 = 3,     // (nao muito) Can't eliminate the vertical 0 União ind solução igual

            CaseSAlfaT1 = 44,
            CaseSAlfaH = 28,
            CaseYSH = 22,
            CaseYSAlfa1 = 14,
            CaseXSAlfa1 = 13,
            CaseXYAlfa1 = 11,
            doubleCatCaseXYS = 7,
        }
        //-----------------------------------------------------------------------

        // Opção de cálculo de cada combinação validada da catenária simples (caso_bin).
        private static readonly Dictionary<int, CalculationOption> opcaoSimples = new()
        {
            { 384, CalculationOption.CaseXY }, { 320, CalculationOption.CaseXS },
            { 272, CalculationOption.CaseXAlfa }, { 264, CalculationOption.CaseXH },
            { 192, CalculationOption.CaseYS }, { 144, CalculationOption.CaseYAlfa },
            { 136, CalculationOption.CaseYH }, { 80, CalculationOption.CaseSAlfa },
            { 72, CalculationOption.CaseSH }, { 24, CalculationOption.CaseAlfaH },
            { 18, CalculationOption.CaseAlfaT }, { 448, CalculationOption.CaseXYS }
        };

        // Opção de cálculo de cada método da catenária dupla (doublecat_case 1 a 8).
        private static readonly CalculationOption[] opcaoDupla =
        {
            CalculationOption.CaseXY1Y2, CalculationOption.CaseSAlfaT1, CalculationOption.CaseSAlfaH,
            CalculationOption.CaseYSH, CalculationOption.CaseYSAlfa1, CalculationOption.CaseXSAlfa1,
            CalculationOption.CaseXYAlfa1, CalculationOption.doubleCatCaseXYS
        };

        // Lê um número digitado com ponto ou vírgula; texto vazio ou inválido lança FormatException.
        private static double LerNumero(string texto)
        {
            return double.Parse(texto.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
        }

        // Os tramos da linha, do topo para o fundo, como cópias lidas da biblioteca pelo texto de cada item.
        private List<Tramo> TramosDaLinha()
        {
            return lstbx_SelectedTramos.Items.Cast<object>().Select(item => tramoRepository.FindTramo(item.ToString())).ToList();
        }

        private void chkbx_ActivateBuoy_CheckedChanged(object sender, EventArgs e)
        {
            pnl_BuoysFields.Enabled = chkbx_ActivateBuoy.Checked;
        }

        private void btn_Calcular_Click(object sender, EventArgs e)
        {
            if (lstbx_SelectedTramos.Items.Count == 0)
            {
                MessageBox.Show("Adicione ao menos um tramo à linha.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bool simples = rbtn_SimCat.Checked;
            if (simples && !opcaoSimples.ContainsKey(caso_bin))
            {
                MessageBox.Show("Selecione e valide os dados de entrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Tramos da linha, do topo para o fundo, como Salvar os lê.
            SelectedSectionsList = TramosDaLinha();

            double[] entrada;
            try
            {
                // Catenária simples: as caixas que ficaram como entrada na validação; dupla: as três
                // que o método habilitou.
                var entradasSimples = ObterTextBoxesManterPosicao();
                entrada = simples
                    ? todosTextBoxes.Select(t => entradasSimples.Contains(t) ? LerNumero(t.Text) : 0).ToArray()
                    : todosTextBoxesDoubleCat.Select(t => t.Enabled ? LerNumero(t.Text) : 0).ToArray();

                fad = LerNumero(txtbx_ExcursionFadval.Text);
                localbuoy = new strct_calcmods
                {
                    Ex_fad = fad,
                    Itube_length = LerNumero(txtbx_ItubeVal.Text)
                };

                // Com a excursão ativa, o tramo de topo tem o comprimento editado no gráfico.
                if (excursToolStripMenuItem.Checked && !string.IsNullOrWhiteSpace(Frm_Graph.TramoSupEsqText))
                    SelectedSectionsList[0].Length = LerNumero(Frm_Graph.TramoSupEsqText);
                else
                    Frm_Graph.TramoSupEsqText = SelectedSectionsList[0].Length.ToString();

                SelectedBuoy = new Buoy();
                if (chkbx_ActivateBuoy.Checked && lstbx_AllBuoys.SelectedItem is Buoy boia)
                {
                    SelectedBuoy = boia;
                    localbuoy.Bu_units = LerNumero(txtbx_BuoyUnitsval.Text);
                    localbuoy.Bu_position = LerNumero(txtbx_BuoyStartPositionval.Text);
                    localbuoy.Bu_offset = LerNumero(txtbx_BuoyOffsetval.Text);
                    localbuoy.Bu_buoyancy = boia.Buoyancy;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Preencha os campos com valores numéricos válidos.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A linha dentro do i-Tube não fica suspensa: sai do tramo de topo, só na linha suspensa
            // que o cálculo, o gráfico e o relatório recebem; SelectedSectionsList[0] fica como a caixa.
            var suspensa = TramosDaLinha();
            suspensa[0].Length = SelectedSectionsList[0].Length - localbuoy.Itube_length;
            if (suspensa[0].Length <= 0)
            {
                MessageBox.Show("O i-Tube é mais longo que o tramo de topo.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            double[] cargas = DividirTramosNasBoias(suspensa).ToArray();
            double[] comprimentos = SectionsListWithBuoys.Select(t => t.Length).ToArray();
            double[] densidades = SectionsListWithBuoys.Select(t => t.LinearDensi).ToArray();
            string[] cores = SectionsListWithBuoys.Select(t => t.HexColor).ToArray();

            if (simples)
            {
                catType = CatenaryType.Single;
                // Ângulos em graus e forças em toneladas, como o cálculo devolve; a catenária simples
                // toca o solo, então o ângulo de fundo é 90°.
                var calc = new CatenaryCalc(entrada[0], entrada[1], entrada[2], entrada[3], entrada[4] * Math.PI / 180, Math.PI / 2,
                    entrada[5] * 1000, entrada[6] * 1000, entrada[7] * 1000, fad, entrada[8], entrada[9],
                    comprimentos, cargas, densidades, cores, Frm_Graph, (ulong)opcaoSimples[caso_bin],
                    flagsBuoyOnSections, sectionsTransitionIndex, catType: catType);

                if (!ResultadoCalculo(calc.ComputeCatenary())) return;

                var r = calc.getSingleCatParameters();
                double[] saida = { r.Item1, r.Item2, r.Item3, r.Item4, r.Item5, r.Item6, r.Item7, r.Item8.Item1, r.Item8.Item2, r.Item8.Item3 };
                for (int i = 0; i < saida.Length; i++) todosTextBoxes[i].Text = saida[i].ToString("F2");
            }
            else
            {
                catType = CatenaryType.Double;
                // tbx_1 X, tbx_2 Y, tbx_3 S, tbx_4 H, tbx_7 Y1, tbx_9 alfa, tbx_10 T1 e tbx_12 Y2.
                var calc = new CatenaryCalc(entrada[0], entrada[1], entrada[2], 0, entrada[8] * Math.PI / 180, 0,
                    entrada[3] * 1000, 0, entrada[9] * 1000, fad, 0, 0,
                    comprimentos, cargas, densidades, cores, Frm_Graph, (ulong)opcaoDupla[doublecat_case - 1],
                    flagsBuoyOnSections, sectionsTransitionIndex, Y1: entrada[6], Y2: entrada[11], catType: catType);

                if (!ResultadoCalculo(calc.ComputeCatenary())) return;

                var r = calc.getDoubleCatParameters();
                double[] saida = { r.Item1, r.Item2, r.Item3, r.Item4, r.Item5, r.Item6, r.Item7, r.Item8.Item1, r.Item8.Item2, r.Item8.Item3,
                    r.Item8.Item4, r.Item8.Item5, r.Item8.Item6, r.Item8.Item7, r.Item8.Item8.Item1 };
                // As três entradas ficam como digitadas (Y1 e Y2 voltam com sinal, medidos das pontas).
                for (int i = 0; i < saida.Length; i++)
                    if (!todosTextBoxesDoubleCat[i].Enabled) todosTextBoxesDoubleCat[i].Text = saida[i].ToString("F2");
            }

            Frm_Graph.SectionsAndBuoyToReport(suspensa, SelectedBuoy, localbuoy.Bu_position, localbuoy.Bu_units, localbuoy.Bu_offset);
            if (!Frm_Graph.Visible) btn_ShowGraph_Click(btn_ShowGraph, EventArgs.Empty);
            BuoysUnlock(true);
        }

        private bool ResultadoCalculo(bool resultado)
        {
            if (!resultado)
                MessageBox.Show("Não foi possível calcular a catenária com estes dados: verifique as entradas e se a linha é longa o bastante para alcançar as extremidades.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return resultado;
        }

        /// <summary>
        /// Splits the line at the buoy positions (measured from the top) into SectionsListWithBuoys
        /// and returns the point load (kgf) below each piece: connector B of the piece plus
        /// connector A of the next, less the buoyancy of the buoys at that joint.
        /// </summary>
        private List<double> DividirTramosNasBoias(List<Tramo> linha)
        {
            var posicoes = new List<double>();
            for (int k = 0; k < localbuoy.Bu_units; k++)
                posicoes.Add(localbuoy.Bu_position + k * localbuoy.Bu_offset);

            SectionsListWithBuoys = new List<Tramo>();
            flagsBuoyOnSections = new List<bool>();
            sectionsTransitionIndex = new List<int>();
            var cargas = new List<double>();
            double inicio = 0;

            for (int i = 0; i < linha.Count; i++)
            {
                Tramo tramo = linha[i];
                double fim = inicio + tramo.Length;
                var cortes = posicoes.Where(p => p > inicio && p < fim).Distinct().OrderBy(p => p).ToList();
                cortes.Add(fim);

                double anterior = inicio;
                for (int j = 0; j < cortes.Count; j++)
                {
                    bool ultimo = j == cortes.Count - 1;
                    int boias = posicoes.Count(p => p == cortes[j]);
                    SectionsListWithBuoys.Add(new Tramo
                    {
                        Name = tramo.Name, LinearDensi = tramo.LinearDensi, Length = cortes[j] - anterior, Diameter = tramo.Diameter,
                        ConnWeightA = j == 0 ? tramo.ConnWeightA : 0, ConnWeightB = ultimo ? tramo.ConnWeightB : 0, HexColor = tramo.HexColor
                    });
                    double conectorSeguinte = ultimo && i + 1 < linha.Count ? linha[i + 1].ConnWeightA : 0;
                    cargas.Add(SectionsListWithBuoys[SectionsListWithBuoys.Count - 1].ConnWeightB + conectorSeguinte - boias * localbuoy.Bu_buoyancy);
                    flagsBuoyOnSections.Add(boias > 0);
                    sectionsTransitionIndex.Add(i);
                    anterior = cortes[j];
                }
                inicio = fim;
            }
            return cargas;
        }

    }
}
