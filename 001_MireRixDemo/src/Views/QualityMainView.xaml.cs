/*
 * Code-behind for a page that binds a PictureViewModel loaded from "QualityCollection", opens a
 * rating modal when a QualityDetailView sends "rate", and deletes a long-pressed picture after
 * confirmation.
 */
using MireRix.Demo.Components;
using MireRix.Demo.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QualityMainView : BiopassPage
    {
        public QualityMainView()
		{
			InitializeComponent();

			LoadViewModel();

			// Only messages sent by a QualityDetailView under the "rate" key reach this callback.
			MessagingCenter.Subscribe<QualityDetailView>(this, "rate", sender =>
			{
				RatingModal.Rate("Quality", "Check ICAO");
			});
		}

		private void LoadViewModel()
		{
			var viewModel = new PictureViewModel();
			BindingContext = viewModel;
			viewModel.LoadPictures("QualityCollection");
		}

		private async void Gallery_LongPress(object sender, PictureSelectedEventArgs e)
		{
			// DisplayAlert yields true only for the "Apagar" button, so "Cancelar" keeps the
			// picture.
			if (await Application.Current.MainPage.DisplayAlert("Apagar imagem", "Tem certeza que deseja apagar a imagem?", "Apagar", "Cancelar"))
			{
				(BindingContext as PictureViewModel).DeletePicture(e.Picture);
			}
		}
	}
}
