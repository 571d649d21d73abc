/*
 * Maps each liveness frame state to the prompt shown over the camera through a static lookup
 * table. Entries hold functions rather than strings, so the AppStrings texts are read at each
 * conversion instead of once. The remaining states use fixed Portuguese texts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MireRix.Demo.Resources;
using MireRix.Demo.Utils.Liveness;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// The prompt shown over the camera for the liveness engine's current command.
    /// </summary>
    public class LivenessActionConverter : OneWayConverter
    {
        /// <summary>
        /// All sixteen LivenessActionEnum values have an entry. A value added to the enum without a
        /// matching entry here makes Convert throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<LivenessActionEnum, Func<string>> Texts = new Dictionary<LivenessActionEnum, Func<string>>
        {
            { LivenessActionEnum.Loading, () => "Preparando a câmera" },
            { LivenessActionEnum.FaceNotFound, () => "Rosto não encontrado" },
            { LivenessActionEnum.TimeFinish, () => "Tempo esgotado" },
            { LivenessActionEnum.CenterFace, () => "Centralize o rosto" },
            { LivenessActionEnum.FaceTooFar, () => "Aproxime o rosto" },
            { LivenessActionEnum.Blink, () => "Pisque os olhos" },
            { LivenessActionEnum.CloseEyes, () => AppStrings.LivenessActionTwoEyes },
            { LivenessActionEnum.CloseLeftEye, () => AppStrings.LivenessActionLeftEye },
            { LivenessActionEnum.CloseRightEye, () => AppStrings.LivenessActionRightEye },
            { LivenessActionEnum.LookUp, () => AppStrings.LivenessActionLookUp },
            { LivenessActionEnum.LookDown, () => AppStrings.LivenessActionLookDown },
            { LivenessActionEnum.LookRight, () => AppStrings.LivenessActionLookRight },
            { LivenessActionEnum.LookLeft, () => AppStrings.LivenessActionLookLeft },
            { LivenessActionEnum.OpenMonth, () => AppStrings.LivenessActionOpenMounth },
            { LivenessActionEnum.WrongAction, () => "Movimento incorreto" },
            { LivenessActionEnum.ActionSuccess, () => "Movimento capturado" }
        };

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value of any other type, null included, gives null, so the bound label shows
            // nothing.
            return value is LivenessActionEnum action ? Texts[action]() : null;
        }
    }
}
