namespace MireRix.Demo.DTOs
{
    public class IdExtractionResponseDTO
    {
        public DriverLicenseDataDTO CNH { get; set; }
    }

    /// <summary>
    /// Fields read from a Brazilian driver licence; Face is the photo as Base64.
    /// </summary>
    public class DriverLicenseDataDTO
    {
        public string Face { get; set; }
        public string Nome { get; set; }
        public string RG { get; set; }
        public string CPF { get; set; }
    }
}
