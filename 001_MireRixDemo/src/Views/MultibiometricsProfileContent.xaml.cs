/*
 * Xamarin.Forms view whose controls come from its compiled XAML, built in the constructor.
 */
namespace MireRix.Demo.Views;

using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MultibiometricsProfileContent : ContentView
{
    public MultibiometricsProfileContent()
    {
        InitializeComponent();
    }
}
