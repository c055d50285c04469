using System;
using System.Globalization;
using System.Threading;

namespace Enterprise.Tests.Prineren
{
    /// <summary>
    /// Base of the control tests: the editors parse and format with the current culture, which
    /// these tests set to Lithuanian (yyyy-MM-dd dates, decimal comma) and restore afterwards.
    /// </summary>
    public abstract class LithuanianCulture : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;

        protected LithuanianCulture()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("lt-LT");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }
    }
}
