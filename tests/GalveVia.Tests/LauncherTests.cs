/*
 * Checks the launcher's dispatch on its action argument. Each known action must open its screen,
 * with REPORT and SETUP showing a message box form, then succeed and record that same action as
 * CompleteAction. Launches that cannot start must fail with a message that is both held in the
 * launcher state and shown to the user.
 */
using GalveVia.Common;
using GalveVia.Enteties;
using GalveVia.Tests.Support;
using Xunit;

namespace GalveVia.Tests
{
    public class LauncherTests
    {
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
                // One saved P19 service with an empty NoteInfo is enough for the sending screens
                // to open.
                AppFilesUtils.SaveMyServices(new[] { new Service { VismaCode = "PN", UniCode = "P19", NoteInfo = new NoteInfoItem() } });
                var (launcher, ui) = TestLauncher.Run(TestLauncher.Arguments(sandbox, "3", "1001", action));

                Assert.True(launcher.State.Succeeded(), launcher.State.Error.Map(error => error.Message).Or(""));
                // The recorded action's text must equal the argument text, e.g. "KOMP".
                Assert.Equal(action, launcher.State.CompleteAction.Value().ToString());
                Assert.Contains(screen, ui.Windows);
            }
        }

        [Theory]
        [InlineData("3", "1001", "7", "Unknown action 7")]
        [InlineData("3", "", "KOMP", "Du måste markera")]
        [InlineData("3", "1005", "DIR", "redigeringsläge")]
        [InlineData("", "", "DIR", "Programmet ska startas")]
        public void ALaunchThatCannotStartFailsAndShowsItsMessage(string type, string number, string action, string message)
        {
            using (var sandbox = new Sandbox())
            {
                // The empty-type case passes five raw arguments, the first two blank, instead of
                // the helper's, to get the refusal starting "Programmet ska startas".
                string[] arguments = type == "" ? new[] { "", "", "3", "1001", action } : TestLauncher.Arguments(sandbox, type, number, action);
                var (launcher, ui) = TestLauncher.Run(arguments);

                // Value() reads the stored error; the same text must also have been shown as a
                // message.
                Assert.Contains(message, launcher.State.Error.Value().Message);
                Assert.Contains(message, ui.MessagesText);
            }
        }
    }
}
