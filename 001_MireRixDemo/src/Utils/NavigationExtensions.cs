/*
 * Helpers that swap the current page for a new one: ReplaceAsync pushes the new page, then
 * RemoveLastPage removes the page just below the top of App.GlobalNavigation's stack.
 */
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MireRix.Demo.Utils
{
    public static class NavigationExtensions
    {
        public static async Task ReplaceAsync(this INavigation navigation, Page page)
        {
            await navigation.PushAsync(page);
            RemoveLastPage(navigation);
        }

        public static void RemoveLastPage(this INavigation navigation)
        {
            // Index Count - 2 is the page under the top. With stack [A, B], page A is removed.
            // ElementAt throws if the stack holds fewer than two pages.
            var lastPage = App.GlobalNavigation.NavigationStack.ElementAt(App.GlobalNavigation.NavigationStack.Count - 2);

            if (lastPage != null)
            {
                navigation.RemovePage(lastPage);
            }
        }
    }
}
