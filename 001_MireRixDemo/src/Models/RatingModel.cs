namespace MireRix.Demo.Models
{
    /// <summary>
    /// A user's rating of one module's action, with an optional comment.
    /// </summary>
    public class RatingModel
    {
        public string Module { get; set; }
        public string Action { get; set; }
        public int Rate { get; set; }
        public string Comments { get; set; }
    }
}
