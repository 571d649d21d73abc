/*
 * Shows an alert overlay with a title, subtitle and icon, each written into a named template child
 * when its bindable property changes. IsOpened drives showing and hiding: its change handler
 * toggles input and runs a fade and a scale animation together. The CLR properties go through
 * GetValue/SetValue so bindings and callbacks see every assignment.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class AlertDialog : ContentView
    {

        /// <summary>
        /// The callback runs on propertyChanging, before the value is stored, so it writes newValue
        /// rather than reading Title.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create("Title", typeof(string), typeof(AlertDialog), "Opss", propertyChanging: (bindable, oldValue, newValue) =>
        {
            var control = bindable as AlertDialog;
            var label = control.GetTemplateChild("TitleLabel") as Label;
            label.Text = (string)newValue;
        });

        public static readonly BindableProperty SubtitleProperty = BindableProperty.Create("Subtitle", typeof(string), typeof(AlertDialog), "", propertyChanging: (bindable, oldValue, newValue) =>
        {
            var control = bindable as AlertDialog;
            var label = control.GetTemplateChild("SubtitleLabel") as Label;
            label.Text = (string)newValue;
        });

        /// <summary>
        /// The string goes to Image.Source, which Xamarin.Forms converts implicitly to a file
        /// ImageSource.
        /// </summary>
        public static readonly BindableProperty IconProperty = BindableProperty.Create("Icon", typeof(string), typeof(AlertDialog), "icon_alert", propertyChanging: (bindable, oldValue, newValue) =>
        {
            var control = bindable as AlertDialog;
            var image = control.GetTemplateChild("IconControl") as Image;
            image.Source = (string)newValue;
        });

        
        /// <summary>
        /// Defaults to true; TwoWay lets a bound source see changes made on the control.
        /// </summary>
        public static BindableProperty IsOpenedProperty = BindableProperty.Create("IsOpened", typeof(bool), typeof(AlertDialog), true, BindingMode.TwoWay, propertyChanged: OnDialogToogle);

        /// <summary>
        /// async void because propertyChanged callbacks return void, so the setter does not wait
        /// for the animations.
        /// </summary>
        private static async void OnDialogToogle(BindableObject bindable, object oldValue, object newValue)
        {

            var control = bindable as AlertDialog;

            if ((bool)newValue)
            {
                // Input is enabled before the animation starts, so taps work while it plays.
                control.InputTransparent = false;

                // Both 300 ms animations run in parallel: the container fades to opacity 1 and the
                // content frame springs to scale 1.
                await Task.WhenAll(
                  (control.GetTemplateChild("AlertDialogContainer") as Grid).FadeTo(1, 300, Easing.SinOut),
                  (control.GetTemplateChild("AlertContent") as Frame).ScaleTo(1,300, Easing.SpringOut)
                );

            }
            else
            {
                // Input is dropped first so the fading overlay stops catching taps.
                control.InputTransparent = true;


                // Content only shrinks to 0.92; opacity 0 on the container is what hides it.
                await Task.WhenAll(
                   (control.GetTemplateChild("AlertDialogContainer") as Grid).FadeTo(0, 300, Easing.SinOut),
                   (control.GetTemplateChild("AlertContent") as Frame).ScaleTo(0.92, 300, Easing.SinIn));

            }


        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public string Subtitle
        {
            get { return (string)GetValue(SubtitleProperty); }
            set { SetValue(SubtitleProperty, value); }
        }

        public string Icon
        {
            get { return (string)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }

        public bool IsOpened
        {
            get { return (bool)GetValue(IsOpenedProperty); }
            set { SetValue(IsOpenedProperty, value); }
        }

        public AlertDialog()
        {
            InitializeComponent();
        }

        private void Mask_Tapped(object sender, EventArgs e)
        {
        }
    }
}
