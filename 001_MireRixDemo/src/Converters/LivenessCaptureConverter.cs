/*
 * Turns a requested liveness action into its instruction text by looking it up in a static table
 * of AppStrings accessors. The accessors run at each call rather than once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MireRix.Demo.Enums;
using MireRix.Demo.Resources;

namespace MireRix.Demo.Converters
{
    /// <summary>
    /// The instruction for a requested liveness action.
    /// </summary>
    public class LivenessCaptureConverter : OneWayConverter
    {
        /// <summary>
        /// All eight LivenessCaptureEnum values have an entry, and each shares the AppStrings text
        /// used for the matching LivenessActionEnum prompt.
        /// </summary>
        private static readonly Dictionary<LivenessCaptureEnum, Func<string>> Texts = new Dictionary<LivenessCaptureEnum, Func<string>>
        {
            { LivenessCaptureEnum.BothEyes, () => AppStrings.LivenessActionTwoEyes },
            { LivenessCaptureEnum.LeftEye, () => AppStrings.LivenessActionLeftEye },
            { LivenessCaptureEnum.RightEye, () => AppStrings.LivenessActionRightEye },
            { LivenessCaptureEnum.LookDown, () => AppStrings.LivenessActionLookDown },
            { LivenessCaptureEnum.LookLeft, () => AppStrings.LivenessActionLookLeft },
            { LivenessCaptureEnum.LookRight, () => AppStrings.LivenessActionLookRight },
            { LivenessCaptureEnum.LookUp, () => AppStrings.LivenessActionLookUp },
            { LivenessCaptureEnum.MounthOpen, () => AppStrings.LivenessActionOpenMounth }
        };

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything but a LivenessCaptureEnum, null included, yields null.
            return value is LivenessCaptureEnum action ? Texts[action]() : null;
        }
    }
}
