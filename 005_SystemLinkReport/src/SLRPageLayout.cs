/*
 * Fixed layout distances for placing report blocks: page margins, gaps between blocks, and block
 * widths and heights.
 */
namespace SystemLinkReport
{
    static class SLRPageLayout
    {
        public const double xMargin = 100.0;
        public const double yMargin = 10.0;
        public const double xDivider = 12.0;
        public const double yDivider = 5.0;
        public const double xBlockSmall = 200.0;
        /// <summary>
        /// 412 = 200 + 12 + 200, the span of two small widths and one divider.
        /// </summary>
        public const double xBlockLarge = 412.0;
        public const double yBlockSmall = 75.0;
        public const double yBlockMedium = 100.0;
        public const double yBlockLarge = 140.0;
    }
}
