/*
 * Supplies three MVC pages from news, drug and navigation data. Index reads up to four navigation
 * entries from the cxt data context and packs them into pipe-joined strings. It then asks
 * NewsRepository for several ranked lists and copies each into NewsClass objects, stored in
 * ViewData under fixed keys that the view reads by name. HealthList pages one list ten items at a
 * time, and HealthDetail loads one News row, then increments and saves its Counts. Every action
 * fills the shared list field before writing it to ViewData["list"].
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using elraVan.Models;
using System.Collections.Generic;
using Webdiyer.WebControls.Mvc;

namespace elraVan.Controllers
{
    public class HealthController : Controller
    {
        /// <summary>
        /// HealthDetail edits the News returned by this repository instance and persists it through
        /// the same instance's Save.
        /// </summary>
        NewsRepository newsRepository = new NewsRepository();
        /// <summary>
        /// Shared by all three actions as the ViewData["list"] payload; each action appends to it,
        /// so it holds one action's items only while an instance serves a single request, as MVC's
        /// default controller factory arranges.
        /// </summary>
        List<NewsClass> list = new List<NewsClass>();
        fenrerenDataDataContext cxt = new fenrerenDataDataContext();

        /// <summary>
        /// id is used only by the FindUpcomingTwocount call near the end; every other list here
        /// ignores it.
        /// </summary>
        public ActionResult Index(int id)
        {
            string imgs = "";
            string urls = "";
            string titles = "";
            // Deferred query: it runs when the foreach enumerates it, returning at most four rows
            // with TypeID 7 and Pubstate true, highest NavID first.
            var pics = cxt.Navigation.Where(pp => pp.TypeID == 7 && pp.Pubstate == true).OrderByDescending(pp => pp.NavID).Take(4);
            // The three strings stay aligned by position, so the nth image, URL and title belong
            // to the same entry; a null value concatenates as an empty segment but still gets its
            // separator.
            foreach (var p in pics)
            {
                imgs += p.ImgSrc + "|";
                urls += p.URL + "|";
                titles += p.Title + "|";
            }
            // Every row appends a '|', so imgs is non-empty exactly when at least one row was
            // read, which also guarantees urls and titles contain a '|' to trim at. Example: rows
            // a.jpg and b.jpg give "a.jpg|b.jpg|", trimmed to "a.jpg|b.jpg"; with no rows all
            // three stay empty strings.
            if (imgs.Length > 0)
            {
                imgs = imgs.Substring(0, imgs.LastIndexOf('|'));
                urls = urls.Substring(0, urls.LastIndexOf('|'));
                titles = titles.Substring(0, titles.LastIndexOf('|'));
            }
            this.ViewData["pics"] = imgs;
            this.ViewData["links"] = urls;
            this.ViewData["texts"] = titles;

            #region
            // Each region below follows one pattern: materialize a repository query, copy selected
            // fields into NewsClass, and store the list under a ViewData key. Members not copied
            // keep their defaults, such as NewsID 0 or Created null.
            List<NewsClass> lxin = new List<NewsClass>();
            List<News> xin = newsRepository.FindUpcomingFalv().ToList();
            for (int i = 0; i < xin.Count(); i++)
            {
                lxin.Add(new NewsClass()
                {
                    NewsID = xin[i].NewsID,
                    NewsTitle = xin[i].NewsTitle,
                    Created = xin[i].Created
                });
            }
            this.ViewData["xin"] = lxin;
            #endregion

            #region
            // The Top lists carry NewsIntro instead of Created, so their Created stays null.
            List<NewsClass> lxinTop = new List<NewsClass>();
            List<News> xiTop = newsRepository.FindUpcomingFalvTop().ToList();
            for (int i = 0; i < xiTop.Count(); i++)
            {
                lxinTop.Add(new NewsClass()
                {
                    NewsTitle = xiTop[i].NewsTitle,
                    NewsIntro = xiTop[i].Newsintro,
                    NewsID = xiTop[i].NewsID
                });
            }
            this.ViewData["xiTop"] = lxinTop;
            #endregion

            #region
            List<NewsClass> ldong = new List<NewsClass>();
            List<News> dong = newsRepository.FindUpcomingYibao().ToList();
            for (int i = 0; i < dong.Count(); i++)
            {
                ldong.Add(new NewsClass()
                {
                    NewsID = dong[i].NewsID,
                    NewsTitle = dong[i].NewsTitle,
                    Created = dong[i].Created
                });
            }
            this.ViewData["dong"] = ldong;
            #endregion

            #region
            List<NewsClass> tdonTop = new List<NewsClass>();
            List<News> donTop = newsRepository.FindUpcomingYibaoTop().ToList();
            for (int i = 0; i < donTop.Count(); i++)
            {
                tdonTop.Add(new NewsClass()
                {
                    NewsTitle = donTop[i].NewsTitle,
                    NewsIntro = donTop[i].Newsintro,
                    NewsID = donTop[i].NewsID
                });
            }
            this.ViewData["donTop"] = tdonTop;
            #endregion

            #region
            List<NewsClass> lgong = new List<NewsClass>();
            List<News> gong = newsRepository.FindUpcomingZixun().ToList();
            for (int i = 0; i < gong.Count(); i++)
            {
                string title = gong[i].NewsTitle;
                // Only this list shortens titles: a title over 17 characters keeps its first 17
                // and gains "……", so a 20-character title becomes 19 characters; titles of 17 or
                // fewer pass unchanged.
                if (title.Length > 17)
                {
                    title = title.Substring(0, 17) + "……";
                }
                lgong.Add(new NewsClass()
                {
                    NewsID = gong[i].NewsID,
                    NewsTitle = title,
                    Created = gong[i].Created
                });
            }
            this.ViewData["gong"] = lgong;
            #endregion

            #region
            List<NewsClass> lgonTop = new List<NewsClass>();
            List<News> gonTop = newsRepository.FindUpcomingZixunTop().ToList();
            for (int i = 0; i < gonTop.Count(); i++)
            {
                lgonTop.Add(new NewsClass()
                {
                    NewsTitle = gonTop[i].NewsTitle,
                    NewsIntro = gonTop[i].Newsintro,
                    NewsID = gonTop[i].NewsID
                });
            }
            this.ViewData["gonTop"] = lgonTop;
            #endregion

            #region
            // Drug rows reuse NewsClass through its DrugName and DrugID members, leaving NewsID at
            // 0 and NewsTitle null.
            List<NewsClass> lyao = new List<NewsClass>();
            List<Drugs> yao = newsRepository.FindUpcomingYaopin().ToList();
            for (int i = 0; i < yao.Count(); i++)
            {
                lyao.Add(new NewsClass()
                {
                    DrugName = yao[i].DrugName,
                    DrugID = yao[i].DrugID,
                    Created = yao[i].Created
                });
            }
            this.ViewData["yao"] = lyao;
            #endregion

            #region
            List<NewsClass> tyTop = new List<NewsClass>();
            List<Drugs> yTop = newsRepository.FindUpcomingYaopinTop().ToList();
            for (int i = 0; i < yTop.Count(); i++)
            {
                tyTop.Add(new NewsClass()
                {
                    DrugName = yTop[i].DrugName,
                    DrugID = yTop[i].DrugID,
                    Created = yTop[i].Created
                });
            }
            this.ViewData["yTop"] = tyTop;
            #endregion

            #region
            // Appends to the shared list field rather than to a local list.
            List<News> tList = newsRepository.FindUpcomingTwoindex().ToList();
            for (int i = 0; i < tList.Count(); i++)
            {
                list.Add(new NewsClass()
                {
                    NewsTitle = tList[i].NewsTitle,
                    NewsID = tList[i].NewsID,
                    Created = tList[i].Created
                });
            }
            this.ViewData["list"] = list;
            #endregion

            #region
            List<NewsClass> type = new List<NewsClass>();
            // The only query here parameterised by the route id, and the only list that copies
            // Counts.
            List<News> tType = newsRepository.FindUpcomingTwocount(id).ToList();
            for (int i = 0; i < tType.Count(); i++)
            {
                type.Add(new NewsClass()
                {
                    NewsTitle = tType[i].NewsTitle,
                    NewsID = tType[i].NewsID,
                    Counts = tType[i].Counts,
                    Created = tType[i].Created
                });
            }
            this.ViewData["type"] = type;
            #endregion


            return View();
        }

        public ActionResult HealthList(int id, int? pageid)
        {
            #region
            // A null pageid means page 1; ToPagedList then takes that page with ten items per page
            // as the view model.
            var newslist = newsRepository.FindUpcomingNews(id).ToPagedList(pageid ?? 1, 10);
            List<News> tList = newsRepository.FindUpcomingList(id).ToList();
            for (int i = 0; i < tList.Count(); i++)
            {
                list.Add(new NewsClass()
                {
                    NewsTitle = tList[i].NewsTitle,
                    NewsID = tList[i].NewsID,
                    Created = tList[i].Created
                });
            }
            this.ViewData["list"] = list;
            #endregion

            return View(newslist);
        }

        public ActionResult HealthDetail(int id)
        {
            #region
            // The sidebar list is filled before the lookup, so it is built even when the action
            // ends in HttpNotFound.
            List<News> tList = newsRepository.FindUpcomingDetail().ToList();
            for (int i = 0; i < tList.Count(); i++)
            {
                list.Add(new NewsClass()
                {
                    NewsTitle = tList[i].NewsTitle,
                    NewsID = tList[i].NewsID,
                    Created = tList[i].Created
                });
            }
            this.ViewData["list"] = list;
            #endregion

            #region
            News news = newsRepository.GetNews(id);
            if (news == null)
            {
                return HttpNotFound();
            }
            // Each successful request increments Counts and persists it through Save before
            // rendering, so reloads raise the count too.
            news.Counts = news.Counts + 1;
            newsRepository.Save();
            #endregion

            return View("HealthDetail", news);
        }
    }
}
