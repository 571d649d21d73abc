/*
 * Posts a face image to the ICAO quality endpoint and reads the reply into nested classes.
 * IcaoResponse holds the ICAO report, and the report's Requirements has one IcaoField per checked
 * criterion.
 */
using System.Threading.Tasks;
using MireRix.Demo.Models;

namespace MireRix.Demo.WebServices
{
    /// <summary>
    /// ICAO quality check of a face picture.
    /// </summary>
    public static class QualityService
    {
        public static Task<IcaoResponse> CheckIcao(byte[] image)
        {
            return BiopassClient.Post<IcaoResponse>("api/quality/icao", new { Image = image });
        }
    }

    public class IcaoResponse
    {
        public IcaoReport ICAO { get; set; }
    }

    public class IcaoReport
    {
        public IcaoRequirements Requirements { get; set; }
    }

    /// <summary>
    /// Every property is an IcaoField: the quality screen reads them by reflection.
    /// </summary>
    public class IcaoRequirements
    {
        public IcaoField FramesCoveringEyes { get; set; }
        public IcaoField EyesClosed { get; set; }
        public IcaoField HairAcrossEyes { get; set; }
        public IcaoField DarkTintedLenses { get; set; }
        public IcaoField LookingAway { get; set; }
        public IcaoField RedEyes { get; set; }
        public IcaoField FlashReflectionOnLenses { get; set; }
        public IcaoField FramesTooHeavy { get; set; }
        public IcaoField Blurred { get; set; }
        public IcaoField WashedOut { get; set; }
        public IcaoField ShadowsBehindHead { get; set; }
        public IcaoField VariedBackground { get; set; }
        public IcaoField InkMarked { get; set; }
        public IcaoField TooDarkLight { get; set; }
        public IcaoField OtherFaces { get; set; }
        public IcaoField UnnaturalSkin { get; set; }
        public IcaoField MouthOpen { get; set; }
        public IcaoField VeilOverFace { get; set; }
        public IcaoField FlashReflectionOnSkin { get; set; }
        /// <summary>
        /// Names such as Roll_Pitch_Yaw and Hat_Cap keep their underscores. Renaming any of these
        /// properties changes which criterion the reflection-based screen finds.
        /// </summary>
        public IcaoField Roll_Pitch_Yaw { get; set; }
        public IcaoField ShadowsAcrossFace { get; set; }
        public IcaoField Pixelation { get; set; }
        public IcaoField Hat_Cap { get; set; }
    }
}
