/*
 * Resolves a resource key written in XAML into its AppStrings text for AppStrings.Culture. An
 * unknown key gives null, and the text is fixed at the moment the markup is evaluated.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Resources
{
    /// <summary>
    /// {l:Translate Key}: the AppStrings text stored under Key.
    /// </summary>
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension<string>
    {
        public string Text { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider)
        {
            return AppStrings.ResourceManager.GetString(Text, AppStrings.Culture);
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
