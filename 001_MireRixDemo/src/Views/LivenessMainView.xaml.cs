/*
 * Code-behind for a liveness page: it builds the XAML controls, binds them to a new
 * LivenessViewModel, and snaps the slider to whole numbers.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MireRix.Demo.Components;
using MireRix.Demo.ViewModels;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LivenessMainView : BiopassPage
    {
        public LivenessMainView()
        {
            InitializeComponent();
            BindingContext = new LivenessViewModel();
        }

        void Slider_ValueChanged(object sender, Xamarin.Forms.ValueChangedEventArgs e)
        {
            // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
            SliderControl.Value = Math.Round(e.NewValue);
        }
    }
}
