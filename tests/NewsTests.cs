/*
 * Drives the news controller against the shared seed. It checks that the index cuts titles and
 * ranks a section by views, that lists page ten at a time, that a detail view stores one more view
 * and that comments list the newest ten. Article ids come from the fixture, and stored counts are
 * read back with raw SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using elraVan.Controllers;
using elraVan.Models;
using Webdiyer.WebControls.Mvc;
using Xunit;

namespace elraVan.Tests
{
    [Collection("Database")]
    public class NewsTests
    {
        readonly DatabaseFixture database;

        public NewsTests(DatabaseFixture database)
        {
            this.database = database;
        }

        [Fact]
        public void IndexCutsLongTitlesAndRanksTheSectionByViews()
        {
            ActionResult result = new NewsController().Index(1);

            Assert.Equal("5.jpg|4.jpg|3.jpg|2.jpg", ((ViewResult)result).ViewData["pics"]);
            // Seventeen characters plus "……": "A gongwen title that is long" becomes "A gongwen
            // title t……".
            Assert.Equal(new[] { "A gongwen title t……" }, Views.Titles(result, "gong"));
            Assert.Equal("Gongwen headline", Views.List(result, "gonTop").Single().NewsTitle);
            List<NewsClass> type = Views.List(result, "type");
            Assert.Contains(type, n => n.NewsTitle == "Dongtai popular" && n.Counts == 800);
            Assert.Contains(type, n => n.NewsTitle == "A gongwen title that is long");
            Assert.DoesNotContain(type, n => n.NewsTitle == "Yibao popular" || n.NewsTitle == "Falv popular" || n.NewsTitle == "Xinzhi hidden");
            // Comparing the counts with their own descending sort proves that "type" is already
            // ordered by views, highest first.
            Assert.Equal(type.Select(n => n.Counts).OrderByDescending(c => c), type.Select(n => n.Counts));
            Assert.Equal(14, Views.List(result, "list").Count);
        }

        [Fact]
        public void NewsListShowsTenArticlesAPage()
        {
            ViewResult result = (ViewResult)new NewsController().NewsList(6, 2);
            PagedList<News> page = (PagedList<News>)result.ViewData.Model;

            // The 13 articles are listed newest first, so page 2 holds the oldest three and the
            // total is two pages.
            Assert.Equal(new[] { "Xinzhi 3", "Xinzhi 2", "Xinzhi 1" }, page.Select(n => n.NewsTitle));
            Assert.Equal(2, page.CurrentPageIndex);
            Assert.Equal(13, page.TotalItemCount);
            Assert.Equal(2, page.TotalPageCount);
            // A null page index yields a full first page of ten.
            Assert.Equal(10, ((PagedList<News>)((ViewResult)new NewsController().NewsList(6, null)).ViewData.Model).Count);
            Assert.Equal(11, Views.List(result, "list").Count);
            Assert.DoesNotContain("Xinzhi hidden", Views.Titles(result, "list"));
        }

        [Fact]
        public void NewsDetailStoresOneMoreView()
        {
            ViewResult result = (ViewResult)new NewsController().NewsDetail(database.NoCountArticle);

            Assert.Equal("Counted from nothing", ((News)result.ViewData.Model).NewsTitle);
            // This article is seeded as "Counted from nothing", and exactly 1 is expected after
            // one visit, so its starting count must be empty or zero.
            Assert.Equal(1, Convert.ToInt32(database.Scalar("SELECT Counts FROM News WHERE NewsID = @p0", database.NoCountArticle)));
            Assert.Equal(11, Views.List(result, "list").Count);
        }

        [Fact]
        public void TalksShowsTheTenNewestCommentsOfTheArticle()
        {
            ViewResult result = (ViewResult)new NewsController().Talks(database.TalkedArticle);
            List<Talks> talks = (List<Talks>)result.ViewData.Model;

            // The article has at least twelve comments; only ten come back, newest first, and all
            // belong to the requested article.
            Assert.Equal(10, talks.Count);
            Assert.Equal("talk 12", talks[0].Content);
            Assert.All(talks, t => Assert.Equal(database.TalkedArticle, t.NewsID));
            // GetTalks fetches a single comment by its id and returns the same content.
            Assert.Equal("talk 12", new NewsRepository().GetTalks(talks[0].TalkID).Content);
        }
    }
}
