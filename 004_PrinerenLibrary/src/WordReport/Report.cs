/*
 * Enumerations of page orientation, paper size, font, line style, horizontal and vertical
 * alignment, and justification for the word report namespace.
 */
namespace Prineren.Library.WordReport
{
    public enum WPageOrientation { Portrait, Landscape }
    public enum WPaperSize { Custom, Letter, A3, A4, A5, DLEnv }

    public enum WFont { Arial, TimesNewRoman, Tahoma, CourierNew }
    public enum WLineStyle { None, Solid, Dotted, Double }
    public enum WHAlignment { Left, Center, Right }
    public enum WVAlignment { Top, Middle, Bottom }
    public enum WJustification { Left, Center, Right, Both }

}
