using System.Collections.Generic;
using System.Threading.Tasks;
using MireRix.Demo.DTOs;

namespace MireRix.Demo.WebServices
{
    /// <summary>
    /// Image analysis on the server: payment card and driver licence reading, crowd counting.
    /// </summary>
    public static class IarisService
    {
        public static Task<CreditCardResponse> CreditCardExtraction(byte[] image)
        {
            return BiopassClient.Post<CreditCardResponse>("api/iaris/creditcard", new { Image = image });
        }

        public static Task<IdExtractionResponseDTO> IdExtraction(byte[] image)
        {
            return BiopassClient.Post<IdExtractionResponseDTO>("api/iaris/id", new { Image = image });
        }

        public static Task<CrowdResponseDTO> CheckCrowd(byte[] image)
        {
            return BiopassClient.Post<CrowdResponseDTO>("api/iaris/crowd", new { Image = image });
        }
    }

    /// <summary>
    /// Sucess (sic) is false when no card number was read; ExpirationDate holds month and year.
    /// </summary>
    public class CreditCardResponse
    {
        public bool Sucess { get; set; }
        public string CardNumber { get; set; }
        public string OwnerName { get; set; }
        public List<string> ExpirationDate { get; set; }
    }
}
