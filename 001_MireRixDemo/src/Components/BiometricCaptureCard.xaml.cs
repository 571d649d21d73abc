/*
 * A tappable card that captures either a face photo or a set of finger images, and hands the
 * result back through two-way bindable properties. A tap first checks camera permission; if it is
 * denied, PermissionErrorCommand runs when it can execute. For Face, the card pushes a
 * front-camera photo page whose callback sets Picture. For Finger, it pushes an onboarding
 * sequence that leads to a touchless capture page, whose callback sets Fingers. The change
 * callbacks of Picture and Fingers swap the placeholder for the captured image, show the edit icon
 * and replace the label text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using MireRix.Demo.Enums;
using MireRix.Demo.Models;
using MireRix.Demo.Resources;
using MireRix.Demo.Utils;
using MireRix.Demo.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BiometricCaptureCard : ContentView
    {
        #region Bindable Properties

        /// <summary>
        /// The callback writes the label control's text every time, so setting Label after a
        /// capture replaces the captured-state text that the Picture or Fingers callbacks put
        /// there.
        /// </summary>
        public static BindableProperty LabelProperty =
            BindableProperty.Create(
                "Label",
                typeof(string),
                typeof(BiometricCaptureCard),
                "",
                BindingMode.OneWay,
                null,
                (bindable, oldValue, newValue) => {
                    (bindable as BiometricCaptureCard).LabelControl.Text = (string)newValue;
                }
            );

        /// <summary>
        /// The string is assigned straight to the image's Source and resolved through
        /// Xamarin.Forms' implicit string-to-ImageSource conversion.
        /// </summary>
        public static BindableProperty PlaceholderPictureProperty =
            BindableProperty.Create(
                "PlaceholderPicture",
                typeof(string),
                typeof(BiometricCaptureCard),
                "",
                BindingMode.OneWay,
                null,
                (bindable, oldValue, newValue) => {
                    (bindable as BiometricCaptureCard).Placeholder.Source = (string)newValue;
                }
            );

        /// <summary>
        /// TwoWay, so a picture set by the tap handler flows back to the bound source.
        /// </summary>
        public static BindableProperty PictureProperty =
            BindableProperty.Create(
                "Picture",
                typeof(byte[]),
                typeof(BiometricCaptureCard),
                null,
                BindingMode.TwoWay,
                null,
                (bindable, oldValue, newValue) => {
                    var me = (bindable as BiometricCaptureCard);

                    // These four assignments keep the card in one of two states. Null shows the
                    // placeholder and Label. Non-null shows the picture, the edit icon and the
                    // added-picture text.
                    me.EditIcon.IsVisible = newValue != null;
                    me.LabelControl.Text = (newValue != null) ? AppStrings.MultibiometricsNewProfilePictureAdded : me.Label;
                    me.Placeholder.IsVisible = newValue == null;
                    me.PictureControl.IsVisible = newValue != null;

                    if (newValue != null)
                    {
                        try
                        {
                            // FromStream takes a factory, so each time the image loads, a fresh
                            // MemoryStream is built over the same array. Any exception here is
                            // ignored, and the visibility changes above stay in place.
                            me.PictureControl.Source = ImageSource.FromStream(() => new MemoryStream(newValue as byte[]));
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            );

        /// <summary>
        /// MUltiBiometrics
        /// </summary>
        public static BindableProperty FingersProperty =
            BindableProperty.Create(
                "Fingers",
                typeof(IEnumerable<byte[]>),
                typeof(BiometricCaptureCard),
                null,
                BindingMode.TwoWay,
                null,
                (bindable, oldValue, newValue) => {
                    var me = (bindable as BiometricCaptureCard);
                    // The 'as' cast yields null if the value is not a sequence of byte arrays.
                    var fingers = newValue as IEnumerable<byte[]>;

                    // Same two-state switch as Picture, driven by whether the sequence itself is
                    // null, not by how many buffers it holds.
                    me.EditIcon.IsVisible = newValue != null;
                    me.LabelControl.Text = (newValue != null) ? AppStrings.MultibiometricsNewProfilePictureAdded : me.Label;
                    me.Placeholder.IsVisible = newValue == null;
                    me.PictureControl.IsVisible = newValue != null;

                    if (newValue != null)
                    {
                        // Only the first buffer is shown. ElementAt(0) runs inside the factory, so
                        // the sequence is read when the image loads rather than at this
                        // assignment; an empty sequence throws at that point.
                        me.PictureControl.Source = ImageSource.FromStream(() => new MemoryStream(fingers.ElementAt(0)));
                    }
                }
            );

        /// <summary>
        /// No default, so with nothing bound, a denied permission leads to no action.
        /// </summary>
        public static BindableProperty PermissionErrorCommandProperty =
            BindableProperty.Create(
                        "PermissionErrorCommand",
                        typeof(ICommand),
                        typeof(BiometricCaptureCard),
                        null
            );

        /// <summary>
        /// Defaults to Face and has no change callback; it is read only when the card is tapped.
        /// </summary>
        public static BindableProperty CaptureTypeProperty =
            BindableProperty.Create(
                        "CaptureType",
                        typeof(CaptureTypeEnum),
                        typeof(BiometricCaptureCard),
                        CaptureTypeEnum.Face
            );

        #endregion Bindable Properties

        public BiometricCaptureCard()
        {
            InitializeComponent();
        }

        public string Label
        {
            get => (string)GetValue(LabelProperty);
            set => SetValue(LabelProperty, value);
        }

        public string PlaceholderPicture
        {
            get => (string)GetValue(PlaceholderPictureProperty);
            set => SetValue(PlaceholderPictureProperty, value);
        }

        public byte[] Picture
        {
            get => (byte[])GetValue(PictureProperty);
            set => SetValue(PictureProperty, value);
        }
        public IEnumerable<byte[]> Fingers
        {
            get => (IEnumerable<byte[]>)GetValue(FingersProperty);
            set => SetValue(FingersProperty, value);
        }

        public ICommand PermissionErrorCommand
        {
            get => (ICommand)GetValue(PermissionErrorCommandProperty);
            set => SetValue(PermissionErrorCommandProperty, value);
        }
        public CaptureTypeEnum CaptureType
        {
            get => (CaptureTypeEnum)GetValue(CaptureTypeProperty);
            set => SetValue(CaptureTypeProperty, value);
        }

        async void Card_Tapped(object sender, EventArgs e)
        {
            // Both capture paths need the camera, so nothing is pushed unless this check passes.
            if (await new PermissionsHelper().CheckCameraPermissions())
            {
                if (CaptureType == CaptureTypeEnum.Face)
                {
                    // Opens the front camera for a face photo.
                    var photoView = new TakePhotoView(Plugin.CameraView.Abstractions.CameraOptions.Front);
                    photoView.OnTakePhoto += (source, a) =>
                    {
                        // Assigning through the property fires the Picture callback, which updates
                        // the card and pushes the value back to the binding.
                        this.Picture = a.Picture;
                    };

                    await Navigation.PushAsync(photoView);
                }
                else if (CaptureType == CaptureTypeEnum.Finger)
                {
                    // The capture result is applied via BeginInvokeOnMainThread, so the property
                    // change and navigation run on the UI thread whatever thread raises the
                    // callback.
                    Action<IEnumerable<byte[]>> OnCaptured = (buffers) =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            this.Fingers = buffers;
                            // PopAsync removes only the top page of the navigation stack.
                            await Navigation.PopAsync();
                        });
                    };

                    // Three onboarding pages, shown in list order, that share one title and differ
                    // by image and message.
                    var onboardingItems = new List<OnboardingItem>
                    {
                        new OnboardingItem
                        {
                            Title1 = AppStrings.TouchlessOnboardingTitle,
                            Image = "onboarding_finger_1",
                            Description = AppStrings.TouchlessOnboardingMessage1
                        },
                        new OnboardingItem
                        {
                            Title1 = AppStrings.TouchlessOnboardingTitle,
                            Image = "onboarding_finger_2",
                            Description = AppStrings.TouchlessOnboardingMessage2
                        },
                        new OnboardingItem
                        {
                            Title1 = AppStrings.TouchlessOnboardingTitle,
                            Image = "onboarding_finger_3",
                            Description = AppStrings.TouchlessOnboardingMessage3
                        },
                    };
                    // The TouchlessView is built here with the capture callback and passed to
                    // Onboarding together with the items.
                    await Navigation.PushAsync(new Onboarding(onboardingItems, new TouchlessView(OnCaptured)));
                }
            }
            else
            {
                // CanExecute and Execute both get a null parameter, so the command must not rely
                // on one.
                if (PermissionErrorCommand != null && PermissionErrorCommand.CanExecute(null))
                {
                    PermissionErrorCommand.Execute(null);
                }
            }
        }
    }
}
