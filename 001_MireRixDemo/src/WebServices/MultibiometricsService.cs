/*
 * Wraps the server's multibiometrics endpoints. Each method builds the same anonymous request
 * through Request and posts it with BiopassClient.Post to its own path. Enroll, Update and Delete
 * send the user's client id, with the name as the external id, and Delete sends no face or
 * fingers. These three read the reply as a JObject and return only the Task. The verify methods
 * send one kind of sample and leave the other null, and Identify sends a null external id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MireRix.Demo.DTOs;
using Newtonsoft.Json.Linq;

namespace MireRix.Demo.WebServices
{
    /// <summary>
    /// Enrolment and matching of people (face and fingers) kept by the server per client id; a person's
    /// external id is the profile name.
    /// </summary>
    public static class MultibiometricsService
    {
        public static Task Enroll(UserDTO user)
        {
            return BiopassClient.Post<JObject>("api/multibiometrics/enroll", Request(user.ClientId, user.Name, user.Fingers, user.Face));
        }

        public static Task Update(UserDTO user)
        {
            return BiopassClient.Post<JObject>("api/multibiometrics/update", Request(user.ClientId, user.Name, user.Fingers, user.Face));
        }

        public static Task Delete(UserDTO user)
        {
            return BiopassClient.Post<JObject>("api/multibiometrics/delete", Request(user.ClientId, user.Name, null, null));
        }

        public static Task<VerifyResponse> VerifyFace(UserDTO user, byte[] face)
        {
            return Verify(user.ClientId, user.Name, null, face);
        }

        public static Task<VerifyResponse> VerifyFinger(UserDTO user, IEnumerable<byte[]> fingers)
        {
            return Verify(user.ClientId, user.Name, fingers, null);
        }

        /// <summary>
        /// Either fingers or face may be null; VerifyFace and VerifyFinger each pass exactly one of
        /// them.
        /// </summary>
        public static Task<VerifyResponse> Verify(string clientId, string externalId, IEnumerable<byte[]> fingers, byte[] face)
        {
            return BiopassClient.Post<VerifyResponse>("api/multibiometrics/verify", Request(clientId, externalId, fingers, face));
        }

        public static Task<IdentifyResponse> Identify(string clientId, byte[] face, List<byte[]> fingers)
        {
            return BiopassClient.Post<IdentifyResponse>("api/multibiometrics/identify", Request(clientId, null, fingers, face));
        }

        /// <summary>
        /// CustomID carries the external id, which is the profile name for the UserDTO overloads
        /// and null for Identify.
        /// </summary>
        private static object Request(string clientId, string customId, IEnumerable<byte[]> fingers, byte[] face)
        {
            return new { ClientId = clientId, CustomID = customId, Face = face, Fingers = fingers };
        }
    }

    public class VerifyResponse
    {
        public VerifyPerson Person { get; set; }
    }

    public class VerifyPerson
    {
        public bool Match { get; set; }
        public MatchDetails MatchDetails { get; set; }
    }

    /// <summary>
    /// NonMatchedFingers lists the finger positions (1 to 10) that did not match, positions with no finger included.
    /// </summary>
    public class MatchDetails
    {
        public bool FaceMatched { get; set; }
        public List<int> NonMatchedFingers { get; set; }
    }

    public class IdentifyResponse
    {
        public List<IdentifyPerson> Person { get; set; }
    }
}
