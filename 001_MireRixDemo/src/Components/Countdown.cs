/*
 * Counts down the whole number shown in NumberControl, one animated one-second pass per number. At
 * 1 it runs FinishCommand if it can execute and then raises Finish.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Countdown : ContentView
    {
        public event EventHandler Finish;

        /// <summary>
        /// Optional command run when the count ends, before the Finish event is raised.
        /// </summary>
        public static BindableProperty FinishCommandProperty = BindableProperty.Create(nameof(FinishCommand), typeof(ICommand), typeof(DialogAction));
        public ICommand FinishCommand { get => (ICommand)GetValue(FinishCommandProperty); set => SetValue(FinishCommandProperty, value); }

        public Countdown()
        {
            InitializeComponent();
        }

        public void Start()
        {
            void updateSecond(double v, bool c) {
                // At 1 the count ends and the text stays 1. Any other value is decremented, so 3
                // becomes 2.
                if (Convert.ToInt32(NumberControl.Text) == 1) {
                    if (FinishCommand != null && FinishCommand.CanExecute(null)) {
                        FinishCommand.Execute(null);
                    }

                    Finish?.Invoke(this, new EventArgs());
                }
                else {
                    NumberControl.Text = $"{Convert.ToInt32(NumberControl.Text) - 1}";
                }
            }

            var animation = new Animation();
            // With a 1000 ms length, the number fades and grows in from zero over the first 300
            // ms.
            animation.Add(0, 0.3, new Animation(v => NumberControl.Opacity = v, 0, 1));
            animation.Add(0, 0.3, new Animation(v => NumberControl.Scale = v, 0, 1));
            // The number fades out over the last 200 ms of each pass.
            animation.Add(0.8, 1, new Animation(v => NumberControl.Opacity = v, 1, 0));

            // The animation repeats while the shown number is above 1.
            animation.Commit(this, $"CountdownAnimation", length: 1000, easing: Easing.SinOut, finished: updateSecond, repeat: () => Convert.ToInt32(NumberControl.Text) > 1);
        }
    }
}
