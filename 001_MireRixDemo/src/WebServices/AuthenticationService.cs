using System.Threading.Tasks;
using MireRix.Demo.DTOs;
using Newtonsoft.Json.Linq;

namespace MireRix.Demo.WebServices
{
    /// <summary>
    /// Reports an access attempt of an enrolled person to the server, which records it.
    /// </summary>
    public static class AuthenticationService
    {
        public static Task ValidateAuthentication(UserDTO user, bool authenticated)
        {
            return BiopassClient.Post<JObject>("api/authentication/validate", new { user.ClientId, CustomID = user.Name, Authenticated = authenticated });
        }
    }
}
