// Stand-in for the phone's Forms platform: what the CollectionView/CarouselView renderers do. It makes
// one view per item from the ItemTemplate (the item is its BindingContext), keeps them while the item
// stays in ItemsSource, puts them in the Selected/Normal visual state, makes the header, footer and
// empty views, and keeps a CarouselView's Position and CurrentItem in step, as the phone does when the
// carousel moves.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MireRix.FormsHost
{
    static class Items
    {
        static readonly ConditionalWeakTable<ItemsView, List<(object Item, View View)>> realized =
            new ConditionalWeakTable<ItemsView, List<(object Item, View View)>>();
        static readonly ConditionalWeakTable<object, View> parts = new ConditionalWeakTable<object, View>();

        static List<object> Source(ItemsView view) => view.ItemsSource?.Cast<object>().ToList() ?? new List<object>();

        /// <summary>The item views of view, made or kept from the last call.</summary>
        public static List<(object Item, View View)> Realize(ItemsView view)
        {
            var old = realized.TryGetValue(view, out var list) ? list : new List<(object Item, View View)>();
            var now = new List<(object Item, View View)>();
            foreach (var item in Source(view))
            {
                var i = old.FindIndex(r => Equals(r.Item, item));
                if (i >= 0)
                {
                    now.Add(old[i]);
                    old.RemoveAt(i);
                    continue;
                }
                var content = view.ItemTemplate == null ? new Label { Text = item?.ToString() }
                    : (View)view.ItemTemplate.CreateContent(item, view);
                content.BindingContext = item;
                content.Parent = view;
                Screen.Enable(content);
                now.Add((item, content));
            }
            foreach (var gone in old)
            {
                gone.View.Parent = null;
            }
            realized.AddOrUpdate(view, now);
            if (view is SelectableItemsView selectable)
            {
                foreach (var (item, itemView) in now)
                {
                    var selected = selectable.SelectionMode == SelectionMode.Multiple
                        ? selectable.SelectedItems.Contains(item) : Equals(selectable.SelectedItem, item);
                    VisualStateManager.GoToState(itemView, selected ? "Selected" : "Normal");
                }
            }
            return now;
        }

        /// <summary>The view of a header, footer or empty view: the view itself, or one made from its template.</summary>
        public static View Part(ItemsView owner, object content, DataTemplate template)
        {
            if (content == null)
            {
                return null;
            }
            if (!parts.TryGetValue(content, out var view))
            {
                view = content as View ?? (View)template?.CreateContent(content, owner) ?? new Label { Text = content.ToString() };
                if (view != content)
                {
                    view.BindingContext = content;
                }
                view.Parent ??= owner;
                Screen.Enable(view);
                parts.Add(content, view);
            }
            if (view == content)
            {
                BindableObject.SetInheritedBindingContext(view, owner.BindingContext);
            }
            return view;
        }

        public static bool IsItem(ItemsView view, View itemView) => realized.TryGetValue(view, out var list) && list.Exists(r => r.View == itemView);

        /// <summary>The item that a tap on an item view chooses, as the phone's list does.</summary>
        public static void Select(SelectableItemsView view, object item)
        {
            if (view.SelectionMode == SelectionMode.Multiple)
            {
                if (!view.SelectedItems.Remove(item))
                {
                    view.SelectedItems.Add(item);
                }
            }
            else
            {
                view.SelectedItem = item;
            }
        }

        public static void Follow(CarouselView carousel)
        {
            carousel.PositionChanged += (s, e) => ShowPosition(carousel);
            carousel.CurrentItemChanged += (s, e) =>
            {
                var i = Source(carousel).IndexOf(e.CurrentItem);
                if (i >= 0 && i != carousel.Position)
                {
                    carousel.Position = i;
                }
            };
            carousel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == ItemsView.ItemsSourceProperty.PropertyName)
                {
                    ShowPosition(carousel);
                }
            };
            ShowPosition(carousel);
        }

        static void ShowPosition(CarouselView carousel)
        {
            var source = Source(carousel);
            if (carousel.Position >= 0 && carousel.Position < source.Count && !Equals(carousel.CurrentItem, source[carousel.Position]))
            {
                carousel.CurrentItem = source[carousel.Position];
            }
        }
    }
}
