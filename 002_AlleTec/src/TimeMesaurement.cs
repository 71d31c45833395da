/*
 * Wraps a Stopwatch so timing code can start a measurement in one call and log elapsed
 * milliseconds to the debug output, optionally restarting for the next interval.
 */
using System.Diagnostics;

namespace AlleTec
{
      /// <summary>
      /// Stoppuhr für Laufzeitmessungen; schreibt die vergangene Zeit ins Debug-Protokoll.
      /// </summary>
      public class TimeMesaurement
      {
            private readonly Stopwatch watch = new Stopwatch();

            /// <summary>
            /// The factory starts the watch before returning it, so timing begins at creation. A
            /// plain `new TimeMesaurement()` leaves the watch stopped, and it then reports 0 ms.
            /// </summary>
            public static TimeMesaurement GetNewStopWatch()
            {
                  var measurement = new TimeMesaurement();
                  measurement.watch.Start();
                  return measurement;
            }

            public void Restart() => watch.Restart();

            public long GetElapsedMilliseconds() => watch.ElapsedMilliseconds;

            public void WriteElapsedMilliseconds(string text, bool restart)
            {
                  Debug.WriteLine(text + ": " + watch.ElapsedMilliseconds + " ms");
                  if (restart) watch.Restart();
            }
      }
}
