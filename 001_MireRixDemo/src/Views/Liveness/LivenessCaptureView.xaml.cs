using MireRix.Demo.Components;
using MireRix.Demo.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MireRix.Demo.Views.Liveness
{
    /// <summary>
    /// Tela de captura de movimentos do teste de vivacidade.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LivenessCaptureView : ContentPage
    {
        /// <summary>
        /// Tempo de espera pela realização da ação atual em segundos.
        /// </summary>
        private int _timeout = 30;

        /// <summary>
        /// Indica se a captura foi finalizada.
        /// </summary>
        private bool _finished;

        /// <summary>
        /// Inicializa uma nova instância do tipo <see cref="LivenessCaptureView" />.
        /// </summary>
        /// <param name="vm">Referência de <see cref="LivenessViewModel" /> para ser utilizada como model dessa view.</param>
        public LivenessCaptureView(LivenessViewModel vm)
        {
            InitializeComponent();

            BindingContext = vm;
        }

        /// <summary>
        /// Evento invocado quando a view é carregada.
        /// </summary>
        protected async override void OnAppearing()
        {
            base.OnAppearing();
            Countdown.Start();

            // The frame starts one second after the countdown begins.
            await Task.Delay(1000);

            liveness.Start();
        }

        /// <summary>
        /// Inicia um timeout para limitar o tempo da execução da ação atual.
        /// </summary>
        async private void StartTimeout()
        {
            while (!_finished && _timeout > 0)
            {
                TimeoutControl.Text = $"Tempo restante: {_timeout}s";

                await Task.Delay(1000);

                _timeout--;

                // When the count reaches zero the frame is stopped, which is expected to end the
                // action through liveness_OnFinish as a failure.
                if (_timeout == 0)
                    liveness.Stop();
            }
        }

        /// <summary>
        /// Evento invocado ao ser executado os passos de desligamento da view.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // This also stops the timeout loop when the page is left.
            _finished = true;
        }

        /// <summary>
        /// Evento invocado quando a captura for finalizada, podendo ser em casos de timeout ou na realização da ação.
        /// </summary>
        async private void liveness_OnFinish(object sender, LivenessEventArgs e)
        {
            // Set first so the timeout loop exits on its next tick and cannot call Stop after the
            // action has ended.
            _finished = true;

            var model = BindingContext as LivenessViewModel;
            // The outcome is stored on the current action before LivenessConfirmed is read on the
            // next line.
            model.CurrentAction.Status = e.Success;

            ResultControl.Text = model.LivenessConfirmed ? "Resultado: vivacidade confirmada" : "Resultado: vivacidade não confirmada";

            // The summary dialog opens only when every expected action has been performed and none
            // remains current. Otherwise the success or error panel for this single action is
            // shown.
            if (model.PerformedActions.Count == model.NumberOfActions && model.CurrentAction == null)
            {
                await Container.TranslateTo(0, Height, 300, Easing.SinOut);

                ResultDialog.IsOpened = true;
            }
            else
            {
                await CurrentAction.FadeTo(0, 250);
                CurrentAction.IsVisible = false;

                // The sheet slides down to leave its top 200 units visible, enough for the
                // 150-unit result panel.
                await Container.TranslateTo(0, Height - 200, 300, Easing.SinOut);

                VisualElement mainContainer = e.Success ? SuccessContainer : ErrorContainer;
                mainContainer.IsVisible = true;

                await mainContainer.FadeTo(1, 250);
            }
        }

        /// <summary>
        /// Evento invocado ao pressionar o botão de voltar nativo do smartphone.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            (BindingContext as LivenessViewModel).ResetCapture();

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Evento invocado quando a contagem regressiva de início da captura for finalizada.
        /// </summary>
        async private void Countdown_Finish(object sender, EventArgs e)
        {
            // Only the top corners are rounded because the container now sits as a bottom sheet.
            Container.CornerRadius = new CornerRadius(20, 20, 0, 0);

            // This leaves a 160-unit strip at the bottom, matching the HeightRequest of the action
            // prompt.
            await Container.TranslateTo(0, Height - 160, 500, Easing.SinOut);
            await CurrentAction.FadeTo(1, 250);

            // The timer starts only after the prompt is fully visible.
            StartTimeout();
        }
    }
}
