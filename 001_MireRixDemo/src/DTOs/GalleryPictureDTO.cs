/*
 * One stored gallery picture: its id, collection, picture bytes and thumbnail bytes.
 */
namespace MireRix.Demo.DTOs
{
    public class GalleryPictureDTO
    {
        public string Id { get; set; }
        public string Collection { get; set; }
        public byte[] Picture { get; set; }
        public byte[] Thumbnail { get; set; }
    }
}
