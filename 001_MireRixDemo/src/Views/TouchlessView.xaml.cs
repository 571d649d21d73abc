/*
 * Hosts a touchless capture page: each appearance runs a tutorial first, capture starts only when
 * it finishes, and leaving the page stops capture.
 */
using System;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.Generic;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TouchlessView : ContentPage
    {
        public TouchlessView(Action<List<byte[]>> onDetected)
        {
            InitializeComponent();
            BindingContext = new TouchlessViewModel(Navigation, TouchLessView, onDetected);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Tutorial.Start();
        }

        /// <summary>
        /// Capture starts here rather than in OnAppearing so it waits for the tutorial; the
        /// indicators then fade to full opacity over 250 ms.
        /// </summary>
        private void TouchlessTutorial_OnFinish(object sender, EventArgs e)
        {
            TouchLessView.Start();
            Indicators.FadeTo(1, 250);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            TouchLessView.Stop();
        }
    }
}
