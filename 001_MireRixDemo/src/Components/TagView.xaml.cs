/*
 * Renders a bindable collection of TagDTO items as tappable chips inside TagViewContainer,
 * rebuilding every chip whenever Tags is assigned a collection. Each chip binds its text and
 * background colors to its tag's Selected flag: white text on PrimaryColor when selected, grey
 * text on PrimaryColorLight otherwise. Tapping a chip flips Selected and then runs TappedCommand
 * with a null parameter, so a bound command sees the updated selection.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using MireRix.Demo.DTOs;
using MireRix.Demo.Modules.Internal.Experience;
using MireRix.Demo.Themes;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Markup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Xamarin.CommunityToolkit.Markup.GridRowsColumns;

namespace MireRix.Demo.Components 
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TagView : ContentView 
    {
        public static BindableProperty TagsProperty = BindableProperty.Create(nameof(Tags), typeof(ObservableCollection<TagDTO>), typeof(TagView), null, BindingMode.TwoWay, null,
        (bindable, oldValue, newValue) => {
            // Chips are rebuilt only when the new value is a collection; assigning null leaves the
            // existing chips in place.
            if(newValue is ObservableCollection<TagDTO>) (bindable as TagView).RenderTags();
        });

        public ObservableCollection<TagDTO> Tags {
            get => (ObservableCollection<TagDTO>) GetValue(TagsProperty);
            set => SetValue(TagsProperty, value);
        }
        
        public static BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(DialogAction), null, BindingMode.TwoWay);

        public ICommand TappedCommand
        {
            get => (ICommand)GetValue(TappedCommandProperty);
            set => SetValue(TappedCommandProperty, value);
        } 

        public TagView()
        {
            InitializeComponent ();
        }

        private void RenderTags()
        {
            // Clearing first makes a reassignment of Tags replace the chips instead of appending
            // to them.
            TagViewContainer.Children.Clear();

            foreach(var tag in Tags)
            {
                // Setting BindingContext to the tag makes both Selected bindings below resolve
                // against this tag rather than the view's own context.
                TagViewContainer.Children.Add(new StackLayout { 
                    Padding = new Thickness(0, 0, 10, 10),
                    BindingContext = tag,
                    Children = {
                        new Frame {
                           Padding = new Thickness(8,6), 
                           CornerRadius = 6,
                           HasShadow = false,
                           Content = new Label { 
                               Text = tag.Label, 
                               FontFamily = "pn-semibold",
                               FontSize = 15 
                           }.Bind(
                               property: Label.TextColorProperty, 
                               path: nameof(TagDTO.Selected), 
                               convert: (bool selected) => selected ? Color.White : Color.FromHex("#A4A2A0")
                           )
                        }.Bind(
                            property: VisualElement.BackgroundColorProperty,
                            path: nameof(TagDTO.Selected),
                            convert: (bool selected) => selected ? (Color) Application.Current.Resources["PrimaryColor"] : (Color) Application.Current.Resources["PrimaryColorLight"]
                        )
                    }
                }.TapGesture(tap => tap.Tapped += (sender, e) => {
                    // The flag is toggled before the command runs, so any handler reading the tags
                    // already sees the new state.
                    tag.Selected = !tag.Selected; 
                    if(TappedCommand != null && TappedCommand.CanExecute(null)) TappedCommand.Execute(null);
                }));
            }
        }
    }
}
