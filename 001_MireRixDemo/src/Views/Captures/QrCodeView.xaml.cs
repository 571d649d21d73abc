/*
 * Code-behind for a compiled XAML content view whose back control pops the current page from the
 * navigation stack.
 */
using System;

using MireRix.Demo.Resources;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.Captures
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QrCodeView : ContentView
    {
        public QrCodeView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The pop is not awaited, so this handler returns before navigation completes.
        /// </summary>
        private void BackButton_Tapped(object sender, EventArgs e)
        {
            // Call "Back" action
            Navigation.PopAsync();
        }
    }
}
