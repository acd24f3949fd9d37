/*
 * Tracks one GalveVia run and parses the arguments that start it. GalveViaStartConfiguration reads
 * positional strings (company path, shared file path, record type, record number and action),
 * followed by custom strings. GalveViaState starts empty, and Start stores a configuration.
 * StartWithAction and then Success, Fail or Cancel record what happened, and each recorded action
 * is checked against the configured one.
 */
using GalveVia.Common;
using GalveVia.Systems.VismaAdministration;
using System;
using System.Linq;

namespace GalveVia.Enteties
{
    public class GalveViaState
    {
        /// <summary>
        /// Set by Complete and not touched by Init, so after a completion a later Start clears the
        /// outcome fields while IsCompleted stays true.
        /// </summary>
        private bool completed;

        public Option<GalveViaStartConfiguration> StartConfiguration { get; private set; }
        public Option<SeltetorException> Error { get; private set; }
        public Option<GalveViaAction> StartAction { get; private set; }
        public Option<GalveViaAction> CompleteAction { get; private set; }

        private GalveViaState()
        {
            // With no configuration, IsStarted is false and Action() is empty, so any action
            // validated before Start throws.
            Init(Option<GalveViaStartConfiguration>.Empty());
        }

        public static GalveViaState Create()
        {
            return new GalveViaState();
        }
   
        public GalveViaState Start(GalveViaStartConfiguration startConfiguration)
        {
            // This replaces any earlier configuration and resets error, start action and complete
            // action, but leaves the completed flag as it was.
            Init(Option<GalveViaStartConfiguration>.WithValue(startConfiguration));
            return this;
        }

        private void Init(Option<GalveViaStartConfiguration> maybeStartConfiguration)
        {
            StartConfiguration = maybeStartConfiguration;
            Error = Option<SeltetorException>.Empty();
            StartAction = Option<GalveViaAction>.Empty();
            CompleteAction = Option<GalveViaAction>.Empty();
        }

        /// <summary>
        /// Throws GalveViaStateException unless the action equals the one in the start
        /// configuration; a state that was never started always throws.
        /// </summary>
        public GalveViaState StartWithAction(GalveViaAction action)
        {
            // The action is stored before validation, so when ValidateAction throws, the rejected
            // action stays in StartAction.
            StartAction = Option<GalveViaAction>.WithValue(action);
            ValidateAction();
            return this;
        }

        public GalveViaState Success(GalveViaAction action)
        {
            return Complete(Option<GalveViaAction>.WithValue(action), Option<SeltetorException>.Empty());
        }

        public GalveViaState Fail(SeltetorException exception)
        {
            // No complete action is recorded, so only an already set StartAction is validated.
            return Complete(Option<GalveViaAction>.Empty(), Option<SeltetorException>.WithValue(exception));
        }

        /// <summary>
        /// Completes with neither an action nor an error, so the run counts as canceled, also
        /// after StartWithAction.
        /// </summary>
        public GalveViaState Cancel()
        {
            return Complete(Option<GalveViaAction>.Empty(), Option<SeltetorException>.Empty());
        }

        private GalveViaState Complete(Option<GalveViaAction> maybeAction, Option<SeltetorException> maybeException)
        {
            // The fields are written before ValidateAction runs. On a mismatch it throws with the
            // state already completed and holding the mismatched action; Success on a
            // never-started state always ends this way.
            completed = true;
            CompleteAction = maybeAction;
            Error = maybeException;
            ValidateAction();
            return this;
        }

        public bool IsStarted()
        {
            return StartConfiguration.IsNotEmpty();
        }

        public bool IsCompleted()
        {
            return completed;
        }

        public bool Succeeded()
        {
            return IsCompleted() && CompleteAction.IsNotEmpty() && !Failed();
        }

        public bool Failed()
        {
            return IsCompleted() && Error.IsNotEmpty();
        }

        public bool Canceled()
        {
            // Of the three completion calls, only Cancel leaves both CompleteAction and Error
            // empty, so only Cancel makes this true.
            return IsCompleted() && !Failed() && !Succeeded();
        }

        private void ValidateAction()
        {
            // Empty options are skipped, so a run that never called StartWithAction and then ends
            // in Fail or Cancel passes without checks.
            StartAction.IfNotEmpty(ValidateAction);
            CompleteAction.IfNotEmpty(ValidateAction);
        }

        private void ValidateAction(GalveViaAction action)
        {
            if (!Action().Contains(action))
            {
                // The message shows Unknown when no configuration exists.
                throw GalveViaStateException.Create("Action doesn't match " + ActionString().Or("Unknown") + " and " + action);
            }
        }

        public Option<GalveViaAction> Action()
        {
            return StartConfiguration.Map(startConfiguration => startConfiguration.Action);
        }

        private Option<string> ActionString()
        {
            return Action().Map(startAction => startAction.ToString());
        }
    }

    public class GalveViaStartConfiguration
    {
        public SList<string> StartConfigurationStrings { get; set; }
        public GalveViaAction Action { get; private set; }
        public Option<string> VismaCompanyPath { get; private set; }
        public Option<string> VismaSharedFilePath { get; private set; }
        public Option<string> VismaRecordType { get; private set; }
        public Option<string> VismaRecordNumber { get; private set; }
        public SList<string> CustomConfigurationStrings { get; private set; }
        public Option<string> CustomerUnique { get; private set; }

        public Option<GalveVia.Systems.VismaAdministration.VismaAdministrationCompany> VismaAdministrationCompany { 
            get 
            { 
                // Built anew on each read from the company path and the optional shared path; it
                // is empty when no company path was given.
                return VismaCompanyPath.Map(vismaCompanyPath => GalveVia.Systems.VismaAdministration.VismaAdministrationCompany.Create(SFile.Open(vismaCompanyPath), VismaSharedFilePath.Map(SFile.Open))); 
            } 
        }

        private GalveViaStartConfiguration(SList<string> vismaStartConfigurationStrings) 
        {
            // Entries that are exactly a semicolon are dropped first, so the indexes below count
            // positions in the filtered list, not in the raw arguments.
            StartConfigurationStrings = ToStartConfigurationStrings(vismaStartConfigurationStrings);

            // Example: Create with C, ;, S, T, N, SETUP gives company path C, shared path S,
            // record type T, record number N and action SETUP, because the semicolon is removed
            // before indexing.
            VismaCompanyPath = ToStartConfigurationString(0);
            VismaSharedFilePath = ToStartConfigurationString(1);
            VismaRecordType = ToStartConfigurationString(2);
            VismaRecordNumber = ToStartConfigurationString(3);
            
            // A missing, empty or unparsable fifth entry falls back to SETUP. Enum.TryParse here
            // is case-sensitive and also accepts numeric text.
            Action = ToStartConfigurationString(4).
                FlatMap(ToAction).
                Or(GalveViaAction.SETUP);

            CustomConfigurationStrings = ToCustomConfigurationStrings(StartConfigurationStrings);
            CustomerUnique = Option<string>.WithValue(Properties.Settings.Default.CustomerUnique);
        }

        public static GalveViaStartConfiguration Create(params string[] startConfigurationStrings)
        {
            return new GalveViaStartConfiguration(SList<string>.WithValues(startConfigurationStrings));
        }

        private Option<string> ToStartConfigurationString(int index)
        {
            // An empty string at the index yields an empty option, while later entries keep their
            // positions.
            return StartConfigurationStrings.GetOption(index).Filter(GalveViaUtils.IsNotEmpty);
        }

        private SList<string> ToStartConfigurationStrings(SList<string> vismaStartConfigurationStrings)
        {
            return vismaStartConfigurationStrings.Filter(IsValidStartConfigurationString);
        }


        private bool IsValidStartConfigurationString(string startConfigurationString)
        {
            // Null and empty entries are kept so they hold their positions. IsNullOrEmpty is
            // tested first, so Equals is never called on null.
            return string.IsNullOrEmpty(startConfigurationString) ||
                !startConfigurationString.Equals(";");
        }

        private SList<string> ToCustomConfigurationStrings(SList<string> startConfigurationStrings)
        {
            // Entries from the sixth on are split on white space. For example, the entries a b and
            // c give a, b and c, and two spaces in a row add an empty string.
            return startConfigurationStrings.Drop(5).FlatMap(startConfigurationString => startConfigurationString.Split());
        }
        
        private Option<GalveViaAction> ToAction(string actionString)
        {
            GalveViaAction action;
            if (Enum.TryParse<GalveViaAction>(actionString, out action)) 
            {
                return Option<GalveViaAction>.WithValue(action);
            }
            return Option<GalveViaAction>.Empty();
        }

        public bool IsInvalid()
        {
            return !IsValid();
        }

        public bool IsValid()
        {
            // && binds tighter than ||, so the rule reads: SETUP, or both the company path and the
            // shared file path present.
            return Action.Equals(GalveViaAction.SETUP) || 
                VismaCompanyPath.IsNotEmpty() && VismaSharedFilePath.IsNotEmpty();
        }

        public bool IsBoomerang()
        {
            // Needs exactly eight entries after semicolon filtering, and CustomerUnique must hold
            // the value Boomerang, which Contains compares as a whole value, the same way
            // Action().Contains is used above.
            return IsValid() &&
                StartConfigurationStrings.Count() == 8 &&
                CustomerUnique.Contains("Boomerang");
        }
    }
}
