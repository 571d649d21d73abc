/*
 * Shows a loading indicator. Setting IsLoading to true fades LoadingContainer in over 300 ms and
 * starts a staggered bounce of three circles. Setting it to false fades the container out. Each
 * circle's bounce repeats while IsLoading stays true, so the loops stop after their current cycle
 * once it turns false. Setting Color repaints all three circles with a new solid brush.
 */
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace MireRix.Demo.Components
{
    public partial class Loading : ContentView
    {
        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(Loading), false, BindingMode.OneWay, null,
                                   (bindable, oldValue, newValue) =>
                                   {
                                       var control = bindable as Loading;

                                       // newValue is the value just set, so this branch runs on
                                       // each change to true, and each one starts a new
                                       // InitAnimation.
                                       if ((bool)newValue)
                                       {
                                           control.LoadingContainer.FadeTo(1, 300, Easing.SinOut);
                                           // InitAnimation is async void and not awaited, so the
                                           // fade and the stagger run at the same time.
                                           control.InitAnimation();
                                       }
                                       else
                                           control.LoadingContainer.FadeTo(0, 300, Easing.SinOut);
                                   });

        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(Loading), Color.White, BindingMode.OneWay, null,
                                   (bindable, oldValue, newValue) => {
                                       var control = bindable as Loading;

                                       control.Circle1.Fill = new SolidColorBrush((Color)newValue);
                                       control.Circle2.Fill = new SolidColorBrush((Color)newValue);
                                       control.Circle3.Fill = new SolidColorBrush((Color)newValue);

                                   });

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        public Color Color
        {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        public Loading()
        {
            InitializeComponent();
        }

        private async void InitAnimation()
        {
            // The circles start at 800, 1000 and 1200 ms after the call.
            await Task.Delay(800);
            Animate(Circle1, "AnimationCircle1");

            await Task.Delay(200);
            Animate(Circle2, "AnimationCircle2");

            await Task.Delay(200);
            Animate(Circle3, "AnimationCircle3");
        }

        private void Animate(Shape el, string name)
        {
            // The three segments split each cycle into thirds: 0 to -3, then -3 to 3, then 3 to 0.
            // A cycle ends at its starting offset, so repeats join without a jump.
            var animation = new Animation
            {
                {
                    0, 0.33, new Animation(v => el.TranslationY = v, 0, -3)
                },
                {
                    0.33, 0.66, new Animation(v => el.TranslationY = v, -3, 3)
                },
                {
                    0.66, 1, new Animation(v => el.TranslationY = v, 3, 0)
                }
            };

            // With 16 ms frames over 1500 ms, the repeat callback reads IsLoading at the end of
            // each cycle to decide whether to run again.
            animation.Commit(this, name, 16, 1500, Easing.SinOut, null, () => IsLoading);
        }
    }
}
