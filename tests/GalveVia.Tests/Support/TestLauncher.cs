using GalveVia.UI;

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

        public static string[] Arguments(Sandbox sandbox, string type, string number, string action) =>
            new[] { sandbox.Company.fullPath, sandbox.Shared.fullPath, type, number, action };
    }
}
