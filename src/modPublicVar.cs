/*
 * Holds the program's shared state as public static fields of one static class, so any code in the
 * namespace reads and writes the same values without passing an instance around. The initializers
 * run once, when the class is first touched. Fields without an initializer start as null, zero or
 * false.
 */
namespace SOLMEREN
{
    internal static class modPublicVar
    {
        /// <summary>
        /// Read once from the running process when the class is first used, not on each access.
        /// </summary>
        public static string AppProcess = System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName;
        public static double[][][] data;
        public static double[][] tab_series;
        public static double[] ListeSRF;
        public static double[] ListeCapas;
        public static double[] ListeVoltage;
        public static double[] ListeVoltageExt;
        public static double Fmax;
        public static double Fmin;
        public static double Cmin;
        public static double Cmax;
        public static double Min_gen;
        public static double Max_gen;
        public static double init_c;
        public static double init_f;
        public static double temp_capa;
        public static int def_tri;
        public static int def_termi;
        public static string[][][] termi_connex;
        public static string[][] nom_series;
        public static string[] ListeFichiers;
        /// <summary>
        /// Captured from the culture that is current when the class is initialized; a later culture
        /// change does not update it.
        /// </summary>
        public static string SeparateurDecimal = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
        /// <summary>
        /// Keeps the working directory as it was at first use of the class, even if the directory
        /// changes later.
        /// </summary>
        public static string Initial_Path = (string)(System.IO.Directory.GetCurrentDirectory() + "");
        public static bool Loading_ok = false;
        public static int PercentComplete = 0;
        public static bool isCancel = false;
        public static System.Threading.Thread LoadingThread;
        public static string CheminInitial;
        public static double[][] current_data;
        public static double[] Tab_Imax;
        public static double[] tab_PCB;
        public static double current_SRF;
        public static double current_Cr;
        public static double current_Ur;
        public static double valeur_capa;
        public static string[] nom_PCB;
        public static int[] IndFichiersSelect;
        public static int ind_serie;
        /// <summary>
        /// Index fields start at 0, and every is_ flag starts true except is_ylin, which starts
        /// false.
        /// </summary>
        public static int ind_selected = 0;
        public static int Sort = 0;
        public static int Courbe = 0;
        public static int ind_PCB = 0;
        public static bool is_degC = true;
        public static bool is_mhz = true;
        public static bool is_xlin = true;
        public static bool is_ylin = false;
    }
}
