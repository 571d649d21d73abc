/*
 * A content view that acts as a loading overlay: setting IsLoading fades its Container in or out
 * over 300 ms and sets whether the view blocks touches.
 */
namespace MireRix.Demo.Components
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingModal : ContentView
    {
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(
            nameof(IsLoading), 
            typeof(bool), 
            typeof(LoadingModal), 
            defaultValue: false, 
            BindingMode.OneWay, 
            null, 
            (bindable, oldValue, newValue) => {
                var loadingModal = bindable as LoadingModal;
                var isVisible = (bool)newValue;

                // While hidden, the view is input-transparent so taps reach the page beneath;
                // while shown, it takes the touches.
                loadingModal.InputTransparent = !isVisible;
                // Fades to full opacity or to fully transparent with cubic ease-out.
                loadingModal.Container.FadeTo(isVisible ? 1 : 0, 300, Easing.CubicOut);
            }
        );

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public LoadingModal()
        {
            InitializeComponent();
        }
    }
}
