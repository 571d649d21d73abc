/*
 * Presents a card-shaped view whose number, owner name and expiration date are bindable string
 * properties, each mirrored into a label with a placeholder shown when the value is blank.
 * Changing the number also picks a brand image by testing the digits against a list of regular
 * expressions. Tapping a field area sets SelectedField, which pushes the choice out to the bound
 * source and moves the highlighted border from the previous frame to the new one. Height follows
 * width so the card keeps a fixed aspect ratio.
 */
using MireRix.Demo.Enums;
using MireRix.Demo.Resources;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Components
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class CreditCard : ContentView
   {
      public CreditCard()
      {
         InitializeComponent();

         // Bindings inside CardControl resolve against this control's own properties, not the
         // inherited context.
         CardControl.BindingContext = this;
      }

      private void ContentView_SizeChanged(object sender, EventArgs e)
      {
         // Keeps a 16:9.5 ratio. For example, a width of 320 gives a height of 320 / 16 * 9.5 =
         // 190.
         HeightRequest = Width / 16 * 9.5;
      }

      public static BindableProperty CardNumberProperty = BindableProperty.Create("CardNumber", typeof(string), typeof(CreditCard), "", BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
      {
         var cardControl = bindable as CreditCard;

         var number = (string)newValue;

         // The brand image is only changed when a pattern matches. A blank or unrecognised number
         // leaves the previous image in place.
         if (!string.IsNullOrWhiteSpace(number))
         {
            var flag = cardControl.GetFlag(number);

            if (!string.IsNullOrWhiteSpace(flag))
            {
               cardControl.Bandeira.Source = ImageSource.FromFile($"creditcard_{flag}");
            }
         }

         var label = cardControl.CardNumberControl;

         // A blank number shows the mask dimmed to 0.4 opacity. Any other value shows the text at
         // full opacity. The 250 ms fade is not awaited.
         label.Text = string.IsNullOrWhiteSpace(number) ? "XXXX XXXX XXXX XXXX" : number;
         label.FadeTo(string.IsNullOrWhiteSpace(number) ? 0.4 : 1, 250);
      });
      public string CardNumber
      {
         get => (string)GetValue(CardNumberProperty);
         set => SetValue(CardNumberProperty, value);
      }

      public static BindableProperty OwnerNameProperty = BindableProperty.Create("OwnerName", typeof(string), typeof(CreditCard), "", BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
      {
         var cardControl = bindable as CreditCard;

         var name = (string)newValue;

         // A blank name falls back to the localized placeholder string.
         cardControl.OwnerNameControl.Text = string.IsNullOrWhiteSpace(name) ? AppStrings.CreditCardNamePlaceholder : name;
      });
      public string OwnerName
      {
         get => (string)GetValue(OwnerNameProperty);
         set => SetValue(OwnerNameProperty, value);
      }

      public static BindableProperty ExpirationDateProperty = BindableProperty.Create("ExpirationDate", typeof(string), typeof(CreditCard), "", BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
      {
         var cardControl = bindable as CreditCard;

         var date = (string)newValue;

         // A blank date shows the "MM/AA" mask.
         cardControl.ExpirationDateControl.Text = string.IsNullOrWhiteSpace(date) ? "MM/AA" : date;
      });
      public string ExpirationDate
      {
         get => (string)GetValue(ExpirationDateProperty);
         set => SetValue(ExpirationDateProperty, value);
      }

      /// <summary>
      /// OneWayToSource sends taps to the bound source and never reads from it. The async lambda is
      /// void-returning, so SetValue returns at the first await and the animations finish
      /// afterwards.
      /// </summary>
      public static BindableProperty SelectedFieldProperty = BindableProperty.Create("SelectedField", typeof(CreditCardFieldEnum), typeof(CreditCard), CreditCardFieldEnum.CardNumber, BindingMode.OneWayToSource, null, async (bindable, oldValue, newValue) =>
      {
         var currentValue = (CreditCardFieldEnum)newValue;
         var previousValue = (CreditCardFieldEnum)oldValue;

         var el = (CreditCard)bindable;

         // The old frame's border fades to transparent first. Only when that finishes does the new
         // frame fade to PrimaryColor, so the two highlights never animate at once.
         switch (previousValue)
         {
            case CreditCardFieldEnum.CardNumber:
               // The callback receives each color in the transition and applies it to the frame
               // border.
               await el.CardNumberFrame.ColorTo((Color)Application.Current.Resources["PrimaryColor"], Color.Transparent, c =>
               {
                  el.CardNumberFrame.BorderColor = c;
               });
               break;

            case CreditCardFieldEnum.OwnerName:
               await el.OwnerNameFrame.ColorTo((Color)Application.Current.Resources["PrimaryColor"], Color.Transparent, c =>
               {
                  el.OwnerNameFrame.BorderColor = c;
               });
               break;

            case CreditCardFieldEnum.ExpirationDate:
               await el.ExpirationDateFrame.ColorTo((Color)Application.Current.Resources["PrimaryColor"], Color.Transparent, c =>
               {
                  el.ExpirationDateFrame.BorderColor = c;
               });
               break;

            default:
               break;
         }

         switch (currentValue)
         {
            case CreditCardFieldEnum.CardNumber:
               await el.CardNumberFrame.ColorTo(Color.Transparent, (Color)Application.Current.Resources["PrimaryColor"], c =>
               {
                  el.CardNumberFrame.BorderColor = c;
               });
               break;

            case CreditCardFieldEnum.OwnerName:
               await el.OwnerNameFrame.ColorTo(Color.Transparent, (Color)Application.Current.Resources["PrimaryColor"], c =>
               {
                  el.OwnerNameFrame.BorderColor = c;
               });
               break;

            case CreditCardFieldEnum.ExpirationDate:
               await el.ExpirationDateFrame.ColorTo(Color.Transparent, (Color)Application.Current.Resources["PrimaryColor"], c =>
               {
                  el.ExpirationDateFrame.BorderColor = c;
               });
               break;

            default:
               break;
         }
      });
      public CreditCardFieldEnum SelectedField
      {
         get => (CreditCardFieldEnum)GetValue(SelectedFieldProperty);
         set => SetValue(SelectedFieldProperty, value);
      }

      private void Expiration_Tapped(object sender, EventArgs e)
      {
         // Tap handlers only set SelectedField. The property's change callback does the visual
         // work.
         SelectedField = CreditCardFieldEnum.ExpirationDate;
      }

      private void Owner_Tapped(object sender, EventArgs e)
      {
         SelectedField = CreditCardFieldEnum.OwnerName;
      }

      private void CardNumber_Tapped(object sender, EventArgs e)
      {
         SelectedField = CreditCardFieldEnum.CardNumber;
      }

      private string GetFlag(string cardNumber)
      {
         // Spaces are stripped, so a formatted "4111 1111 1111 1111" is tested as 16 contiguous
         // digits.
         var number = cardNumber.Replace(" ", "");

         var flags = new List<Tuple<string, string>>();

         // The patterns have no end anchor, so they test a prefix and a minimum digit count.
         // Longer input still matches.
         // Elo comes first: some of its prefixes start with 4 and would be taken for Visa.
         flags.Add(new Tuple<string, string>("Elo", @"^((((636368)|(438935)|(504175)|(451416)|(636297)|(506699)|(636369)|(627780))\d{0,10})|((5067)|(4576)|(4011))\d{0,12})"));
         // Needs a leading 4 plus 15 more digits, because the trailing group of three is not
         // optional.
         flags.Add(new Tuple<string, string>("Visa", "^4[0-9]{12}(?:[0-9]{3})"));
         // Needs 51 to 55 followed by 14 digits, which is at least 16 in all.
         flags.Add(new Tuple<string, string>("Mastercard", "^5[1-5][0-9]{14}"));
         flags.Add(new Tuple<string, string>("Hipercard", @"^(606282\d{10}(\d{3})?)|(3841\d{15})"));

         // The first match in list order wins. For example, "5067 12" becomes "506712", which
         // matches Elo's 5067 prefix, so the image is "creditcard_Elo".
         foreach (var flag in flags)
         {
            if (Regex.Match(number, flag.Item2).Success)
            {
               return flag.Item1;
            }
         }

         // An empty result tells the caller to leave the image unchanged.
         return "";
      }
   }
}
