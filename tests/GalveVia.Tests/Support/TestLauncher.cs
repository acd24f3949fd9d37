using System;
using System.Windows.Forms;
using GalveVia.UI;
using Xunit;

namespace GalveVia.Tests.Support
{
    /// <summary>
    /// The launcher as the program joins it, started behind the licence check: Init's migration and
    /// licence check are left out, and Launch runs the action's screen through the UI launcher.
    /// </summary>
    public class TestLauncher : GalveViaLauncher
    {
        private TestLauncher(string[] arguments) : base(arguments)
        {
            UILauncher = GalveViaUILauncher.UILauncher;
        }

        public static TestLauncher Start(params string[] arguments)
        {
            return new TestLauncher(arguments);
        }

        /// <summary>
        /// Starts the program with these arguments and runs the action's screens as a user meets
        /// them, the handlers doing the user's part; an exception in a screen fails the test.
        /// </summary>
        public static (GalveViaLauncher launcher, Ui ui) Run(string[] arguments, params Func<Form, bool>[] handlers)
        {
            GalveViaLauncher launcher = null;
            Ui ui = Ui.Run(() => launcher = Start(arguments).Launch(), handlers);
            Assert.True(ui.Error == null, ui.Error?.ToString());
            return (launcher, ui);
        }

        public static string[] Arguments(Sandbox sandbox, string type, string number, string action) =>
            new[] { sandbox.Company.fullPath, sandbox.Shared.fullPath, type, number, action };
    }
}
