/*
 * Shows a collection of picture records as rounded, tappable frames in GalleryGrid, sized from the
 * display width. Assigning an ObservableCollection to Pictures builds the frames at once and
 * subscribes to its changes: additions are inserted with a fade-in, while removals and resets
 * rebuild every frame without fading. AddItems is the only builder: it resizes the grid, inserts
 * frames at the front, then resets the height and vertical offset of every child. A tap runs
 * SelectPictureCommand with the picture record, and a long press raises LongPress with the same
 * record.
 */
using MireRix.Demo.DTOs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Gallery : ContentView
    {
        int _margin = 30;
        int _cellSpacing = 10;
        int _pictureHeight = 230;

        /// <summary>
        /// Two pictures per row, rounded up, so 5 pictures give 3 rows.
        /// </summary>
        double _rows => Math.Ceiling((double)Pictures.Count() / 2);
        /// <summary>
        /// Screen width in device-independent units, minus both margins and one spacing, halved;
        /// for a 400-unit screen: (400 - 60 - 10) / 2 = 165.
        /// </summary>
        double _pictureWidth => (DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density - (2 * _margin) - _cellSpacing) / 2;

        public event EventHandler<PictureSelectedEventArgs> LongPress;

        System.Collections.Specialized.NotifyCollectionChangedEventHandler _picturesChanged;

        public Gallery()
        {
            InitializeComponent();
        }

        private void SetGridHeight()
        {
            // One row keeps the full picture height; otherwise the last row is a square of the
            // picture width, so 3 rows with width 165 give 2 * 230 + 165 + 10 = 635.
            GalleryGrid.HeightRequest = _rows == 1 ? _pictureHeight : (_rows - 1) * _pictureHeight + _pictureWidth + _cellSpacing;
        }

        public static BindableProperty PicturesProperty = BindableProperty.Create(nameof(Pictures), typeof(IEnumerable<GalleryPictureDTO>), typeof(Gallery), null, BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                // Only an ObservableCollection is handled; any other value leaves the existing
                // frames and subscription untouched.
                if (newValue is ObservableCollection<GalleryPictureDTO> pictures)
                {
                    var el = bindable as Gallery;
                    // The grid and the handler belong to the previous collection.
                    if (oldValue is ObservableCollection<GalleryPictureDTO> oldPictures) oldPictures.CollectionChanged -= el._picturesChanged;
                    el.GalleryGrid.Children.Clear();

                    if (pictures.Count > 0)
                    {
                        el.AddItems(pictures.ToList(), false);
                    }

                    // The handler is kept in a field so that the next assigned collection can
                    // detach it from this one.
                    pictures.CollectionChanged += el._picturesChanged = (sender, e) =>
                    {
                        // Replace and Move actions fall through both branches and leave the frames
                        // unchanged.
                        if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
                        {
                            var newItems = new List<GalleryPictureDTO>();

                            foreach (var p in e.NewItems)
                            {
                                newItems.Add((GalleryPictureDTO)p);
                            }

                            el.AddItems(newItems);
                        }
                        else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove || e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset)
                        {
                            // Removal and clearing rebuild the whole grid from the current list, on
                            // the main thread, without fading.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                el.GalleryGrid.Children.Clear();
                                el.AddItems(pictures.ToList(), false);
                            });
                        }
                    };
                }
            });

        public IEnumerable<GalleryPictureDTO> Pictures
        {
            get => (IEnumerable<GalleryPictureDTO>)GetValue(PicturesProperty);
            set { SetValue(PicturesProperty, value); }
        }

        public static BindableProperty SelectPictureCommandProperty = BindableProperty.Create(nameof(SelectPictureCommand), typeof(ICommand), typeof(Gallery), null, BindingMode.OneWay);

        public ICommand SelectPictureCommand
        {
            get => (ICommand)GetValue(Gallery.SelectPictureCommandProperty);
            set { SetValue(Gallery.SelectPictureCommandProperty, value); }
        }

        /// <summary>
        /// Frames are inserted at index 0, so each new picture lands before those already shown and
        /// a batch appears in reverse order.
        /// </summary>
        async void AddItems(List<GalleryPictureDTO> newPictures, bool animate = true)
        {
            SetGridHeight();

            var images = new List<View>();

            for (int i = 0; i < newPictures.Count; i++)
            {
                var currentPicture = newPictures.ElementAt(i).Picture;

                var image = new Image() { Aspect = Aspect.AspectFill, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Opacity = animate ? 0 : 1 };

                // The factory opens a new stream over the same byte array each time the image
                // source is read.
                image.Source = ImageSource.FromStream(() => new System.IO.MemoryStream(currentPicture));

                images.Add(image);

                var newFrame = new Frame { Margin = new Thickness(_cellSpacing / 2), WidthRequest = _pictureWidth, HeightRequest = _pictureHeight, Padding = new Thickness(0), IsClippedToBounds = true, CornerRadius = 6, HasShadow = false, Content = image, BackgroundColor = Color.Transparent, BindingContext = newPictures.ElementAt(i) };

                newFrame.Effects.Add(new TouchEffect());
                TouchEffect.SetLongPressCommand(newFrame, new Command(() =>
                {
                    LongPress?.Invoke(newFrame, new PictureSelectedEventArgs(newFrame.BindingContext as GalleryPictureDTO));
                }));
                // The command is read when the frame is built, so a later change to
                // SelectPictureCommand reaches only frames built after it.
                TouchEffect.SetCommand(newFrame, SelectPictureCommand);
                TouchEffect.SetCommandParameter(newFrame, newFrame.BindingContext);

                GalleryGrid.Children.Insert(0, newFrame);
            }

            var oddCountChildren = GalleryGrid.Children.Count % 2 != 0;

            for (int i = 0; i < GalleryGrid.Children.Count; i++)
            {
                // The second child is wide, and so is the last child for an odd count or the
                // second-to-last for an even one.
                var wideFrame = i == 1 || (i >= 2 && i == (oddCountChildren ? GalleryGrid.Children.Count - 1 : GalleryGrid.Children.Count - 2));

                var frame = GalleryGrid.Children.ElementAt(i);

                // Wide frames become squares of the picture width; the rest lose one spacing. For
                // 5 children with width 165, the heights are 220, 165, 220, 220, 165.
                frame.HeightRequest = wideFrame ? _pictureWidth : (_pictureHeight - _cellSpacing);
                // Odd children after the second move up by picture height minus width minus
                // spacing, 230 - 165 - 10 = 55 in that example.
                frame.TranslationY = i > 1 && i % 2 != 0 ? -((_pictureHeight - _pictureWidth) - _cellSpacing) : 0;

            }

            await Task.Delay(500);

            foreach (var item in images)
            {
                // Fades run one after another; without animation the images already have full
                // opacity.
                await item.FadeTo(1, 250);
            }
        }

    }

    /// <summary>
    /// Carries the picture record of the frame that was long-pressed.
    /// </summary>
    public class PictureSelectedEventArgs : EventArgs
    {
        public GalleryPictureDTO Picture { get; set; }
        public PictureSelectedEventArgs(GalleryPictureDTO picture)
        {
            Picture = picture;
        }
    }
}
