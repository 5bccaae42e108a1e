/*
 * Checks the home page's view data against the seeded rows: the joined slide strings, headlines
 * kept out of their own lists, the photo, video, drug and price lists, and the popular ranking. It
 * also checks that About and the links page return views. The class takes no fixture and relies
 * only on the collection's shared seed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using elraVan.Controllers;
using elraVan.Models;
using Xunit;

namespace elraVan.Tests
{
    [Collection("Database")]
    public class HomeTests
    {
        [Fact]
        public void IndexJoinsTheNewestFourPublishedSlides()
        {
            ViewResult result = (ViewResult)new HomeController().Index();

            // Four slides, newest first, are joined with "|" in the same order under all three
            // keys, so position i in each string describes the same slide.
            Assert.Equal("5.jpg|4.jpg|3.jpg|2.jpg", result.ViewData["ppp"]);
            Assert.Equal("/u5|/u4|/u3|/u2", result.ViewData["links"]);
            Assert.Equal("slide5|slide4|slide3|slide2", result.ViewData["texts"]);
        }

        [Fact]
        public void IndexKeepsEachHeadlineOutOfItsList()
        {
            ActionResult result = new HomeController().Index();

            // "xin" holds ten titles starting with "Xinzhi 12", while the headline sits alone in
            // "xiTop" with its intro.
            string[] xin = Views.Titles(result, "xin");
            Assert.Equal(10, xin.Length);
            Assert.Equal("Xinzhi 12", xin[0]);
            Assert.DoesNotContain("Xinzhi headline", xin);
            NewsClass top = Views.List(result, "xiTop").Single();
            Assert.Equal("Xinzhi headline", top.NewsTitle);
            Assert.Equal("Intro of Xinzhi headline", top.NewsIntro);

            ViewDataDictionary data = ((ViewResult)result).ViewData;
            List<PhotoClass> pics = (List<PhotoClass>)data["Pics"];
            // The photo list is capped at ten, and its headline, "Seen first", goes to a separate
            // single-item list.
            Assert.Equal(10, pics.Count);
            Assert.Equal("p11.jpg", pics[0].Smallimg);
            Assert.Equal("Seen first", ((List<PhotoClass>)data["PicsTop"]).Single().Summary);
        }

        [Fact]
        public void IndexListsVideosDrugsPricesAndThePopular()
        {
            ActionResult result = new HomeController().Index();
            ViewDataDictionary data = ((ViewResult)result).ViewData;

            // The test sorts "video" itself, so that list's order isn't checked; the order of
            // "VideoTop" is asserted exactly.
            Assert.Equal(new[] { "Clinic", "Lecture new", "Lecture old" }, ((List<VideoClass>)data["video"]).Select(v => v.Title).OrderBy(t => t));
            Assert.Equal(new[] { "Lecture old", "Clinic", "Lecture new" }, ((List<VideoClass>)data["VideoTop"]).Select(v => v.Title));
            Assert.Equal(new[] { "Bisoprolol", "Aspirin" }, Views.List(result, "yao").Select(d => d.DrugName));
            // Only titles starting with "Price " are counted, so other entries in the list don't
            // affect the count of ten.
            Assert.Equal(10, Views.List(result, "jiage").Count(p => p.Title.StartsWith("Price ")));
            string[] popular = Views.Titles(result, "type");
            // Twelve popular articles from all sections, highest first; "Xinzhi hidden" is left
            // out even though it is seeded.
            Assert.Equal(12, popular.Length);
            Assert.Equal(new[] { "Yibao popular", "Falv popular", "Dongtai popular" }, popular.Take(3));
            Assert.DoesNotContain("Xinzhi hidden", popular);
        }

        [Fact]
        public void AboutAndLinksReturnTheirViews()
        {
            Assert.IsType<ViewResult>(new HomeController().About());
            Assert.IsType<ViewResult>(new LinksController().Index());
        }
    }
}
