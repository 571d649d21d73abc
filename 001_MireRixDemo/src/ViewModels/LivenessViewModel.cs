/*
 * Runs a liveness check made of a fixed number of head and mouth actions, each picked at random
 * from the tags the user selected. Each LoadNextStep call adds one pending action and shows an
 * onboarding page for it. StartCapture swaps in the capture page. Once PerformedActions reaches
 * NumberOfActions, the next call resets the check and leaves. CurrentAction and LivenessConfirmed
 * are derived from each performed action's Status, which is set outside this class.
 */
using MireRix.Demo.DTOs;
using MireRix.Demo.Enums;
using MireRix.Demo.Utils;
using MireRix.Demo.Utils.Liveness;
using MireRix.Demo.Views.Liveness;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace MireRix.Demo.ViewModels
{
    public class LivenessViewModel : BaseViewModel
    {
        private LivenessActionEnum livenessActionTitle;
        private int numberOfActions;

        public ObservableCollection<TagDTO> Tags { get; set; }

        /// <summary>
        /// Rebuilt from the selected tags on every read, so it always reflects the latest
        /// selection.
        /// </summary>
        public List<string> Actions
        {
            get { return Tags.Where(e => e.Selected).Select(t => t.Value).ToList(); }
        }

        public bool CannotStart
        {
            // Rebuilt on every read; TagSelectedCommand and ResetCapture raise its change so the
            // start control can update.
            get { return Actions.Count == 0; }
        }

        public ObservableCollection<LivenessActionDTO> PerformedActions { get; set; }

        public LivenessActionDTO CurrentAction
        {
            // The first action whose Status is still unset, or null once every action has a
            // result.
            get { return PerformedActions.FirstOrDefault(a => !a.Status.HasValue); }
        }

        public bool LivenessConfirmed
        {
            get
            {
                // Confirmed only when all required actions exist and each has Status true. For
                // example, with 3 required, the results true, true, null give false, and so do
                // only two actions.
                if(PerformedActions.Count == NumberOfActions)
                {
                    return PerformedActions.Where(a => a.Status != true).Count() == 0;
                }

                return false;
            }
        }

        public List<LivenessCaptureEnum> LivenessActions { get; set; }

        public LivenessActionEnum LivenessActionTitle
        {
            get { return livenessActionTitle; }
            set { SetProperty(ref livenessActionTitle, value); }
        }

        public int NumberOfActions
        {
            get { return numberOfActions; }
            set { SetProperty(ref numberOfActions, value); }
        }

        public ICommand LoadNextStepCommand { get; set; }
        public ICommand TagSelectedCommand { get; set; }
        public ICommand StartCaptureCommand { get; set; }
        public ICommand CancelCaptureCommand { get; set; }
        public ICommand RestartCaptureCommand { get; set; }


        public LivenessViewModel()
        {
            LoadNextStepCommand = new Command(LoadNextStep);
            TagSelectedCommand = new Command(() =>
            {
                OnPropertyChanged(nameof(CannotStart));
            });
            StartCaptureCommand = new Command(StartCapture);
            CancelCaptureCommand = new Command(CancelCapture);
            RestartCaptureCommand = new Command(RestartCapture);


            PerformedActions = new ObservableCollection<LivenessActionDTO>();
            NumberOfActions = 3;

            Tags = new ObservableCollection<TagDTO>()
            {
                new TagDTO { Label = "olhar para baixo", Value = LivenessCaptureEnum.LookDown.ToString()},
                new TagDTO { Label = "olhar para esquerda", Value = LivenessCaptureEnum.LookLeft.ToString()},
                new TagDTO { Label = "olhar para direita", Value = LivenessCaptureEnum.LookRight.ToString()},
                new TagDTO { Label = "olhar para cima", Value = LivenessCaptureEnum.LookUp.ToString()},
                new TagDTO { Label = "abrir a boca", Value = LivenessCaptureEnum.MounthOpen.ToString()}
            };
        }

        /// <summary>
        /// Builds a new Random on each call, and the same action can be picked again. With no tag
        /// selected, Next(0) returns 0 and reading Actions[0] throws.
        /// </summary>
        public string SelectRandomAction()
        {
            Random rand = new Random();
            int index = rand.Next(Actions.Count);
            return Actions[index];
        }

        public async void LoadNextStep()
        {
            // Navigating blocks a second call while a page push or replace is still running, for
            // example from a double tap.
            if (!Navigating)
            {
                // After the last required action, this call clears the tag selection and the
                // action list and pops back instead of adding a step.
                if (PerformedActions.Count == NumberOfActions)
                {
                    ResetCapture();
                    await App.GlobalNavigation.PopAsync();
                    return;
                }

                Navigating = true;

                // The tag Value holds the enum name, so parsing it gives back the action;
                // LivenessActions is replaced so the view sees only this one action.
                var livenessAction = (LivenessCaptureEnum)Enum.Parse(typeof(LivenessCaptureEnum), SelectRandomAction());
                LivenessActions = new List<LivenessCaptureEnum>() { livenessAction };
                PerformedActions.Add(new LivenessActionDTO { Action = livenessAction });

                // The first step pushes the onboarding page, and later steps replace the current
                // page, so the stack does not grow with each action.
                if (PerformedActions.Count == 1)
                {
                    await App.GlobalNavigation.PushAsync(new LivenessOnboardingView(this));
                }
                else
                {
                    await NavigationExtensions.ReplaceAsync(App.GlobalNavigation, new LivenessOnboardingView(this));
                }

                Navigating = false;
            }
        }

        /// <summary>
        /// Replaces the onboarding page with the capture page for the current action.
        /// </summary>
        public async void StartCapture()
        {
            await NavigationExtensions.ReplaceAsync(App.GlobalNavigation, new LivenessCaptureView(this));
        }

        public async void CancelCapture()
        {
            ResetCapture();
            await App.GlobalNavigation.PopAsync();
        }

        /// <summary>
        /// Starts over with a new list and one fresh action, but unlike ResetCapture it keeps the
        /// tag selection.
        /// </summary>
        public async void RestartCapture()
        {
            if (!Navigating)
            {
                Navigating = true;
                PerformedActions = new ObservableCollection<LivenessActionDTO>();

                var livenessAction = (LivenessCaptureEnum)Enum.Parse(typeof(LivenessCaptureEnum), SelectRandomAction());
                LivenessActions = new List<LivenessCaptureEnum>() { livenessAction };
                PerformedActions.Add(new LivenessActionDTO { Action = livenessAction });

                await NavigationExtensions.ReplaceAsync(App.GlobalNavigation, new LivenessOnboardingView(this));
                Navigating = false;
            }
        }

        /// <summary>
        /// Deselects every tag, discards the performed actions and sets the required count back to
        /// three.
        /// </summary>
        public void ResetCapture()
        {
            foreach (var tag in Tags)
            {
                tag.Selected = false;
            }
            OnPropertyChanged(nameof(CannotStart));
            PerformedActions = new ObservableCollection<LivenessActionDTO>();
            NumberOfActions = 3;
        }
    }
}
