/*
 * Crowd analysis answer: a crowd level as text and a count of detected people.
 */
namespace MireRix.Demo.DTOs
{
    public class CrowdResponseDTO
    {
        public CrowdAnalyzerDTO CrowdAnalyzer { get; set; }
    }

    public class CrowdAnalyzerDTO
    {
        public string CrowdLevel { get; set; }
        public int DetectedPeople { get; set; }
    }
}
