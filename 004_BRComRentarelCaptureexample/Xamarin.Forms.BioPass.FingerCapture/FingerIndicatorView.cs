/*
 * Overlays the detected fingers. Any change of ItemsSource, FingerColor or FingerTransparency runs
 * Redraw. Redraw removes every child and adds one BoxView per rectangle, placed at that rectangle
 * in the AbsoluteLayout. A null ItemsSource leaves the layout empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Forms.BioPass.FingerCapture
{
    /// <summary>
    /// Marks the detected fingers: one rounded box of FingerColor per rectangle of ItemsSource, as see-through
    /// as FingerTransparency says (0 opaque, 1 invisible).
    /// </summary>
    public class FingerIndicatorView : AbsoluteLayout
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable<Rectangle>), typeof(FingerIndicatorView), null, propertyChanged: Redraw);

        public static readonly BindableProperty FingerColorProperty =
            BindableProperty.Create(nameof(FingerColor), typeof(Color), typeof(FingerIndicatorView), Color.White, propertyChanged: Redraw);

        public static readonly BindableProperty FingerTransparencyProperty =
            BindableProperty.Create(nameof(FingerTransparency), typeof(double), typeof(FingerIndicatorView), 0.0, propertyChanged: Redraw);

        public IEnumerable<Rectangle> ItemsSource
        {
            get => (IEnumerable<Rectangle>)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public Color FingerColor
        {
            get => (Color)GetValue(FingerColorProperty);
            set => SetValue(FingerColorProperty, value);
        }

        public double FingerTransparency
        {
            get => (double)GetValue(FingerTransparencyProperty);
            set => SetValue(FingerTransparencyProperty, value);
        }

        static void Redraw(BindableObject bindable, object oldValue, object newValue)
        {
            var me = (FingerIndicatorView)bindable;
            me.Children.Clear();
            // The sequence is enumerated again on every redraw, so a deferred query also runs
            // again when only the colour or transparency changes.
            foreach (var finger in me.ItemsSource ?? Enumerable.Empty<Rectangle>())
            {
                // The corner radius is half the shorter side, so a 40 by 100 rectangle gets 20 and
                // a square becomes a circle. A transparency of 0.25 gives an opacity of 0.75.
                var box = new BoxView
                {
                    Color = me.FingerColor,
                    Opacity = 1 - me.FingerTransparency,
                    CornerRadius = Math.Min(finger.Width, finger.Height) / 2
                };
                // The rectangle is used as the box's layout bounds without scaling, so position
                // and size come straight from its coordinates.
                me.Children.Add(box, finger);
            }
        }
    }
}
