using MireRix.Demo.Enums;
using MireRix.Demo.Utils;

namespace MireRix.Demo.DTOs
{
    /// <summary>
    /// One requested liveness action; Status stays null until the action is judged.
    /// </summary>
    public class LivenessActionDTO : ObservableObject
    {
        private LivenessCaptureEnum action;
        public LivenessCaptureEnum Action { get => action; set => SetProperty(ref action, value); }

        private bool? status;
        public bool? Status { get => status; set => SetProperty(ref status, value); }
    }
}
