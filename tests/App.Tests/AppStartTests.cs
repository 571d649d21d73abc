/*
 * Checks where the app opens and how its menu switches sections. With no stored API key it opens
 * on WelcomeView. With a key and client id stored first, it opens on MainView holding a
 * MultibiometricsView. Choosing Quality from the menu puts a QualityMainView in the page in place
 * of the Multibiometrics section.
 */
using App.Tests.Support;
using MireRix.Demo;
using MireRix.Demo.Views;
using Xunit;

namespace App.Tests
{
    public class AppStartTests
    {
        [Fact]
        public void StartsOnWelcomeWithoutAStoredKey()
        {
            using var app = AppDriver.Start();
            Assert.IsType<WelcomeView>(app.CurrentPage);
        }

        [Fact]
        public void StartsOnMultibiometricsWithAStoredKey()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, "client1");
            Assert.IsType<MainView>(app.CurrentPage);
            Assert.NotNull(app.Find<MultibiometricsView>());
        }

        [Fact]
        public void MenuOpensQuality()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, "client1");
            app.Tap("icon_menu");
            // Waits until the rendered screen lists [Quality], so the menu is open before Quality
            // is tapped.
            app.RunUntil(() => app.Screen.Contains("[Quality]"));
            app.Tap("Quality");
            app.RunUntil(() => app.Find<QualityMainView>() != null && app.Find<MultibiometricsView>() == null);
        }
    }
}
