/*
 * Page for one selected user's profile: it loads its XAML, sets the match list's template, then
 * binds a view model built from that user and the rating modal.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MireRix.Demo.DTOs;
using MireRix.Demo.ViewModels;

namespace MireRix.Demo.Views.Multibiometrics
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MultibiometricsProfile : ContentPage
	{
		public MultibiometricsProfile(UserDTO selectedUser)
		{
			InitializeComponent();
			// This must follow InitializeComponent, which fills the XAML-named IdentifiedList and
			// RatingModal fields.
			IdentifiedList.ItemTemplate = CreateMatchTemplate();

			this.BindingContext = new MultibiometricViewModel(selectedUser, RatingModal);
		}

		async void GoBack_Tapped(object sender, EventArgs e)
		{
			await Navigation.PopAsync();
		}
	}
}
