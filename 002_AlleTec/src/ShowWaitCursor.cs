using System;
using System.Windows.Forms;

namespace AlleTec
{
      /// <summary>
      /// Intended for using blocks. It is not reference-counted: disposing any instance restores
      /// the normal cursor, even while another instance is still alive.
      /// </summary>
      public class ShowWaitCursor : IDisposable
      {
            public TimeMesaurement Watch;

            /// <summary>
            /// Zeigt die Sanduhr an
            /// </summary>
            public ShowWaitCursor()
            {
                  // UseWaitCursor covers all open forms, while Cursor.Current alone can be reset
                  // by the next mouse message.
                  Application.UseWaitCursor = true;
                  Cursor.Current = Cursors.WaitCursor;

                  Watch = TimeMesaurement.GetNewStopWatch();
            }

            /// <summary>
            /// Zeigt den Mauszeiger wieder an
            /// </summary>
            public void Dispose()
            {
                  Application.UseWaitCursor = false;
                  Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// Zeigt den Mauszeiger wieder an
            /// </summary>
            /// <param name="logText"></param>
            public void Close(string logText = null)
            {
                  // The elapsed time is logged before the cursor is restored; without logText
                  // nothing is written.
                  if (!string.IsNullOrWhiteSpace(logText))
                        Watch.WriteElapsedMilliseconds(logText, true);
                  Dispose();
            }
      }
}
