// Stand-in for Lottie.Forms' AnimationView: a plain view that holds which animation it plays; there is
// no renderer to draw it.
using Xamarin.Forms;

namespace Lottie.Forms
{
    /// <summary>
    /// This stub's enum has only AssetOrBundle; the Lottie.Forms AnimationSource also has other
    /// sources, such as Url and Json.
    /// </summary>
    public enum AnimationSource
    {
        AssetOrBundle
    }

    public enum RepeatMode
    {
        Reverse
    }

    public class AnimationView : View
    {
        public static readonly BindableProperty AnimationProperty =
            BindableProperty.Create(nameof(Animation), typeof(string), typeof(AnimationView));

        public static readonly BindableProperty AnimationSourceProperty =
            BindableProperty.Create(nameof(AnimationSource), typeof(AnimationSource), typeof(AnimationView));

        public static readonly BindableProperty AutoPlayProperty =
            BindableProperty.Create(nameof(AutoPlay), typeof(bool), typeof(AnimationView));

        public static readonly BindableProperty RepeatModeProperty =
            BindableProperty.Create(nameof(RepeatMode), typeof(RepeatMode), typeof(AnimationView));

        public string Animation
        {
            get => (string)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        public AnimationSource AnimationSource
        {
            get => (AnimationSource)GetValue(AnimationSourceProperty);
            set => SetValue(AnimationSourceProperty, value);
        }

        public bool AutoPlay
        {
            get => (bool)GetValue(AutoPlayProperty);
            set => SetValue(AutoPlayProperty, value);
        }

        public RepeatMode RepeatMode
        {
            get => (RepeatMode)GetValue(RepeatModeProperty);
            set => SetValue(RepeatModeProperty, value);
        }
    }
}
