/*
 * Turns integer codes defined in LivenessConstants into app-side values. Five predicates test a
 * code against single constants, Actions and States look up Portuguese display text, and Commands
 * looks up a LivenessActionEnum. The three maps are public, mutable static fields shared by every
 * caller, so changing them at runtime changes lookups everywhere. Reading one with the indexer
 * throws KeyNotFoundException for a code with no entry, so TryGetValue suits codes that may be
 * unmapped.
 */
using System.Collections.Generic;

namespace MireRix.Demo.Utils.Liveness
{
    /// <summary>
    /// Maps liveness codes to prompts, status texts and action kinds. All codes come from
    /// global::BR.Com.Rentarel.Liveness_lib.LivenessConstants (003).
    /// </summary>
    public static class LivenessHelper
    {
        /// <summary>
        /// Each predicate is a single equality test matching exactly one constant.
        /// LivenessSuccessed and LivenessFailed compare against status constants, and the other
        /// three compare against command constants; nothing checks which kind of code was passed
        /// in.
        /// </summary>
        public static bool CommandSuccessfullyPerformed(int c) => c == global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandOk;
        public static bool CommandNotPerformed(int c) => c == global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandWrongAction;
        public static bool LivenessSuccessed(int c) => c == global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.StatusSuccess;
        public static bool LivenessFailed(int c) => c == global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.StatusFail;
        public static bool TimeFinish(int c) => c == global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandTimeout;

        /// <summary>
        /// Keys are the Action constants and values are prompt texts; ActionIdle maps to the
        /// English word Idle rather than a Portuguese sentence. The collection initializer calls
        /// Add for each pair, so if two constants shared a value, type initialization would throw
        /// and every member of the class would become unusable.
        /// </summary>
        public static Dictionary<int, string> Actions = new Dictionary<int, string>()
        {
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionEyesClosed, "Procure não fechar os olhos" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionLeftEyeClosed, "Procure não fechar o olho esquerdo" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionRightEyeClosed, "Procure não fechar o olho direito" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionLookUp, "Cabeça inclinada para cima" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionLookDown, "Cabeça inclinada para baixo" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionLookRight, "Cabeça virada para direita" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionLookLeft, "Cabeça inclinada para esquerda" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionMouthOpen, "Feche a boca" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.ActionIdle, "Idle" }
        };

        /// <summary>
        /// Holds display text for the four Status constants. The StatusSuccess and StatusFail keys
        /// are the same codes LivenessSuccessed and LivenessFailed test, so a code passing either
        /// predicate always has an entry here.
        /// </summary>
        public static Dictionary<int, string> States = new Dictionary<int, string>()
        {
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.StatusStopped, "Teste de vivacidade parado" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.StatusProcessing, "Processando vivacidade" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.StatusFail, "O teste de vivacidade falhou" },
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.StatusSuccess, "Vivacidade verificada com sucesso" }
        };

        /// <summary>
        /// CommandTimeout and CommandOk also have the predicates above. A code missing here has
        /// no LivenessActionEnum counterpart.
        /// </summary>
        public static Dictionary<int, LivenessActionEnum> Commands =
            new Dictionary<int, LivenessActionEnum>()
        {
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandFaceNotFound, LivenessActionEnum.FaceNotFound},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandTimeout, LivenessActionEnum.TimeFinish},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandStill, LivenessActionEnum.CenterFace},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandFaceTooFar, LivenessActionEnum.FaceTooFar},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandBlink, LivenessActionEnum.Blink},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandCloseEyes, LivenessActionEnum.CloseEyes},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandLeftEye, LivenessActionEnum.CloseLeftEye},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandRightEye, LivenessActionEnum.CloseRightEye},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandLookUp, LivenessActionEnum.LookUp},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandLookDown, LivenessActionEnum.LookDown},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandLookRight, LivenessActionEnum.LookRight},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandLookLeft, LivenessActionEnum.LookLeft},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandMouthOpen, LivenessActionEnum.OpenMonth},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandWrongAction, LivenessActionEnum.WrongAction},
            { global::BR.Com.Rentarel.Liveness_lib.LivenessConstants.CommandOk, LivenessActionEnum.ActionSuccess }
        };
    }
}
