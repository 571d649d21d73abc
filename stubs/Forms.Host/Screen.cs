// Stand-in for the phone's Forms platform: the screen and the touch input. It attaches the app as the
// renderers do (IsPlatformEnabled, layout, Start/Appearing/Disappearing on navigation, alerts from
// MessagingCenter), prints the page on top as text and performs what a user does: tap, long-press,
// type into an entry, hardware back, answer an alert or sheet, point the camera at a picture, wait.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Input;
using StandIn.Camera;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using ActionSheetArguments = Xamarin.Forms.Internals.ActionSheetArguments;
using AlertArguments = Xamarin.Forms.Internals.AlertArguments;
using NameScope = Xamarin.Forms.Internals.NameScope;
using PromptArguments = Xamarin.Forms.Internals.PromptArguments;

namespace MireRix.FormsHost
{
    public sealed class Screen
    {
        public const string Help = "commands: tap <name|text|#n> | long <name|text|#n> | type <entry|\"placeholder\"> <text> | back\n"
            + "          answer <yes|no|button|text> | camera <picture file> | wait <ms> | screen | help | quit";

        sealed class Node
        {
            public Element Element;
            public string Name, Text;
            public int Item;
            public bool Tappable;
            public List<Node> Children = new List<Node>();
        }

        static readonly object subscriber = new object();
        static readonly FieldInfo names = typeof(NameScope).GetField("_names", BindingFlags.NonPublic | BindingFlags.Instance);
        readonly List<object> dialogs = new List<object>();
        readonly List<Page> modals = new List<Page>();
        List<Node> shown = new List<Node>();

        public Screen(Xamarin.Forms.Application app, MainLoop loop)
        {
            App = app;
            Loop = loop;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName);
            // Alerts, sheets and prompts wait in this list until Answer sets their result; on
            // Android a native dialog is shown and the user's choice completes the page's task.
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (p, a) => dialogs.Add(a));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(subscriber, Page.ActionSheetSignalName, (p, a) => dialogs.Add(a));
            MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (p, a) => dialogs.Add(a));
            Enable(app);
            app.DescendantAdded += (s, e) => Enable(e.Element);
            app.ModalPushed += (s, e) =>
            {
                CurrentPage.SendDisappearing();
                modals.Add(e.Modal);
                Show(e.Modal);
            };
            app.ModalPopped += (s, e) =>
            {
                modals.Remove(e.Modal);
                e.Modal.SendDisappearing();
                CurrentPage.SendAppearing();
            };
            app.SendStart();
            Show(app.MainPage);
            Loop.RunFor(SettleMs);
        }

        public Xamarin.Forms.Application App { get; }

        public MainLoop Loop { get; }

        /// <summary>How long the loop runs after each command.</summary>
        public int SettleMs { get; set; } = 300;

        /// <summary>The page on top: the last modal page, else the NavigationPage's current page.</summary>
        public Page CurrentPage
        {
            get
            {
                var page = modals.LastOrDefault() ?? App.MainPage;
                return page is NavigationPage navigation ? navigation.CurrentPage : page;
            }
        }

        /// <summary>The pending alerts, action sheets and prompts, oldest first, as printed.</summary>
        public IReadOnlyList<string> Alerts => dialogs.Select(Describe).ToList();

        /// <summary>What a renderer does: mark the element and its children as shown on the platform.</summary>
        internal static void Enable(Element element)
        {
            foreach (var e in element.Descendants().Prepend(element))
            {
                if (e is VisualElement visual && !visual.IsPlatformEnabled)
                {
                    visual.IsPlatformEnabled = true;
                    if (visual is CarouselView carousel)
                    {
                        Items.Follow(carousel);
                    }
                }
            }
        }

        void Show(Page page)
        {
            Enable(page);
            page.Layout(new Rectangle(0, 0, HeadlessForms.Width, HeadlessForms.Height));
            if (page is NavigationPage navigation)
            {
                var current = navigation.CurrentPage;
                navigation.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(NavigationPage.CurrentPage) && navigation.CurrentPage != current)
                    {
                        current?.SendDisappearing();
                        current = navigation.CurrentPage;
                        current.SendAppearing();
                    }
                };
            }
            page.SendAppearing();
        }

        public string Render()
        {
            var root = Walk();
            var text = new StringBuilder();
            var page = CurrentPage;
            text.AppendLine($"== {page.GetType().Name}{(string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\"")} ==");
            foreach (var node in root.Children)
            {
                Format(node, 1, text);
            }
            foreach (var line in Alerts)
            {
                text.AppendLine(line);
            }
            return text.ToString();
        }

        static string Describe(object dialog) => dialog switch
        {
            AlertArguments a => $"! Alert \"{a.Title}\": {a.Message} " + Buttons(a.Accept, a.Cancel),
            ActionSheetArguments s => $"! Sheet \"{s.Title}\": " + Buttons(s.Buttons.Append(s.Destruction).Append(s.Cancel).ToArray()),
            PromptArguments p => $"! Prompt \"{p.Title}\": {p.Message} ({p.Placeholder}) " + Buttons(p.Accept, p.Cancel),
            _ => dialog.ToString(),
        };

        static string Buttons(params string[] buttons) => string.Join(" ", buttons.Where(b => b != null).Select(b => $"[{b}]"));

        Node Walk()
        {
            var scope = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
            var root = new Node();
            var items = 0;
            shown = new List<Node>();

            void Visit(Element e, Node parent, int item)
            {
                if (e is VisualElement visual && (!visual.IsVisible || visual.Opacity <= 0))
                {
                    return;
                }
                if (NameScope.GetNameScope(e) is NameScope nameScope)
                {
                    foreach (DictionaryEntry entry in (IDictionary)names.GetValue(nameScope))
                    {
                        scope[entry.Value] = (string)entry.Key;
                    }
                }
                var node = new Node { Element = e, Name = scope.TryGetValue(e, out var name) ? name : null, Text = TextOf(e), Item = item };
                node.Tappable = TapAction(e) != null || LongPressAction(e) != null;
                shown.Add(node);
                var holder = parent;
                if (node.Text != null || node.Tappable || item > 0)
                {
                    parent.Children.Add(node);
                    holder = node;
                }
                if (e is ItemsView itemsView)
                {
                    var views = Items.Realize(itemsView);
                    if (itemsView is CarouselView carousel)
                    {
                        views = views.Skip(carousel.Position).Take(1).ToList();
                    }
                    var structured = itemsView as StructuredItemsView;
                    var header = Items.Part(itemsView, structured?.Header, structured?.HeaderTemplate);
                    var empty = views.Count == 0 ? Items.Part(itemsView, itemsView.EmptyView, itemsView.EmptyViewTemplate) : null;
                    var footer = Items.Part(itemsView, structured?.Footer, structured?.FooterTemplate);
                    foreach (var part in new[] { header, empty }.Where(v => v != null))
                    {
                        Visit(part, holder, 0);
                    }
                    foreach (var (_, view) in views)
                    {
                        Visit(view, holder, ++items);
                    }
                    if (footer != null)
                    {
                        Visit(footer, holder, 0);
                    }
                }
                else if (node.Text == null)
                {
                    foreach (var child in ((IElementController)e).LogicalChildren)
                    {
                        Visit(child, holder, 0);
                    }
                }
                if (node.Tappable && node.Text == null && node.Children.Count == 0)
                {
                    // A picture that takes taps (a back arrow, a menu icon) is shown by its file name.
                    node.Text = e.Descendants().Prepend(e).OfType<Image>().Select(i => (i.Source as FileImageSource)?.File).FirstOrDefault(f => f != null);
                    if (node.Text == null && node.Name == null && item == 0)
                    {
                        node.Item = ++items;
                    }
                }
            }

            Visit(CurrentPage, root, 0);
            // Touchable elements that share their text (rating stars) get numbers too.
            foreach (var same in shown.Where(n => n.Tappable && n.Item == 0 && n.Text != null).GroupBy(n => n.Text).Where(g => g.Count() > 1))
            {
                foreach (var node in same)
                {
                    node.Item = ++items;
                }
            }
            return root;
        }

        static string TextOf(Element e)
        {
            var text = e switch
            {
                Label label => label.FormattedText?.ToString() ?? label.Text,
                Button button => button.Text,
                ImageButton image => (image.Source as FileImageSource)?.File ?? "image",
                Entry entry => $"\"{entry.Text}\" ({entry.Placeholder})",
                Editor editor => $"\"{editor.Text}\" ({editor.Placeholder})",
                CheckBox box => box.IsChecked ? "[x]" : "[ ]",
                Slider slider => $"<{slider.Value}>",
                _ => null,
            };
            return string.IsNullOrWhiteSpace(text) ? null : text.Trim();
        }

        static void Format(Node node, int depth, StringBuilder text)
        {
            var children = node.Children;
            var line = node.Text;
            if (line != null && node.Element is InputView)
            {
                line = node.Element.GetType().Name + " " + line;
            }
            if (line == null && children.Count > 0 && children.All(Plain))
            {
                line = string.Join(" | ", children.SelectMany(Texts));
                children = new List<Node>();
            }
            if (node.Tappable)
            {
                line = $"[{line ?? "tap"}]";
            }
            if (node.Item > 0)
            {
                line = $"#{node.Item} {line}";
            }
            if (node.Name != null && (node.Tappable || node.Element is InputView))
            {
                line += $" <{node.Name}>";
            }
            text.Append(' ', depth * 2).AppendLine(line);
            foreach (var child in children)
            {
                Format(child, depth + 1, text);
            }
        }

        static bool Plain(Node node) => !node.Tappable && node.Item == 0 && !(node.Element is InputView) && node.Children.All(Plain);

        static IEnumerable<string> Texts(Node node) => node.Children.SelectMany(Texts).Prepend(node.Text).Where(t => t != null);

        /// <summary>The action of a tap on e, or null where a tap does nothing.</summary>
        static Action TapAction(Element e)
        {
            switch (e)
            {
                case Button button:
                    return button.SendClicked;
                case ImageButton image:
                    return image.SendClicked;
                case CheckBox box:
                    return () => box.IsChecked = !box.IsChecked;
            }
            if (!(e is View view))
            {
                return null;
            }
            var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            if (taps.Count > 0)
            {
                // Every tap recognizer fires on one tap, whatever its NumberOfTapsRequired; on
                // Android a recognizer that needs two taps ignores a single one.
                return () => taps.ForEach(t => t.SendTapped(view));
            }
            var command = Command(TouchEffect.GetCommand(view), TouchEffect.GetCommandParameter(view));
            if (command != null)
            {
                return command;
            }
            if (view.Parent is SelectableItemsView list && list.SelectionMode != SelectionMode.None && Items.IsItem(list, view))
            {
                return () => Items.Select(list, view.BindingContext);
            }
            return null;
        }

        static Action Command(ICommand command, object parameter) =>
            command == null ? null : () =>
            {
                if (command.CanExecute(parameter))
                {
                    command.Execute(parameter);
                }
            };

        /// <summary>The elements shown on the screen with that x:Name or "#n" number, then that text, then containing it.</summary>
        List<Element> Find(string target)
        {
            Walk();
            target = target.Trim();
            var found = shown.Where(n => n.Name == target || (n.Item > 0 && "#" + n.Item == target))
                .Concat(shown.Where(n => string.Equals(n.Text, target, StringComparison.OrdinalIgnoreCase)))
                .Concat(shown.Where(n => n.Text != null && n.Text.IndexOf(target, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(n => n.Element).Distinct().ToList();
            return found.Count > 0 ? found : throw new InvalidOperationException($"'{target}' is not on the screen:\n{Render()}");
        }

        /// <summary>Runs action on the first element under target, or its nearest parent, that takes it.</summary>
        void Touch(string target, Func<Element, Action> actionOf, string what)
        {
            foreach (var found in Find(target))
            {
                for (var e = found; e != null && !(e is Page); e = e.Parent)
                {
                    var action = actionOf(e);
                    if (action == null)
                    {
                        continue;
                    }
                    for (var a = e; a != null; a = a.Parent)
                    {
                        if (a is VisualElement visual && (!visual.IsEnabled || (visual.InputTransparent && (a == e || !(a is Layout layout) || layout.CascadeInputTransparent))))
                        {
                            // A touch on a disabled or input-transparent element throws here,
                            // where on a phone it would simply do nothing.
                            throw new InvalidOperationException($"'{target}' does not take a {what} now (disabled or input-transparent)");
                        }
                    }
                    action();
                    Loop.RunFor(SettleMs);
                    return;
                }
            }
            throw new InvalidOperationException($"'{target}' does not take a {what}:\n{Render()}");
        }

        public void Tap(string target) => Touch(target, TapAction, "tap");

        static Action LongPressAction(Element e) => e is View view ? Command(TouchEffect.GetLongPressCommand(view), null) : null;

        public void LongPress(string target) => Touch(target, LongPressAction, "long press");

        /// <summary>Types text into the entry with that x:Name or placeholder (or the entry inside it).</summary>
        public void Type(string target, string text)
        {
            var input = Find(target).Select(e => e as InputView ?? e.Descendants().OfType<InputView>().FirstOrDefault()).FirstOrDefault(i => i != null)
                ?? throw new InvalidOperationException($"'{target}' is no entry");
            // Text is set directly, so the entry gets no focus and its Focused and Unfocused
            // events do not fire as they would when a user taps it and types.
            input.Text = text;
            Loop.RunFor(SettleMs);
        }

        /// <summary>The hardware back button; false when nothing took it (the phone would leave the app).</summary>
        public bool Back()
        {
            var handled = true;
            var modal = modals.LastOrDefault();
            if (modal == null)
            {
                handled = App.MainPage.SendBackButtonPressed();
            }
            else if (!modal.SendBackButtonPressed())
            {
                App.MainPage.Navigation.PopModalAsync();
            }
            Loop.RunFor(SettleMs);
            return handled;
        }

        /// <summary>Answers the oldest alert (yes/no or its button), sheet (a button) or prompt (the text, or no).</summary>
        public void Answer(string answer)
        {
            var dialog = dialogs.FirstOrDefault() ?? throw new InvalidOperationException("no alert is open");
            bool Is(string button, string word) => answer.Equals(word, StringComparison.OrdinalIgnoreCase)
                || (button != null && answer.Equals(button, StringComparison.OrdinalIgnoreCase));
            switch (dialog)
            {
                case AlertArguments a:
                    a.SetResult(a.Accept != null && Is(a.Accept, "yes"));
                    break;
                case ActionSheetArguments s:
                    s.SetResult(Is(s.Cancel, "no") ? s.Cancel
                        : s.Buttons.Append(s.Destruction).FirstOrDefault(b => b != null && b.Equals(answer, StringComparison.OrdinalIgnoreCase))
                        ?? throw new InvalidOperationException($"the sheet has no button '{answer}'"));
                    break;
                case PromptArguments p:
                    p.SetResult(Is(p.Cancel, "no") ? null : answer);
                    break;
            }
            dialogs.RemoveAt(0);
            Loop.RunFor(SettleMs);
        }

        public void Camera(string path)
        {
            StandInCamera.PointAt(string.IsNullOrWhiteSpace(path) ? null : Path.GetFullPath(path.Trim()));
            Loop.RunFor(SettleMs);
        }

        /// <summary>Performs one command line of the start program (see Help); false on quit.</summary>
        public bool Run(string line)
        {
            line = line.Trim();
            var space = line.IndexOf(' ');
            var command = space < 0 ? line : line.Substring(0, space);
            var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
            switch (command.ToLowerInvariant())
            {
                case "tap":
                    Tap(rest);
                    break;
                case "long":
                    LongPress(rest);
                    break;
                case "type":
                    var quoted = rest.StartsWith("\"");
                    var end = quoted ? rest.IndexOf('"', 1) : rest.IndexOf(' ');
                    if (end < 0)
                    {
                        end = rest.Length;
                    }
                    Type(rest.Substring(quoted ? 1 : 0, end - (quoted ? 1 : 0)), rest.Substring(Math.Min(rest.Length, end + 1)).Trim());
                    break;
                case "back":
                    if (!Back())
                    {
                        Console.WriteLine("(back on the first page: the phone would close the app)");
                    }
                    break;
                case "answer":
                    Answer(rest);
                    break;
                case "camera":
                    Camera(rest);
                    break;
                case "wait":
                    Loop.RunFor(int.Parse(rest));
                    break;
                case "quit":
                case "exit":
                    return false;
                case "":
                case "screen":
                    break;
                default:
                    Console.WriteLine(Help);
                    break;
            }
            return true;
        }
    }
}
