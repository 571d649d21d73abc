using System.Collections.Generic;

namespace MireRix.Demo.Utils.Liveness
{
    /// <summary>
    /// Maps liveness codes to prompts, status texts and action kinds. All codes come from
    /// global::Liveness.LivenessConstants.
    /// </summary>
    public static class LivenessHelper
    {
        /// <summary>
        /// Each predicate is true only for an exact match with one constant. Any other code,
        /// including an unknown one, gives false.
        /// </summary>
        public static bool CommandSuccessfullyPerformed(int c) => c == global::Liveness.LivenessConstants.COMMAND_OK;
        public static bool CommandNotPerformed(int c) => c == global::Liveness.LivenessConstants.COMMAND_WRONG_ACTION;
        public static bool LivenessSuccessed(int c) => c == global::Liveness.LivenessConstants.STATUS_SUCCESS;
        public static bool LivenessFailed(int c) => c == global::Liveness.LivenessConstants.STATUS_FAIL;
        public static bool TimeFinish(int c) => c == global::Liveness.LivenessConstants.COMMAND_TIMEOUT;

        /// <summary>
        /// Shared, mutable static maps. Indexing with an unlisted code throws KeyNotFoundException.
        /// If two listed constants share a value, the initializer throws ArgumentException and the
        /// whole class fails to load.
        /// </summary>
        public static Dictionary<int, string> Actions = new Dictionary<int, string>()
        {
            { global::Liveness.LivenessConstants.ACTION_EYES_CLOSED, "Procure não fechar os olhos" },
            { global::Liveness.LivenessConstants.ACTION_LEFT_EYE_CLOSED, "Procure não fechar o olho esquerdo" },
            { global::Liveness.LivenessConstants.ACTION_RIGHT_EYE_CLOSED, "Procure não fechar o olho direito" },
            { global::Liveness.LivenessConstants.ACTION_LOOK_UP, "Cabeça inclinada para cima" },
            { global::Liveness.LivenessConstants.ACTION_LOOK_DOWN, "Cabeça inclinada para baixo" },
            { global::Liveness.LivenessConstants.ACTION_LOOK_RIGHT, "Cabeça virada para direita" },
            { global::Liveness.LivenessConstants.ACTION_LOOK_LEFT, "Cabeça inclinada para esquerda" },
            { global::Liveness.LivenessConstants.ACTION_MOUTH_OPEN, "Feche a boca" },
            { global::Liveness.LivenessConstants.ACTION_IDLE, "Idle" }
        };

        /// <summary>
        /// Only these four status codes have a text.
        /// </summary>
        public static Dictionary<int, string> States = new Dictionary<int, string>()
        {
            { global::Liveness.LivenessConstants.STATUS_STOPPED, "Teste de vivacidade parado" },
            { global::Liveness.LivenessConstants.STATUS_PROCESSING, "Processando vivacidade" },
            { global::Liveness.LivenessConstants.STATUS_FAIL, "O teste de vivacidade falhou" },
            { global::Liveness.LivenessConstants.STATUS_SUCCESS, "Vivacidade verificada com sucesso" }
        };

        /// <summary>
        /// COMMAND_TIMEOUT and COMMAND_OK also have the predicates above. A code missing here has
        /// no LivenessActionEnum counterpart.
        /// </summary>
        public static Dictionary<int, LivenessActionEnum> Commands =
            new Dictionary<int, LivenessActionEnum>()
        {
            { global::Liveness.LivenessConstants.COMMAND_FACE_NOT_FOUND, LivenessActionEnum.FaceNotFound},
            { global::Liveness.LivenessConstants.COMMAND_TIMEOUT, LivenessActionEnum.TimeFinish},
            { global::Liveness.LivenessConstants.COMMAND_STILL, LivenessActionEnum.CenterFace},
            { global::Liveness.LivenessConstants.COMMAND_FACE_TOO_FAR, LivenessActionEnum.FaceTooFar},
            { global::Liveness.LivenessConstants.COMMAND_BLINK, LivenessActionEnum.Blink},
            { global::Liveness.LivenessConstants.COMMAND_CLOSE_EYES, LivenessActionEnum.CloseEyes},
            { global::Liveness.LivenessConstants.COMMAND_LEFT_EYE, LivenessActionEnum.CloseLeftEye},
            { global::Liveness.LivenessConstants.COMMAND_RIGHT_EYE, LivenessActionEnum.CloseRightEye},
            { global::Liveness.LivenessConstants.COMMAND_LOOK_UP, LivenessActionEnum.LookUp},
            { global::Liveness.LivenessConstants.COMMAND_LOOK_DOWN, LivenessActionEnum.LookDown},
            { global::Liveness.LivenessConstants.COMMAND_LOOK_RIGHT, LivenessActionEnum.LookRight},
            { global::Liveness.LivenessConstants.COMMAND_LOOK_LEFT, LivenessActionEnum.LookLeft},
            { global::Liveness.LivenessConstants.COMMAND_MOUTH_OPEN, LivenessActionEnum.OpenMonth},
            { global::Liveness.LivenessConstants.COMMAND_WRONG_ACTION, LivenessActionEnum.WrongAction},
            { global::Liveness.LivenessConstants.COMMAND_OK, LivenessActionEnum.ActionSuccess }
        };
    }
}
