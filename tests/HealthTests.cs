/*
 * Drives the health and health-care controllers against the shared seeded database and checks the
 * view data their index, list and detail actions fill. The detail tests also query the News table
 * directly through the fixture to see what a visit writes back. The title checks compare cut
 * copies with the full titles, showing which view-data keys hold shortened text and which keep it
 * whole.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using elraVan.Controllers;
using elraVan.Models;
using Webdiyer.WebControls.Mvc;
using Xunit;

namespace elraVan.Tests
{
    /// <summary>
    /// Tests in the "Database" collection share one DatabaseFixture and don't run in parallel,
    /// which matters because several of them change stored rows.
    /// </summary>
    [Collection("Database")]
    public class HealthTests
    {
        readonly DatabaseFixture database;

        public HealthTests(DatabaseFixture database)
        {
            this.database = database;
        }

        [Fact]
        public void HealthIndexPairsEachListWithItsOwnHeadline()
        {
            ActionResult result = new HealthController().Index(7);
            ViewDataDictionary data = ((ViewResult)result).ViewData;

            // Each of the three keys is asserted to hold an empty string rather than being absent
            // or null, so this section still sets them when it has no slides.
            Assert.Equal("", data["pics"]);
            Assert.Equal("", data["links"]);
            Assert.Equal("", data["texts"]);
            // The "gong" list cuts titles to their first 17 characters plus "……": "A zixun title
            // that is quite long" becomes "A zixun title tha……".
            Assert.Equal(new[] { "A zixun title tha……" }, Views.Titles(result, "gong"));
            Assert.Equal("Zixun headline", Views.List(result, "gonTop").Single().NewsTitle);
            Assert.Equal("Amoxicillin", Views.List(result, "yTop").Single().DrugName);
            // "type" holds full titles, unlike "gong". Here it leaves out "Dongtai popular", which
            // the home page ranks third, so this popular list is narrower than the site-wide one.
            Assert.Equal(new[] { "Yibao popular", "Falv popular" }, Views.Titles(result, "type").Take(2));
            Assert.DoesNotContain("Dongtai popular", Views.Titles(result, "type"));
            Assert.Contains("A zixun title that is quite long", Views.Titles(result, "type"));
        }

        [Fact]
        public void HealthCareIndexShowsItsSection()
        {
            ActionResult result = new HealthCareController().Index(15);

            // The care section sets "pics" to its single image rather than a "|"-joined set.
            Assert.Equal("care.jpg", ((ViewResult)result).ViewData["pics"]);
            Assert.Equal(new[] { "A xinli title tha……" }, Views.Titles(result, "gong"));
            // The order is asserted exactly, so the yinshi article must rank above the xinli one.
            Assert.Equal(new[] { "A yinshi article whose title runs long", "A xinli title that is rather long" }, Views.Titles(result, "type"));
        }

        [Fact]
        public void HealthListsPageTheCategory()
        {
            // Ten per page over the 13 articles of category 6 leaves 3 for page 2, the same split
            // NewsList shows for that category.
            PagedList<News> page = (PagedList<News>)((ViewResult)new HealthController().HealthList(6, 2)).ViewData.Model;
            Assert.Equal(3, page.Count);

            // A null page index falls back to the first page, and category 8 has a single article.
            ActionResult result = new HealthCareController().HealthList(8, null);
            Assert.Equal("A yinshi article whose title runs long", ((PagedList<News>)((ViewResult)result).ViewData.Model).Single().NewsTitle);
            // Side-list titles keep 20 characters and gain "...", so "A yinshi article whose title
            // runs long" shows as "A yinshi article who...".
            Assert.Equal(new[] { "A yinshi article who..." }, Views.Titles(result, "list"));
        }

        [Fact]
        public void HealthDetailStoresOneMoreView()
        {
            // The count is read first so the check doesn't depend on the starting value; only the
            // increase of exactly one is asserted.
            int before = Convert.ToInt32(database.Scalar("SELECT Counts FROM News WHERE NewsID = @p0", database.TalkedArticle));

            ViewResult result = (ViewResult)new HealthController().HealthDetail(database.TalkedArticle);

            Assert.Equal("Qiwen talked about", ((News)result.ViewData.Model).NewsTitle);
            Assert.Equal(before + 1, Convert.ToInt32(database.Scalar("SELECT Counts FROM News WHERE NewsID = @p0", database.TalkedArticle)));
        }

        [Fact]
        public void HealthCareDetailCutsSideTitlesWithoutStoringThem()
        {
            // The side titles come back cut, yet the model and the stored row keep the full title,
            // so the cut is applied to what is shown and never written to the table.
            ActionResult result = new HealthCareController().HealthDetail(database.LongTitleArticle);

            Assert.Contains("A yinshi article who...", Views.Titles(result, "list"));
            Assert.Equal("A yinshi article whose title runs long", ((News)((ViewResult)result).ViewData.Model).NewsTitle);
            Assert.Equal("A yinshi article whose title runs long", database.Scalar("SELECT NewsTitle FROM News WHERE NewsID = @p0", database.LongTitleArticle));
        }
    }
}
