using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TortaVo.Tests
{
    [Collection("Core")]
    public class StartTests
    {
        /// <summary>Hauptfenster wie beim Programmstart (ohne Startargument) öffnen: es erreicht den Splash-Kontext.</summary>
        [Fact]
        public void Start_ReachesSplashContext()
        {
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")));
            Exception error = null;
            MyVars.eContextType? context = null;

            var thread = new Thread(() =>
            {
                MainView previous = MyVars.MainGUI;
                Application.ThreadException += (s, e) => error = error ?? e.Exception;
                try
                {
                    MyVars.StartArg = null;
                    MainView main = MyVars.MainGUI = new MainView();
                    main.Shown += (s, e) =>
                    {
                        context = MyVars.CurrentContextType;
                        main.BeginInvoke(new Action(main.Close));
                    };
                    Application.Run(main);
                }
                catch (Exception ex) { error = ex; }
                finally { MyVars.MainGUI = previous; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();

            Assert.Null(error);
            Assert.Equal(MyVars.eContextType.Splash, context);
        }
    }
}
