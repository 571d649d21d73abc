namespace MireRix.Demo.Models
{
    /// <summary>
    /// One ICAO requirement as the quality service answers it: confidence in percent and whether it conforms.
    /// </summary>
    public class IcaoField
    {
        public double Confidence { get; set; }
        public bool IsConformed { get; set; }
    }
}
