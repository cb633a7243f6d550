/*
 * Holds fixed page-layout sizes: margins, gaps between blocks, and the widths and heights of the
 * blocks.
 */
namespace CBMReport
{
    public static class CBMPageLayout
    {
        public const double xMargin = 100;
        public const double yMargin = 10;
        public const double xDivider = 12;
        public const double yDivider = 5;
        public const double xBlockSmall = 200;
        /// <summary>
        /// 412 is two small blocks (2 × 200) plus one divider (12), so it matches their combined
        /// width.
        /// </summary>
        public const double xBlockLarge = 412;        
        public const double yBlockSmall = 75;
        public const double yBlockMedium = 100;
        public const double yBlockLarge = 140;
    }
}
