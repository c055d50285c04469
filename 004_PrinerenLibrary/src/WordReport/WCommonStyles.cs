/*
 * Holds one shared set of preset text styles and a cell border, created on first access through
 * Instance and reused, so all callers get the same objects.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Prineren.Library.WordReport
{
    public class WCommonStyles
    {
        private static WCommonStyles instance;

        /// <summary>
        /// These fields are public and writable, so a change made through Instance reaches every
        /// later caller.
        /// </summary>
        public WTextStyle TB = new WTextStyle
        {
            Bold = true,
        };

        public WTextStyle TT = new WTextStyle
        {
            VAlightment = WVAlignment.Top,
        };

        public WTextStyle TR9 = new WTextStyle
        {
            Justification = WJustification.Right,
            FontSize = 9,
        };

        public WTextStyle TBR9 = new WTextStyle
        {
            Justification = WJustification.Right,
            Bold = true,
            FontSize = 9,
        };

        public WTextStyle TBT = new WTextStyle
        {
            Bold = true,
            VAlightment = WVAlignment.Top,
        };

        public WCellBorder CT = new WCellBorder
        {
            Bottom = WLineStyle.Solid,
        };

        /// <summary>
        /// Private, so the only object comes from Instance.
        /// </summary>
        private WCommonStyles()
        {
        }

        internal static WCommonStyles Instance
        {
            get
            {
                // The first read creates the object, and later reads return the stored one.
                if (instance == null)
                {
                    instance = new WCommonStyles();
                }
                return instance;
            }
        }
    }
}
