/*
 * One named ICAO requirement with its confidence and whether it conforms.
 */
namespace MireRix.Demo.Models
{
    public class IcaoResult
    {
        public string RequirementName { get; set; }
        public double Confidence { get; set; }
        public bool IsConformed { get; set; }
    }
}
