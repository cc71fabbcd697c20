using System.Drawing;

namespace Exos
{
    /// <summary>
    /// The chart's line colour, type (StripType index) and time range (points drawn) in use.
    /// </summary>
    public static class ClsChart
    {
        public static int chartType;
        public static Color chartColor;
        public static int chartInterval;
    }
}
