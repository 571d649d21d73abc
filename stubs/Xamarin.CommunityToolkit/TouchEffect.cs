// Stand-in for Xamarin.CommunityToolkit's TouchEffect: the effect holds the tap and long-press
// commands as attached properties; the screen stand-in reads them to tap or long-press the view.
using System.Windows.Input;
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Effects")]

namespace Xamarin.CommunityToolkit.Effects
{
    public class TouchEffect : RoutingEffect
    {
        /// <summary>
        /// Setting this adds no TouchEffect to the element's Effects in this stub, unlike the
        /// toolkit, whose attached properties do that on change.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(TouchEffect), null);

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.CreateAttached("CommandParameter", typeof(object), typeof(TouchEffect), null);

        public static readonly BindableProperty LongPressCommandProperty =
            BindableProperty.CreateAttached("LongPressCommand", typeof(ICommand), typeof(TouchEffect), null);

        public static readonly BindableProperty LongPressDurationProperty =
            BindableProperty.CreateAttached("LongPressDuration", typeof(int), typeof(TouchEffect), 500);

        public TouchEffect()
            : base("Xamarin.CommunityToolkit.TouchEffect")
        {
        }

        public static ICommand GetCommand(BindableObject bindable) => (ICommand)bindable.GetValue(CommandProperty);

        public static void SetCommand(BindableObject bindable, ICommand value) => bindable.SetValue(CommandProperty, value);

        public static object GetCommandParameter(BindableObject bindable) => bindable.GetValue(CommandParameterProperty);

        public static void SetCommandParameter(BindableObject bindable, object value) => bindable.SetValue(CommandParameterProperty, value);

        public static ICommand GetLongPressCommand(BindableObject bindable) => (ICommand)bindable.GetValue(LongPressCommandProperty);

        public static void SetLongPressCommand(BindableObject bindable, ICommand value) => bindable.SetValue(LongPressCommandProperty, value);

        public static int GetLongPressDuration(BindableObject bindable) => (int)bindable.GetValue(LongPressDurationProperty);

        public static void SetLongPressDuration(BindableObject bindable, int value) => bindable.SetValue(LongPressDurationProperty, value);
    }
}
