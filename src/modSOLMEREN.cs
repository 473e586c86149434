/*
 * Stateless numeric helpers convert between S-parameter values and a series impedance ESR + jX
 * against reference R, plus one helper that shows an image file. Transfo_S2P_ESR chains Calc_ESR,
 * Calc_X and Calc_Q, while the S11 and S21 pairs map an impedance back to S-parameters. The polar
 * and rectangular helpers switch between magnitude-phase and real-imaginary forms, with every
 * angle in degrees.
 */
namespace SOLMEREN
{
    internal static class modSOLMEREN
    {
        public static void Fct_LoadLogo(System.Windows.Forms.PictureBox PictureBox, string valeur)
        {
            PictureBox.Image = System.Drawing.Image.FromFile(valeur);
            // Pumps pending window messages so the new image can paint before the caller
            // continues.
            System.Windows.Forms.Application.DoEvents();
        }
        /// <summary>
        /// Returns {max, min, index of max, index of min}; strict comparisons keep the first
        /// occurrence on ties, so {3,7,1,7} gives {7,1,1,2}. A null array gives all zeros, and an
        /// empty one fails on tab[0].
        /// </summary>
        public static double[] MinMax(double[] tab)
        {
            double[] val = new double[4];
            val[0] = 0.0D;
            val[1] = 0.0D;
            val[2] = 0.0D;
            val[3] = 0.0D;
            double[] B = val;
            if ((tab != null))
            {
                B[0] = tab[0];
                B[1] = tab[0];
                B[2] = 0.0D;
                B[3] = 0.0D;
                System.Int32 loopTo = (tab.Length - 1);
                for (int i = 0; i <= loopTo; i += 1)
                {
                    if ((B[0] < tab[i]))
                    {
                        B[0] = tab[i];
                        B[2] = i;
                    }
                    if ((B[1] > tab[i]))
                    {
                        B[1] = tab[i];
                        B[3] = i;
                    }
                }
            }
            return B;
        }
        /// <summary>
        /// Real part of 2R(1/S21 − 1), with S21 given as magnitude and phase in degrees; Calc_X
        /// below gives the imaginary part. For example, R = 50, S21m = 0.5 and S21ph = 0 give 100 ·
        /// (2 − 1) = 100.
        /// </summary>
        public static double Calc_ESR(int R, double S21m, double S21ph)
        {
            return ((2 * R) * (System.Math.Cos(((System.Math.PI * S21ph) / 180.0D)) / S21m - 1.0D));
        }
        public static double Calc_X(int R, double S21m, double S21ph)
        {
            return ((2 * R) * ((-1.0D * System.Math.Sin(((System.Math.PI * S21ph) / 180.0D))) / S21m));
        }
        /// <summary>
        /// A zero ESR yields infinity rather than an exception, because this is double division.
        /// </summary>
        public static double Calc_Q(double ESR, double X)
        {
            return (System.Math.Abs(X) / ESR);
        }
        public static double Calc_Reel(double module, double phase)
        {
            return (module * System.Math.Cos(((System.Math.PI / 180.0D) * phase)));
        }
        public static double Calc_Im(double module, double phase)
        {
            return (module * System.Math.Sin(((System.Math.PI / 180.0D) * phase)));
        }
        public static double Calc_Module(double part_reelle, double part_img)
        {
            return System.Math.Sqrt(((part_reelle * part_reelle) + (part_img * part_img)));
        }
        /// <summary>
        /// Takes Atan of the ratio rather than Atan2, so the result always lies between −90 and 90
        /// degrees.
        /// </summary>
        public static double Calc_Phase(double part_reelle, double part_img)
        {
            return ((180.0D / System.Math.PI) * System.Math.Atan((part_img / part_reelle)));
        }
        /// <summary>
        /// With Z = ESR + jX, the S11 pair gives the parts of Z / (Z + 2R) and the S21 pair the
        /// parts of 2R / (Z + 2R), all sharing the denominator (ESR + 2R)² + X².
        /// </summary>
        public static double Calc_Reel_S11(int R, double ESR, double X)
        {
            return (((ESR * (ESR + (2.0D * R))) + (X * X)) / (System.Math.Pow((ESR + (2.0D * R)), 2.0D) + (X * X)));
        }
        public static double Calc_Im_S11(int R, double ESR, double X)
        {
            return ((X * (2.0D * R)) / (System.Math.Pow((ESR + (2.0D * R)), 2.0D) + (X * X)));
        }
        public static double Calc_Reel_S21(int R, double ESR, double X)
        {
            return (((2.0D * R) * (ESR + (2.0D * R))) / (System.Math.Pow((ESR + (2.0D * R)), 2.0D) + (X * X)));
        }
        public static double Calc_Im_S21(int R, double ESR, double X)
        {
            return ((-1.0D * ((2.0D * R) * X)) / (System.Math.Pow((ESR + (2.0D * R)), 2.0D) + (X * X)));
        }
        /// <summary>
        /// Returns {ESR, X, Q} in that order.
        /// </summary>
        public static double[] Transfo_S2P_ESR(int R, double S21m, double S21ph)
        {
            double ESR = Calc_ESR(R, S21m, S21ph);
            double X = Calc_X(R, S21m, S21ph);
            double Q = Calc_Q(ESR, X);
            double[] Solution = new double[3];
            Solution[0] = ESR;
            Solution[1] = X;
            Solution[2] = Q;
            return Solution;
        }
    }
}
