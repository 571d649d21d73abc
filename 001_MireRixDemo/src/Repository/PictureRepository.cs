using System;
using System.Collections.Generic;
using System.Linq;
using MireRix.Demo.DTOs;

namespace MireRix.Demo.Repository
{
    /// <summary>
    /// Gallery pictures stored on the device (pictures.json in the data folder), listed per collection.
    /// </summary>
    public class PictureRepository
    {
        private readonly JsonFile<GalleryPictureDTO> file = new JsonFile<GalleryPictureDTO>("pictures.json", picture => picture.Id);

        public IEnumerable<GalleryPictureDTO> GetPictures(string collection)
        {
            return file.Read().Where(picture => picture.Collection == collection);
        }

        /// <summary>
        /// A picture without an Id gets a new one; a stored picture with the same Id is replaced.
        /// </summary>
        public GalleryPictureDTO UpsertPicture(GalleryPictureDTO picture)
        {
            picture.Id ??= Guid.NewGuid().ToString();
            file.Put(picture);
            return picture;
        }

        public void DeletePicture(string id)
        {
            file.Delete(id);
        }
    }
}
