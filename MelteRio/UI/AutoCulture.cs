/*
 * Switches the thread's culture when the text uses the other decimal mark than the current
 * culture, so it can be parsed inside a using block; Dispose puts back the culture captured at
 * construction.
 */
using System;
using System.Linq;
using System.Threading;
using System.Globalization;

namespace MelteRio.UI
{
    /// <summary>
    /// Класс, задающий локализацию текста
    /// </summary>
    class AutoCulture : IDisposable
    {
        private readonly CultureInfo defaultCulture = CultureInfo.CurrentCulture;
        private readonly string defaultSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public AutoCulture( string text )
        {
            if( defaultSeparator == "." && text.Contains( "," ) ) 
                Thread.CurrentThread.CurrentCulture = new CultureInfo( "ru-Ru", false );
            

            if( defaultSeparator == "," && text.Contains( "." ) ) 
                Thread.CurrentThread.CurrentCulture = new CultureInfo( "en-US", false );
        }
        public void Dispose()
        {
            // Restores the captured culture even when the constructor changed nothing.
            Thread.CurrentThread.CurrentCulture = defaultCulture;
        }
    }
}
