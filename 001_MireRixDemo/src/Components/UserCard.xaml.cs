/*
 * A card view that shows a user's name, avatar image, and face, finger and add markers, and
 * animates between a selected and an unselected look. Each bindable property pushes its new value
 * straight into a named child control through its changed callback, so the XAML children follow
 * the bound values. A touch effect on the card turns taps and long presses into events that carry
 * the binding context as a user DTO. A tap also runs the bound command.
 */
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace MireRix.Demo.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserCard : ContentView
    {
        /// <summary>
        /// The registered property name is "Text", while the CLR wrapper is Name. Each change
        /// copies the string into NameControl.
        /// </summary>
        public static readonly BindableProperty NameProperty = BindableProperty.Create(
            propertyName: "Text",
            returnType: typeof(string),
            declaringType: typeof(UserCard),
            defaultValue: "",
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((UserCard)bindable).NameControl.Text = (string)newValue);
        public static readonly BindableProperty AvatarProperty = BindableProperty.Create(
            propertyName: "Avatar",
            returnType: typeof(byte[]),
            declaringType: typeof(UserCard),
            defaultValue: null,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                // Only a byte array produces an image, so setting null leaves the previous avatar
                // showing. The stream factory builds a new MemoryStream over the same array on
                // every call, so the image source can reopen it when it reloads.
                if (newValue is byte[] newImage)
                    (bindable as UserCard).AvatarControl.Source = Xamarin.Forms.ImageSource.FromStream(() => { return new System.IO.MemoryStream(newImage); });
            });
        /// <summary>
        /// As with the finger and add markers below, the bool maps directly to the visibility of
        /// its child control. Because the default is false, each marker starts hidden.
        /// </summary>
        public static readonly BindableProperty HasFaceProperty = BindableProperty.Create(
            propertyName: "HasFace",
            returnType: typeof(bool),
            declaringType: typeof(UserCard),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((UserCard)bindable).HasFaceControl.IsVisible = (bool)newValue);
        public static readonly BindableProperty HasFingerProperty = BindableProperty.Create(
            propertyName: "HasFinger",
            returnType: typeof(bool),
            declaringType: typeof(UserCard),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((UserCard)bindable).HasFingerControl.IsVisible = (bool)newValue);
        public static readonly BindableProperty AddProperty = BindableProperty.Create(
            propertyName: "Add",
            returnType: typeof(bool),
            declaringType: typeof(UserCard),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((UserCard)bindable).AddControl.IsVisible = (bool)newValue);
        public static readonly BindableProperty SelectedProperty = BindableProperty.Create(
            propertyName: "Selected",
            returnType: typeof(bool),
            declaringType: typeof(UserCard),
            defaultValue: false,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                // Only an actual change of value runs this callback, so a card that starts
                // unselected does not animate. Selecting scales the card to 1.05 and fades the
                // card background from white to PrimaryColor and the name text from TextColor to
                // white. Deselecting reverses both fades and scales back to 1. Both resource keys
                // must exist in the application resources.
                var control = (bindable as UserCard);
                var selected = (bool)newValue;
                var scale = selected ? 1.05 : 1;
                var cardFromColor = selected ? Color.White : (Color)Application.Current.Resources["PrimaryColor"];
                var cardToColor = selected ? (Color)Application.Current.Resources["PrimaryColor"] : Color.White;
                var textFromColor = selected ? (Color)Application.Current.Resources["TextColor"] : Color.White;
                var textToColor = selected ? Color.White : (Color)Application.Current.Resources["TextColor"];
                // The scale and the two color fades are started without awaiting, so they run at
                // the same time.
                control.ScaleTo(scale, length: 150, easing: Easing.SinInOut);
                control.CardControl.ColorTo(fromColor: cardFromColor, toColor: cardToColor, c => control.CardControl.BackgroundColor = c, easing: Easing.SinOut);
                control.NameControl.ColorTo(fromColor: textFromColor, toColor: textToColor, c => control.NameControl.TextColor = c, easing: Easing.SinOut);
            });
        public event EventHandler<UserSelectEventArgs> Clicked;
        public event EventHandler<UserSelectEventArgs> LongPress;
        public string Name
        {
            get => (string)GetValue(NameProperty);
            set => SetValue(NameProperty, value);
        }
        public byte[] Avatar
        {
            get => (byte[])GetValue(AvatarProperty);
            set => SetValue(AvatarProperty, value);
        }
        public bool HasFace
        {
            get => (bool)GetValue(HasFaceProperty);
            set => SetValue(HasFaceProperty, value);
        }
        public bool HasFinger
        {
            get => (bool)GetValue(HasFingerProperty);
            set => SetValue(HasFingerProperty, value);
        }
        public bool Add
        {
            get => (bool)GetValue(AddProperty);
            set => SetValue(AddProperty, value);
        }
        public bool Selected
        {
            get => (bool)GetValue(SelectedProperty);
            set => SetValue(SelectedProperty, value);
        }
        /// <summary>
        /// Unlike the other properties, this field is not readonly and has no changed callback. The
        /// command is only read when the card is tapped.
        /// </summary>
        public static BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(DialogAction), null, BindingMode.TwoWay, null, null);
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public UserCard()
        {
            InitializeComponent();
            // The touch effect attached here is the only source of Clicked, LongPress and command
            // execution.
            CardControl.Effects.Add(new TouchEffect());
            TouchEffect.SetLongPressCommand(CardControl, new Xamarin.Forms.Command(() =>
            {
                // The event carries the binding context only when it is a user DTO. Any other
                // context gives the event args null.
                LongPress?.Invoke(this, new UserSelectEventArgs(BindingContext as DTOs.UserDTO));
            }));
            TouchEffect.SetCommand(CardControl, new Xamarin.Forms.Command(() =>
            {
                TapGestureRecognizer_Tapped();
            }));
        }
        void TapGestureRecognizer_Tapped()
        {
            // Subscribers to Clicked are notified before the command runs. The same DTO, possibly
            // null, goes to both CanExecute and Execute.
            Clicked?.Invoke(this, new UserSelectEventArgs(BindingContext as DTOs.UserDTO));
            if (Command != null && Command.CanExecute(BindingContext as DTOs.UserDTO))
                Command.Execute(BindingContext as DTOs.UserDTO);
        }
    }
}
