/*
 * Holds two mutable static strings shared across the whole process.
 */
namespace SOLMEREN.Report
{
    internal class INTOALE
    {
        /// <summary>
        /// Starts as null until assigned, like KH below.
        /// </summary>
        public static string TOA;

        public static string KH;
    }
}
