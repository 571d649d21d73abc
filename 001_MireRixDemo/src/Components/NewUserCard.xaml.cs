/*
 * A reusable card view that shows an icon and raises a Clicked event when tapped. Setting the
 * bindable Icon pushes its string into IconControl's Source through the property-changed callback,
 * and NewProfile_Tapped forwards each tap to Clicked subscribers with the card as sender.
 */
using System;
using MireRix.Demo.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Lottie.Forms;
using PancakeView = Xamarin.Forms.PancakeView;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewUserCard : ContentView
    
    {
        /// <summary>
        /// The callback fires only when the value changes, so the default empty string is never
        /// written to IconControl.
        /// </summary>
        public static BindableProperty IconProperty =
                    BindableProperty.Create("Icon", typeof(string), typeof(NewUserCard), "", BindingMode.TwoWay,
                        propertyChanged: (bindable, oldValue, newValue) =>
                        {
                            (bindable as NewUserCard).IconControl.Source = (string)newValue;
                        });
        
        public string Icon
        {
            get { return (string)GetValue(IconProperty); }
            set{ SetValue(IconProperty, value); }
        }
        
        public event EventHandler Clicked;
        
        public NewUserCard()
        {
            InitializeComponent();
        }

        void NewProfile_Tapped(object sender, System.EventArgs e)
        {
            // Skipping the raise when nobody has subscribed avoids a NullReferenceException.
            if (Clicked != null)
            {
              Clicked(this, new EventArgs());        
            }
        }
    }
}
