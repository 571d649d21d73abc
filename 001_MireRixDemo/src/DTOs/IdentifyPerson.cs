/*
 * One identification match: the person's custom id, score and face bytes.
 */
namespace MireRix.Demo.DTOs
{
    public class IdentifyPerson
    {
        public string CustomID { get; set; }
        public double Score { get; set; }
        public byte[] Face { get; set; }
    }
}
