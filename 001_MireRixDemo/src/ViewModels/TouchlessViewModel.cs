/*
 * Drives a touchless finger capture screen built on TouchLessView, fed by the view's commands.
 * Detected finger rectangles fill Fingers. State changes set a Slider target of -1, 0 or 1 and
 * clear Fingers when nothing is detected. A finished capture hands five images to OnDetected, or
 * reports a failure and leaves the page. Distance follows Slider gradually on a background loop,
 * and both back actions stop the capture view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.BioPass.FingerCapture;

namespace MireRix.Demo.ViewModels
{
    public class TouchlessViewModel : BaseViewModel
    {
        public INavigation Navigation { get; }
        public ICommand BackCommand { get; }
        public ICommand PageAppearingCommand { get; }
        public ICommand FingerCapturedCommand { get; }
        public ICommand FingerDetectedCommand { get; }
        public ICommand FingerStateCommand { get; }

        public Action<List<byte[]>> OnDetected { get; }

        private float distance;
        public float Distance
        {
            get { return distance; }
            set { SetProperty(ref distance, value); }
        }

        private float slider;
        public float Slider
        {
            get { return slider; }
            set {
                // Only a changed value starts the smoothing loop, and only when no loop is
                // running. A running loop reads Slider on every pass, so it follows later targets
                // by itself.
                if (SetProperty(ref slider, value))
                {
                    if (smoothDistanceValueTask == null || smoothDistanceValueTask.IsCompleted)
                    {
                        smoothDistanceValueTask = SmoothDistanceValue();
                    }
                }
            }
        }

        private ObservableCollection<Rectangle> fingers;
        public ObservableCollection<Rectangle> Fingers
        {
            get { return fingers; }
            set { SetProperty(ref fingers, value); }
        }

        public TouchLessView TouchLessView { get; }

        public TouchlessViewModel(INavigation navigation, TouchLessView touchLessView, Action<List<byte[]>> onDetected)
        {
            Navigation = navigation;
            TouchLessView = touchLessView;
            OnDetected = onDetected;
            Fingers = new ObservableCollection<Rectangle>();

            BackCommand = new Command(BackCommandAction);
            FingerCapturedCommand = new Command<IEnumerable<byte[]>>(FingerCapturedCommandAction);
            FingerDetectedCommand = new Command<IEnumerable<Rectangle>>(FingerDetectedCommandAction);
            FingerStateCommand = new Command<TouchlessFingerState>(FingerStateCommandAction);
        }

        /// <summary>
        /// Stops the capture view only, without popping the page, unlike BackCommandAction.
        /// </summary>
        public void OnBackButtonPressed()
        {
            TouchLessView.Stop();
        }

        private async void BackCommandAction()
        {
            TouchLessView.Stop();
            await Navigation.PopAsync();
        }

        /// <summary>
        /// Exactly five images count as a full capture. Any other count, for example four, shows an
        /// alert on the top page, then stops the view and pops this page.
        /// </summary>
        private async void FingerCapturedCommandAction(IEnumerable<byte[]> images)
        {
            if (images.Count() == 5)
            {
                OnDetected(images.ToList());
            }
            else
            {
                await App.GlobalNavigation.NavigationStack.LastOrDefault().DisplayAlert("Opss", "Não foi possível realizar a captura, por favor, tente novamente", "Ok");
                BackCommandAction();
            }
        }

        private void FingerDetectedCommandAction(IEnumerable<Rectangle> fingerRects)
        {
            Fingers = new ObservableCollection<Rectangle>(fingerRects);
        }

        private void FingerStateCommandAction(TouchlessFingerState state)
        {
            UpdateSlider(state);
            UpdateFingers(state);
        }

        private void UpdateSlider(TouchlessFingerState state)
        {
            // MovingToBottom gives -1 and MovingToTop gives 1. NothingDetect and Initial keep the
            // current target, and every other state sets it to 0.
            Slider = state switch
            {
                TouchlessFingerState.MovingToBottom => -1,
                TouchlessFingerState.MovingToTop => 1,
                TouchlessFingerState.NothingDetect => Slider,
                TouchlessFingerState.Initial => Slider,
                _ => 0,
            };
        }

        private void UpdateFingers(TouchlessFingerState state)
        {
            // Initial and NothingDetect set the rectangles to null; other states keep those last
            // set by FingerDetectedCommandAction.
            Fingers = state switch
            {
                TouchlessFingerState.Initial => null,
                TouchlessFingerState.NothingDetect => null,
                _ => Fingers,
            };
        }

        private Task smoothDistanceValueTask;

        /// <summary>
        /// Moves Distance by 0.05 toward Slider about every 16.7 ms, near 60 steps per second,
        /// until it is within 0.1 of Slider. Because the step is smaller than that band, Distance
        /// cannot jump across it, so the loop ends instead of bouncing. For example, going from
        /// Distance 0 to Slider 1 takes about 18 steps, roughly 0.3 s.
        /// </summary>
        private Task SmoothDistanceValue()
        {
            return Task.Run(async () =>
            {
                while (Math.Abs(Slider - Distance) > 0.1f)
                {
                    Distance += (float)0.05 * (Slider > Distance ? 1 : -1);
                    await Task.Delay(TimeSpan.FromMilliseconds(16.7));
                }
            });
        }
    }
}
