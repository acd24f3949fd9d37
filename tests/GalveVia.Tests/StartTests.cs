/*
 * Checks how start arguments become a start configuration, and how a run state moves from started
 * to succeeded, failed or canceled. StartConfigurationTests pass argument lists to
 * GalveViaStartConfiguration.Create and read back the paths, record number, action, custom strings
 * and validity. StateTests start a GalveViaState from such a configuration and then drive it with
 * StartWithAction, Success, Fail and Cancel.
 */
using GalveVia.Common;
using GalveVia.Enteties;
using Xunit;

namespace GalveVia.Tests
{
    public class StartConfigurationTests
    {
        [Fact]
        public void ArgumentsAsTheIntegrationMenuPassesThem()
        {
            // With ";" as the second argument, the shared path, record number and action each sit
            // one place later than in the five-argument calls below. The trailing "a b" and "c"
            // become three custom strings, so a space inside an argument splits it.
            var configuration = GalveViaStartConfiguration.Create("C:\\Ftg", ";", "C:\\Gem", "3", "1001", "KOMP", "a b", "c");

            Assert.Equal("C:\\Gem", configuration.VismaSharedFilePath.Value());
            Assert.Equal("1001", configuration.VismaRecordNumber.Value());
            Assert.Equal(GalveViaAction.KOMP, configuration.Action);
            Assert.Equal("[a, b, c]", configuration.CustomConfigurationStrings.ToString());
            Assert.True(configuration.IsValid());
        }

        [Theory]
        [InlineData("komp")]
        [InlineData("")]
        public void UnknownOrMissingActionFallsBackToSetup(string action)
        {
            // Action names are matched by case, so "komp" does not give KOMP. An empty action, or
            // no arguments at all, gives SETUP.
            Assert.Equal(GalveViaAction.SETUP, GalveViaStartConfiguration.Create("C:\\Ftg", "C:\\Gem", "3", "1", action).Action);
            Assert.Equal(GalveViaAction.SETUP, GalveViaStartConfiguration.Create().Action);
        }

        [Fact]
        public void OnlySetupStartsWithoutBothPaths()
        {
            Assert.True(GalveViaStartConfiguration.Create().IsValid());
            // An empty shared path makes a DIR start invalid, while SETUP with no arguments is
            // valid.
            Assert.False(GalveViaStartConfiguration.Create("C:\\Ftg", "", "3", "1", "DIR").IsValid());
        }

        [Fact]
        public void BoomerangNeedsTheSettingAndEightArguments()
        {
            string[] eight = { "C:\\Ftg", "C:\\Gem", "3", "1001", "KOMP", "True", "Ring", "False" };
            // The setting belongs to the whole process, so it is cleared in finally to keep it
            // from leaking into other tests.
            Properties.Settings.Default["CustomerUnique"] = "Boomerang";
            try
            {
                // Boomerang needs both the setting and eight arguments: five arguments with the
                // setting, or eight after the setting is cleared, both give false.
                Assert.True(GalveViaStartConfiguration.Create(eight).IsBoomerang());
                Assert.False(GalveViaStartConfiguration.Create("C:\\Ftg", "C:\\Gem", "3", "1001", "KOMP").IsBoomerang());
            }
            finally
            {
                Properties.Settings.Default["CustomerUnique"] = "";
            }
            Assert.False(GalveViaStartConfiguration.Create(eight).IsBoomerang());
        }
    }

    public class StateTests
    {
        /// <summary>
        /// Each state test starts from a five-argument configuration carrying the given action, so
        /// a later StartWithAction must name that same action.
        /// </summary>
        private static GalveViaState Started(string action) =>
            GalveViaState.Create().Start(GalveViaStartConfiguration.Create("C:\\Ftg", "C:\\Gem", "3", "1", action));

        [Fact]
        public void SucceedsWithTheStartedAction()
        {
            // The full path is Start, then StartWithAction with the configured action, then
            // Success; only Succeeded is true afterwards.
            var state = Started("DIR").StartWithAction(GalveViaAction.DIR).Success(GalveViaAction.DIR);

            Assert.True(state.Succeeded());
            Assert.False(state.Failed());
            Assert.False(state.Canceled());
        }

        [Fact]
        public void FailAndCancel()
        {
            // Fail is accepted straight after Start, and Cancel both before and after
            // StartWithAction.
            Assert.True(Started("DIR").Fail(GalveViaStartException.Create("x")).Failed());
            Assert.True(Started("DIR").Cancel().Canceled());
            Assert.True(Started("DIR").StartWithAction(GalveViaAction.DIR).Cancel().Canceled());
        }

        [Fact]
        public void AnotherActionThanTheConfiguredOneThrows()
        {
            // Starting an action other than the configured one throws, and so does StartWithAction
            // on a state that was never started.
            Assert.Throws<GalveViaStateException>(() => Started("DIR").StartWithAction(GalveViaAction.KOMP));
            Assert.Throws<GalveViaStateException>(() => GalveViaState.Create().StartWithAction(GalveViaAction.DIR));
            var state = Started("DIR");
            // Success with an action other than the configured one throws, and afterwards the
            // state still reports IsCompleted as true.
            Assert.Throws<GalveViaStateException>(() => state.Success(GalveViaAction.READ));
            Assert.True(state.IsCompleted());
        }
    }
}
