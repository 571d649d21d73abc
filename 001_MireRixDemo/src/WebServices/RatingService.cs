using System.Threading.Tasks;
using MireRix.Demo.Models;
using Newtonsoft.Json.Linq;

namespace MireRix.Demo.WebServices
{
    /// <summary>
    /// Sends a user's rating of a module to the server.
    /// </summary>
    public static class RatingService
    {
        public static Task Rate(RatingModel model)
        {
            return BiopassClient.Post<JObject>("api/rating", model);
        }
    }
}
