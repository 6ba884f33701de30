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

    }
}
