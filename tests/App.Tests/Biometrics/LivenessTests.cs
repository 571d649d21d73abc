/*
 * Runs a two-action liveness test in which the first action is done right and the second wrong. It
 * checks that the screen ends on the unconfirmed result and that the view model records the
 * statuses true then false, in that order.
 */
using System.Linq;
using App.Tests.Support;
using MireRix.Demo.ViewModels;
using MireRix.Demo.Views;
using Xamarin.Forms;
using Xunit;

namespace App.Tests.Biometrics
{
    public class LivenessTests
    {
        [Fact]
        public void RightThenWrongActionEndsUnconfirmed()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, "client1");
            // The first commit's menu has no Liveness entry, so its section is shown on a page of its own.
            MireRix.Demo.App.GlobalNavigation.PushAsync(new ContentPage { Content = new LivenessMainView() });
            app.RunUntil(() => app.Screen.Contains("[olhar para esquerda]"));
            app.Tap("olhar para esquerda");
            // The slider is set to 2 directly, and the test then runs exactly two captures before
            // the result appears.
            app.Find<Slider>().Value = 2;

            // x 0.2 puts the face in the left part of the 200-pixel picture, centred at 40 instead
            // of 100, as the answer to the first action.
            app.Camera(Pictures.Face(x: 0.2f));
            app.Tap("Começar teste");
            app.RunUntil(() => app.Screen.Contains("[Iniciar]"));
            app.Tap("Iniciar");
            app.RunUntil(() => app.Screen.Contains("Movimento capturado"));

            // The face is back at the centre with its mouth open, which the final assertion
            // expects to be recorded as not performed.
            app.Camera(Pictures.Face(mouthOpen: true));
            app.Tap("Próximo");
            app.RunUntil(() => app.Screen.Contains("[Iniciar]"));
            app.Tap("Iniciar");
            app.RunUntil(() => app.Screen.Contains("Resultado: vivacidade não confirmada"));

            // The statuses are read from the page's binding context, in the order the actions ran.
            var model = (LivenessViewModel)app.CurrentPage.BindingContext;
            Assert.Equal(new bool?[] { true, false }, model.PerformedActions.Select(a => a.Status));
        }
    }
}
