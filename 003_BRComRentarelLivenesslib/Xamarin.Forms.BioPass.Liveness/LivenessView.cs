using System;
using BR.Com.Rentarel.Liveness_lib;
using StandIn.LivenessEngine;
using Xamarin.Forms;

namespace Liveness
{
    /// <summary>
    /// Face liveness check. The camera engine asks for the actions of ActionsConfig one at a time and reports
    /// its codes (LivenessConstants) to a LivenessHandler; they are raised here, on the main thread: OnState
    /// (STATUS_*), OnAction (ACTION_* asked), OnCommand (COMMAND_*).
    /// </summary>
    public class LivenessView : View
    {
        FaceEngine engine;
        Handler handler;

        public event EventHandler<int> OnState;
        public event EventHandler<int> OnAction;
        public event EventHandler<int> OnCommand;

        public void Start()
        {
            engine?.Stop();
            var config = ActionsConfig.getInstance();
            handler = new Handler(this);
            engine = new FaceEngine(handler.Handle);
            engine.Start(config.Actions(), config.NumberOfActions);
        }

        public void Stop()
        {
            engine?.Stop();
        }

        /// <summary>The engine's LivenessHandler: a managed peer that the engine calls through JNI.</summary>
        sealed class Handler : Java.Lang.Object, ILivenessHandler
        {
            readonly LivenessView view;

            public Handler(LivenessView view)
            {
                this.view = view;
            }

            public void OnStateChange(int p0)
            {
                Device.BeginInvokeOnMainThread(() => view.OnState?.Invoke(view, p0));
            }

            public void OnActionChange(int p0)
            {
                Device.BeginInvokeOnMainThread(() => view.OnAction?.Invoke(view, p0));
            }

            public void OnCommandChange(int p0)
            {
                Device.BeginInvokeOnMainThread(() => view.OnCommand?.Invoke(view, p0));
            }
        }
    }
}
