using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    public class LauncherTests
    {
        private static (TestLauncher launcher, Ui ui) Launch(params string[] arguments)
        {
            TestLauncher launcher = null;
            Ui ui = Ui.Run(() => launcher = (TestLauncher)TestLauncher.Start(arguments).Launch());
            Assert.True(ui.Error == null, ui.Error?.ToString());
            return (launcher, ui);
        }

        [Theory]
        [InlineData("SETT", "frmSettings")]
        [InlineData("DIR", "frmQuickSend")]
        [InlineData("KOMP", "frmCompSend")]
        [InlineData("BATCH", "frmBatchPrint")]
        [InlineData("READ", "frmReadDone")]
        [InlineData("REPORT", "MessageBoxForm")]
        [InlineData("SETUP", "MessageBoxForm")]
        public void EachActionOpensItsScreenAndEndsWithItsAction(string action, string screen)
        {
            using (var sandbox = new Sandbox())
            {
                AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "P19", NoteInfo = new NoteInfoItem() } });
                var (launcher, ui) = Launch(TestLauncher.Arguments(sandbox, "3", "1001", action));

                Assert.True(launcher.State.Succeeded(), launcher.State.Error.Map(error => error.Message).Or(""));
                Assert.Equal(action, launcher.State.CompleteAction.Value().ToString());
                Assert.Contains(screen, ui.Windows);
            }
        }

        [Fact]
        public void ALaunchThatCannotStartFailsWithItsMessage()
        {
            using (var sandbox = new Sandbox())
            {
                Assert.Equal("Unknown action 7", Launch(TestLauncher.Arguments(sandbox, "3", "1001", "7")).launcher.State.Error.Value().Message);
                Assert.StartsWith("Programmet ska startas", Launch("", "", "3", "1001", "DIR").launcher.State.Error.Value().Message);
                Assert.StartsWith("Du måste markera", Launch(TestLauncher.Arguments(sandbox, "3", "", "KOMP")).launcher.State.Error.Value().Message);
                Assert.Contains("redigeringsläge", Launch(TestLauncher.Arguments(sandbox, "3", "1005", "DIR")).launcher.State.Error.Value().Message);
            }
        }
    }
}
