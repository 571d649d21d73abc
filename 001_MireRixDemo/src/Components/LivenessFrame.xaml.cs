/*
 * Hosts a liveness-check control named `liveness`, which is declared in the view's XAML, and turns
 * its integer-coded callbacks into bindable results. The Actions and NumberOfCaptures properties
 * write their values into the shared Liveness.ActionsConfig singleton, which the control reads.
 * Command codes give vibration feedback or update CurrentAction and OnActionChangeCommand. State
 * codes that mean success or failure end in FinishLiveness. FinishLiveness reports the result
 * through OnFinishCommand and then through the OnFinish event. Start and Stop pass straight
 * through to the control, and Stop also reports a failed finish.
 */
using System;
using System.Collections.Generic;
using MireRix.Demo.Enums;
using MireRix.Demo.Utils.Liveness;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LivenessFrame : ContentView
    {
        /// <summary>
        /// Raised after OnFinishCommand, carrying the same success flag.
        /// </summary>
        public event EventHandler<LivenessEventArgs> OnFinish;

        /// <summary>
        /// The bound command's parameter is a bool: true when the check succeeded, false on failure
        /// or Stop.
        /// </summary>
        public static BindableProperty OnFinishCommandProperty
            = BindableProperty.Create(
            nameof(OnFinishCommand),
            typeof(System.Windows.Input.ICommand),
            typeof(LivenessFrame),
            default(System.Windows.Input.ICommand),
            BindingMode.OneWay);

        public LivenessFrame()
        {
            InitializeComponent();

            // These subscriptions need `liveness`, which exists only after InitializeComponent has
            // built the XAML, so they must follow it.
            liveness.OnState += Liveness_OnState;
            liveness.OnAction += Liveness_OnAction;
            liveness.OnCommand += Liveness_OnCommand;
        }

        /// <summary>
        /// Command that is executed when the liveness check finishes, with its result.
        /// </summary>
        public System.Windows.Input.ICommand OnFinishCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(OnFinishCommandProperty);
            set => SetValue(OnFinishCommandProperty, value);
        }

        public static BindableProperty OnActionChangeCommandProperty
            = BindableProperty.Create(
            nameof(OnActionChangeCommand),
            typeof(System.Windows.Input.ICommand),
            typeof(LivenessFrame),
            default(System.Windows.Input.ICommand),
            BindingMode.OneWay);

        /// <summary>
        /// Command that is executed when the action being performed has been changed.
        /// </summary>
        public System.Windows.Input.ICommand OnActionChangeCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(OnActionChangeCommandProperty);
            set => SetValue(OnActionChangeCommandProperty, value);
        }

        /// <summary>
        /// OneWayToSource pushes the view's value out to the bound source. The source sees Loading
        /// until the first action-changing command code arrives.
        /// </summary>
        public static BindableProperty CurrentActionProperty
         = BindableProperty.Create(
            nameof(CurrentAction),
            typeof(LivenessActionEnum),
            typeof(LivenessFrame),
            LivenessActionEnum.Loading,
            BindingMode.OneWayToSource);

        /// <summary>
        /// The current action that is being performed.
        /// </summary>
        public LivenessActionEnum CurrentAction
        {
            get => (LivenessActionEnum)GetValue(CurrentActionProperty);
            set => SetValue(CurrentActionProperty, value);
        }

        public static BindableProperty ActionsProperty
            = BindableProperty.Create(
            nameof(Actions),
            typeof(List<LivenessCaptureEnum>),
            typeof(LivenessFrame),
            new List<LivenessCaptureEnum>
            {
                LivenessCaptureEnum.BothEyes,
                LivenessCaptureEnum.LeftEye,
                LivenessCaptureEnum.LookDown,
                LivenessCaptureEnum.LookLeft,
                LivenessCaptureEnum.LookRight,
                LivenessCaptureEnum.LookUp,
                LivenessCaptureEnum.MounthOpen,
                LivenessCaptureEnum.RightEye
            },
            BindingMode.OneTime,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                // The `as` cast yields null for a null or non-list value, and the configuration is
                // then left as it was.
                var actions = newValue as List<LivenessCaptureEnum>;

                if (actions != null)
                {
                    // The configuration is a process-wide singleton, so every LivenessFrame writes
                    // into the same settings.
                    var config = Liveness.ActionsConfig.getInstance();
                    // Each flag is set to whether the list contains that capture. For example, the
                    // list {LeftEye, LookUp} turns on those two flags and turns off the other six.
                    config.BothEyes = actions.Contains(LivenessCaptureEnum.BothEyes);
                    config.LeftEye = actions.Contains(LivenessCaptureEnum.LeftEye);
                    config.LookDown = actions.Contains(LivenessCaptureEnum.LookDown);
                    config.LookLeft = actions.Contains(LivenessCaptureEnum.LookLeft);
                    config.LookRight = actions.Contains(LivenessCaptureEnum.LookRight);
                    config.LookUp = actions.Contains(LivenessCaptureEnum.LookUp);
                    config.MouthOpen = actions.Contains(LivenessCaptureEnum.MounthOpen);
                    config.RightEye = actions.Contains(LivenessCaptureEnum.RightEye);
                }
            });

        /// <summary>
        /// Actions that you want to capture.
        /// </summary>
        public List<LivenessCaptureEnum> Actions
        {
            get => (List<LivenessCaptureEnum>)GetValue(ActionsProperty);
            set => SetValue(ActionsProperty, value);
        }

        public static BindableProperty NumberOfCapturesProperty
            = BindableProperty.Create(
            nameof(NumberOfCaptures),
            typeof(int),
            typeof(LivenessFrame),
            3,
            BindingMode.OneTime,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                if (newValue is int number)
                {
                    // The number is copied into the shared configuration as NumberOfActions; the
                    // default here is 3.
                    Liveness.ActionsConfig.getInstance().NumberOfActions = number;
                }
            });

        /// <summary>
        /// Number of actions that will be performed.
        /// </summary>
        public int NumberOfCaptures
        {
            get => (int)GetValue(NumberOfCapturesProperty);
            set => SetValue(NumberOfCapturesProperty, value);
        }

        public void Start()
        {
            liveness.Start();
        }

        public void Stop()
        {
            liveness.Stop();
            // Stopping counts as an unsuccessful finish, so listeners receive false.
            FinishLiveness(false);
        }

        private void Liveness_OnCommand(object sender, int e)
        {
            // If the code is unknown, TryGetValue leaves value as the enum's default.
            LivenessHelper.Commands.TryGetValue(e, out LivenessActionEnum value);

            // The checks run in order, and each code takes one branch. A performed action gives a
            // short 100 ms vibration and a missed action a 500 ms one. Any other code, except a
            // timeout code, is treated as a new action to show.
            if (LivenessHelper.CommandSuccessfullyPerformed(e))
            {
                Vibration.Vibrate(100);
            }
            else if (LivenessHelper.CommandNotPerformed(e))
            {
                Vibration.Vibrate(500);
            }
            else if (!LivenessHelper.TimeFinish(e))
            {
                // CanExecute and Execute both receive the new action enum.
                if (OnActionChangeCommand != null && OnActionChangeCommand.CanExecute(value))
                {
                    OnActionChangeCommand.Execute(value);
                }

                // Setting CurrentAction after the command pushes the new action to the bound
                // source.
                CurrentAction = value;
            }
        }

        private void Liveness_OnState(object sender, int e)
        {
            LivenessHelper.States.TryGetValue(e, out string value);

            // The success or failure handling is queued onto the UI thread. Bound commands and
            // OnFinish handlers therefore run there.
            Device.BeginInvokeOnMainThread(() =>
            {
                // State codes that match neither test do nothing.
                if (LivenessHelper.LivenessSuccessed(e))
                {
                    FinishLiveness(true);
                }
                else if (LivenessHelper.LivenessFailed(e))
                {
                    FinishLiveness(false);
                }
            });
        }

        private void Liveness_OnAction(object sender, int e)
        {
            LivenessHelper.Actions.TryGetValue(e, out string value);
        }

        private void FinishLiveness(bool success)
        {
            // The command runs only if it is bound and accepts the flag; the OnFinish event is
            // raised in either case.
            if (OnFinishCommand != null && OnFinishCommand.CanExecute(success))
            {
                OnFinishCommand.Execute(success);
            }

            OnFinish?.Invoke(this, new LivenessEventArgs(success));
        }
    }

    /// <summary>
    /// Event data for OnFinish, holding only whether the liveness check succeeded.
    /// </summary>
    public class LivenessEventArgs : EventArgs
    {
        public bool Success { get; set; }

        public LivenessEventArgs(bool success)
        {
            Success = success;
        }
    }
}
