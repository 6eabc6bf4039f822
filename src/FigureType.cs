/*
 * Enumerates four figure shapes: line, rectangle, ellipse and fan.
 */
namespace IDJet
{
    public enum FigureType
    {
        Line,
        Rect,
        Ellipse,
        Fan
    }
}
