/*
 * Each test starts its own app: the first calls BiopassClient and RatingService directly, the
 * second drives the new-profile screen with a blank picture, and the third uses only the local
 * repositories.
 */
using System;
using System.Linq;
using App.Tests.Support;
using MireRix.Demo.DTOs;
using MireRix.Demo.Models;
using MireRix.Demo.Repository;
using MireRix.Demo.Resources;
using MireRix.Demo.WebServices;
using Xunit;
using static App.Tests.Web.WebKit;

namespace App.Tests.Web
{
    /// <summary>The rules the web jobs rest on: the API token, the error mapping, the local stores.</summary>
    public class WebRulesTests
    {
        /// <summary>
        /// A wrong key must fail with the server's message even with a stale token set; a good key
        /// must then serve as the token, which the rating call proves by completing without Await
        /// rethrowing.
        /// </summary>
        [Fact]
        public void ABadKeyIsRefusedAndAGoodKeyBecomesTheToken()
        {
            using var app = AppDriver.Start();
            BiopassClient.SetApiToken("stale-key");
            Assert.Equal("Chave de API inválida.", Assert.Throws<Exception>(() => app.Await(BiopassClient.CheckApiToken("wrong-key"))).Message);
            app.Await(BiopassClient.CheckApiToken(AppDriver.TestKey));
            app.Await(RatingService.Rate(new RatingModel { Module = "token", Rate = 3 }));
        }

        [Fact]
        public void APictureWithNoFaceIsRefusedWithTheMappedMessage()
        {
            using var app = AppDriver.Start(AppDriver.TestKey, NewClient());
            app.Tap(AppStrings.MultibiometricsNewProfile);
            app.Tap(AppStrings.MultibiometricsNewProfileFaceButton);
            // A blank picture has no face, so enrolment must fail with the mapped
            // template-extraction message and nothing is stored locally.
            app.TakePhoto(Blank());
            app.Type(AppStrings.MultibiometricsNewProfileNamePlaceholder, "Ana");
            app.Tap(AppStrings.MultibiometricsNewProfileSave);
            app.RunUntil(() => app.Screen.Contains(AppStrings.BiopassErrorsSubjectTemplateNotExtract));
            Assert.Empty(new UsersRepository().GetUsers(Xamarin.Essentials.Preferences.Get("ClientId", "")));
        }

        [Fact]
        public void RepositoriesKeepItemsPerClientAndCollection()
        {
            using var app = AppDriver.Start();
            var users = new UsersRepository();
            // UpsertUser returns the stored user, whose Id is used below; upserting the same
            // object again must update it, not add a second user for client a.
            var ana = users.UpsertUser(new UserDTO { Name = "Ana", ClientId = "a" });
            users.UpsertUser(new UserDTO { Name = "Bia", ClientId = "b" });
            ana.Name = "Ana Maria";
            users.UpsertUser(ana);
            Assert.Equal("Ana Maria", users.GetUsers("a").Single().Name);
            Assert.Equal("Ana Maria", users.GetUserById(ana.Id).Name);

            var pictures = new PictureRepository();
            var saved = pictures.UpsertPicture(new GalleryPictureDTO { Collection = "QualityCollection" });
            // Deleting by the empty Guid's text must leave the saved picture: it stays the single
            // picture of its collection, and another collection stays empty.
            pictures.DeletePicture(Guid.Empty.ToString());
            Assert.Equal(saved.Id, pictures.GetPictures("QualityCollection").Single().Id);
            Assert.Empty(pictures.GetPictures("CrowdingCollection"));
        }
    }
}
