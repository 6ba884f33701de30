/*
 * Holds the results of one catenary calculation: four arrays of doubles, one more array named
 * comprimentoFaltanteTramos, and eight scalar values. Outside code can only read them, because the
 * setters are protected. The constructor rejects a null array and lets any scalar it is not given
 * default to zero. ToString turns the whole set into a multi-line text block with two decimals per
 * number.
 */
using System;
using System.Linq;

namespace SyvaTro
{   

    /// <summary>
    /// Only the constructor and derived classes can set these values, so an instance does not
    /// change after it is built unless a subclass changes it.
    /// </summary>
    internal class CatenaryParameters
    {
        /// <summary>
        /// A, B, C and Xint are stored as the caller's own array references, so later changes made
        /// by the caller to those arrays show up here.
        /// </summary>
        public double[] A { get; protected set; }
        public double[] B { get; protected set; }
        public double[] C { get; protected set; }
        public double[] Xint { get; protected set; }

        public double comprimentoS { get; protected set; }
        public double linhaLançada { get; protected set; }
        public double anguloTopo { get; protected set; }
        public double tensaoH { get; protected set; }
        public double tensaoV { get; protected set; }
        public double tensaoT { get; protected set; }
        public double raioMin { get; protected set; }
        public double raioTDP { get; protected set; }
        /// <summary>
        /// Required like the four arrays above; the constructor throws if it is null.
        /// </summary>
        public double[] comprimentoFaltanteTramos { get; protected set; }

        /// <summary>
        /// Only the five arrays are required; each scalar left out of the call stays 0.
        /// </summary>
        public CatenaryParameters(double[] a, double[] b, double[] c, double[] xint, double[] comprimentoFaltanteTramos,
            double comprimentoS = 0,
            double linhaLançada = 0,
            double anguloTopo = 0,
            double tensaoH = 0,
            double tensaoV = 0,
            double tensaoT = 0,
            double raioMin = 0,
            double raioTDP = 0)
        
        {
            // The arrays are checked in parameter order, so when several are null the exception
            // names the first one: a, then b, c, xint and comprimentoFaltanteTramos.
            A = a ?? throw new ArgumentNullException(nameof(a));
            B = b ?? throw new ArgumentNullException(nameof(b));
            C = c ?? throw new ArgumentNullException(nameof(c));
            Xint = xint ?? throw new ArgumentNullException(nameof(xint));
            this.comprimentoFaltanteTramos = comprimentoFaltanteTramos ?? throw new ArgumentNullException(nameof(comprimentoFaltanteTramos));
            this.comprimentoS = comprimentoS;
            this.linhaLançada = linhaLançada;
            this.anguloTopo = anguloTopo;
            this.tensaoH = tensaoH;
            this.tensaoV = tensaoV;
            this.tensaoT = tensaoT;
            this.raioMin = raioMin;
            this.raioTDP = raioTDP;
        }
        public override string ToString()
        {
            // Local helper for ToString. "F2" rounds each element to two decimals using the
            // current culture, so with a dot-decimal culture { 1.5, 2 } becomes "[1.50, 2.00]". An
            // empty array gives "[]".
            string formatArray(double[] array) => "[" + string.Join(", ", array.Select(x => x.ToString("F2"))) + "]";

            // Starts with a newline, so the block begins on its own line when it is appended to
            // other text.
            return $"\nA: {formatArray(A)}\n" +
                   $"B: {formatArray(B)}\n" +
                   $"C: {formatArray(C)}\n" +
                   $"Xint: {formatArray(Xint)}\n" +
                   $"comprimentoFaltanteTramos: {formatArray(comprimentoFaltanteTramos)}\n" +
                   $"Comprimento S: {comprimentoS:F2}\n" +
                   $"Linha Lançada: {linhaLançada:F2}\n" +
                   $"Ângulo Topo: {anguloTopo:F2}\n" +
                   $"Tensão H: {tensaoH:F2}\n" +
                   $"Tensão V: {tensaoV:F2}\n" +
                   $"Tensão T: {tensaoT:F2}\n" +
                   $"Raio Mínimo: {raioMin:F2}\n" +
                   $"Raio TDP: {raioTDP:F2}";
        }
    }
}
