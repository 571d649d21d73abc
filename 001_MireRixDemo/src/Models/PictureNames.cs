namespace MireRix.Demo.Models
{
    /// <summary>
    /// Names of the picture collections kept by the gallery pages.
    /// </summary>
    public enum PictureNames
    {
        CrowdingCollection,
        QualityCollection
    }
}
