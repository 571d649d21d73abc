/*
 * Toolbar view whose button handler broadcasts an OpenMenu message.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Toolbar : ContentView
    {
        public Toolbar()
        {
            InitializeComponent();
        }

        private void Open_Clicked(object sender, EventArgs e)
        {
            // Subscribers must register for OpenMenu with Toolbar as sender type.
            MessagingCenter.Send(this, "OpenMenu");
        }
    }
}
