/*
 * NumericBox whose small, medium and large steps are 0.01, 0.1 and 1.
 */
namespace Prineren.Library
{
    public class PercentBox : NumericBox
    {
        public PercentBox()
        {
            SmallStep = .01M;
            MediumStep = .1M;
            LargeStep = 1;
        }
    }
}
