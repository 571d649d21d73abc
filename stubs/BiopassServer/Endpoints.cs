// Stand-in for the server's endpoints: enrolled people per client id, matching by picture similarity,
// access validations and ratings kept in memory (Store), image analysis in Picture, Icao, Crowd and Documents.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace BiopassServer
{
    public record BiometricRequest(string ClientId, string CustomID, byte[] Face, List<byte[]> Fingers);

    public record ImageRequest(byte[] Image);

    public record AuthenticationRequest(string ClientId, string CustomID, bool Authenticated);

    public record RatingRequest(string Module, string Action, int Rate, string Comments);

    /// <summary>
    /// Templates of one enrolled person; Fingers are kept by position (null where none was given).
    /// </summary>
    public class Person
    {
        public double[] Face { get; set; }
        public List<double[]> Fingers { get; set; }
    }

    public static class Store
    {
        /// <summary>
        /// Enrolled people: client id → external id (the profile name) → templates.
        /// </summary>
        public static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, Person>> People = new();
        public static readonly ConcurrentQueue<AuthenticationRequest> Authentications = new();
        public static readonly ConcurrentQueue<RatingRequest> Ratings = new();

        public static ConcurrentDictionary<string, Person> Client(string clientId) => People.GetOrAdd(clientId ?? "", _ => new());

        public static Person Find(string clientId, string customId)
        {
            return customId != null && Client(clientId).TryGetValue(customId, out var person) ? person : throw new RefusedException("Person not found.");
        }
    }

    public static class Endpoints
    {
        private const double MatchThreshold = 0.9;
        private static readonly Answer Ok = new("OK");

        public static void Map(WebApplication app)
        {
            app.MapPost("api/token", () => Ok);
            app.MapPost("api/multibiometrics/enroll", (BiometricRequest request) => Save(request, new Person()));
            app.MapPost("api/multibiometrics/update", (BiometricRequest request) => Save(request, Store.Find(request.ClientId, request.CustomID)));
            app.MapPost("api/multibiometrics/delete", (BiometricRequest request) =>
            {
                Store.Client(request.ClientId).TryRemove(request.CustomID ?? "", out _);
                return Ok;
            });
            app.MapPost("api/multibiometrics/verify", Verify);
            app.MapPost("api/multibiometrics/identify", Identify);
            app.MapPost("api/authentication/validate", (AuthenticationRequest request) =>
            {
                Store.Find(request.ClientId, request.CustomID);
                Store.Authentications.Enqueue(request);
                return Ok;
            });
            app.MapPost("api/iaris/creditcard", (ImageRequest request) => Documents.CreditCard(request.Image));
            app.MapPost("api/iaris/id", (ImageRequest request) => Documents.DriverLicense(request.Image));
            app.MapPost("api/iaris/crowd", (ImageRequest request) => Crowd.Analyze(request.Image));
            app.MapPost("api/quality/icao", (ImageRequest request) => Icao.Check(request.Image));
            app.MapPost("api/rating", (RatingRequest request) =>
            {
                Store.Ratings.Enqueue(request);
                return Ok;
            });
        }

        /// <summary>
        /// Enrol and update: the face and fingers sent replace the person's; a picture with no usable subject is refused.
        /// </summary>
        private static Answer Save(BiometricRequest request, Person person)
        {
            if (request.Face == null && request.Fingers == null)
            {
                throw new RefusedException(Picture.NoTemplate);
            }
            var face = FaceTemplate(request);
            var fingers = FingerTemplates(request);
            person.Face = face ?? person.Face;
            person.Fingers = fingers ?? person.Fingers;
            Store.Client(request.ClientId)[request.CustomID ?? ""] = person;
            return Ok;
        }

        /// <summary>
        /// Matches the face and each finger position sent against the person's. NonMatchedFingers lists the
        /// positions 1 to 10 that did not match; Match is a matched face or at least one matched finger.
        /// </summary>
        private static object Verify(BiometricRequest request)
        {
            var person = Store.Find(request.ClientId, request.CustomID);
            var faceMatched = Score(FaceTemplate(request), person.Face) >= MatchThreshold;
            var fingers = FingerTemplates(request) ?? new List<double[]>();
            var nonMatched = Enumerable.Range(1, 10)
                .Where(position => position > fingers.Count || Score(fingers[position - 1], person.Fingers?.ElementAtOrDefault(position - 1)) < MatchThreshold)
                .ToList();
            var details = new { FaceMatched = faceMatched, NonMatchedFingers = nonMatched };
            return new { Person = new { Match = faceMatched || nonMatched.Count < 10, MatchDetails = details } };
        }

        /// <summary>
        /// Scores every person of the client (mean similarity over the face and finger positions both sides have)
        /// and answers those that match, best first, with the score in percent.
        /// </summary>
        private static object Identify(BiometricRequest request)
        {
            var face = FaceTemplate(request);
            var fingers = FingerTemplates(request) ?? new List<double[]>();
            if (face == null && fingers.Count == 0)
            {
                throw new RefusedException(Picture.NoTemplate);
            }
            var candidates = Store.Client(request.ClientId)
                .Select(entry => new
                {
                    CustomID = entry.Key,
                    Scores = fingers.Select((finger, i) => Score(finger, entry.Value.Fingers?.ElementAtOrDefault(i))).Append(Score(face, entry.Value.Face)).Where(score => score > double.MinValue).ToList()
                })
                .Where(candidate => candidate.Scores.Count > 0 && candidate.Scores.Average() >= MatchThreshold)
                .Select(candidate => new { candidate.CustomID, Score = System.Math.Round(candidate.Scores.Average() * 100, 1) })
                .OrderByDescending(candidate => candidate.Score);
            return new { Person = candidates.ToList() };
        }

        private static double[] FaceTemplate(BiometricRequest request) => request.Face == null ? null : Picture.Template(request.Face);

        private static List<double[]> FingerTemplates(BiometricRequest request) => request.Fingers?.Select(Picture.Template).ToList();

        /// <summary>
        /// Similarity of two templates, or double.MinValue when either is missing.
        /// </summary>
        private static double Score(double[] probe, double[] stored)
        {
            return probe == null || stored == null ? double.MinValue : Picture.Similarity(probe, stored);
        }
    }
}
