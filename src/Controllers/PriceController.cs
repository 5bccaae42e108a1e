/*
 * Builds the price page from two queries on one NewsRepository: the eleven newest published news
 * items are copied into NewsClass entries with shortened titles and handed to the view through
 * ViewData["list"], while the Price table is paged thirty rows at a time as the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Webdiyer.WebControls.Mvc;
using elraVan.Models;

namespace elraVan.Controllers
{
    public class PriceController : Controller
    {
        //
        // GET: /Price/
        NewsRepository newsRepository = new NewsRepository();
        /// <summary>
        /// An instance field, so each controller instance starts with an empty list and fills it
        /// once per Index call.
        /// </summary>
        List<NewsClass> list = new List<NewsClass>();

        public ActionResult Index(int? pageid)
        {
            List<News> newslist = newsRepository.FindUpcomingDetail().ToList();
            for (int i = 0; i < newslist.Count(); i++)
            {
                // Titles longer than 20 characters are cut to 20 and given an ellipsis, so a
                // 25-character title becomes 23 characters.
                if (newslist[i].NewsTitle.Length > 20)
                {
                    newslist[i].NewsTitle = newslist[i].NewsTitle.Substring(0, 20) + "...";
                }
                list.Add(new NewsClass
                {
                    NewsTitle = newslist[i].NewsTitle,
                    NewsID = newslist[i].NewsID,
                    Created = newslist[i].Created
                });
            }
            ViewData["list"] = list;
            // A null pageid falls back to page 1, and the page size is fixed at 30.
            var query = newsRepository.FindUpcomingPrice().ToPagedList(pageid ?? 1, 30);
            return View(query);
        }

    }
}
