/*
 * Builds a picture view model when the page is constructed, binds it to the page and has it load
 * the crowding collection.
 */
using MireRix.Demo.Models;
using MireRix.Demo.ViewModels;
using System.Diagnostics.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CrowdingCheckMainView : Components.BiopassPage
    {
        public CrowdingCheckMainView()
        {
            InitializeComponent();
            LoadViewModel();
        }

        private void LoadViewModel()
        {
            var vm = new PictureViewModel();
            BindingContext = vm;
            // nameof passes the literal member name "CrowdingCollection" as the collection key.
            vm.LoadPictures(nameof(PictureNames.CrowdingCollection));
        }
    }
}
