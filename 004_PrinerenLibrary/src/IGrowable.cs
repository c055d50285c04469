/*
 * Reports whether horizontal or vertical growth is possible and accepts growth amounts; TabControl
 * implements it.
 */
namespace Prineren.Library
{
    public interface IGrowable
    {
        bool HCanGrow { get; }
        bool VCanGrow { get; }
        int HGrowth { get; set; }
        int VGrowth { get; set; }
    }
}
