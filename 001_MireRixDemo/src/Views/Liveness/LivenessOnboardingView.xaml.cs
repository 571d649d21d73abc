/*
 * Shows the onboarding screen for one liveness step. The constructor reads the view model's
 * current action, sets the page title and animation to match, and then binds the page to that view
 * model. Pressing back resets the view model's capture before the page's default back handling
 * runs.
 */
using MireRix.Demo.Enums;
using MireRix.Demo.Resources;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.Liveness
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LivenessOnboardingView : ContentPage
    {
        public LivenessOnboardingView(LivenessViewModel vm)
        {
            // This must run first because it builds the XAML elements, so TitleControl and
            // AnimationViewControl can only be used after it.
            InitializeComponent();

            // Each action maps to one localized title and one animation file, and an action with
            // no case here leaves both as the XAML set them.
            switch (vm.CurrentAction.Action)
            {
                case LivenessCaptureEnum.BothEyes:
                    TitleControl.Text = AppStrings.LivenessActionTwoEyes;
                    AnimationViewControl.Animation = "twoEyes.json";
                    break;
                case LivenessCaptureEnum.LeftEye:
                    TitleControl.Text = AppStrings.LivenessActionLeftEye;
                    AnimationViewControl.Animation = "leftEye.json";
                    break;
                case LivenessCaptureEnum.RightEye:
                    TitleControl.Text = AppStrings.LivenessActionRightEye;
                    AnimationViewControl.Animation = "rightEye.json";
                    break;
                case LivenessCaptureEnum.LookDown:
                    TitleControl.Text = AppStrings.LivenessActionLookDown;
                    AnimationViewControl.Animation = "lookDown.json";
                    break;
                case LivenessCaptureEnum.LookLeft:
                    TitleControl.Text = AppStrings.LivenessActionLookLeft;
                    AnimationViewControl.Animation = "lookLeft.json";
                    break;
                case LivenessCaptureEnum.LookRight:
                    TitleControl.Text = AppStrings.LivenessActionLookRight;
                    AnimationViewControl.Animation = "lookRight.json";
                    break;
                case LivenessCaptureEnum.LookUp:
                    TitleControl.Text = AppStrings.LivenessActionLookUp;
                    AnimationViewControl.Animation = "lookUp.json";
                    break;
                case LivenessCaptureEnum.MounthOpen:
                    TitleControl.Text = AppStrings.LivenessActionOpenMounth;
                    AnimationViewControl.Animation = "openMouth.json";
                    break;
            }

            // OnBackButtonPressed reads the view model back from here, so this assignment links
            // back navigation to ResetCapture.
            BindingContext = vm;
        }

        protected override bool OnBackButtonPressed()
        {
            (BindingContext as LivenessViewModel).ResetCapture();
            // The capture is reset before the base call, and the default back handling's result is
            // returned unchanged.
            return base.OnBackButtonPressed();
        }
    }
}
