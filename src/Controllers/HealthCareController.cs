/*
 * Serves three pages built from news records: Index builds a picture carousel from navigation rows
 * plus many category lists from NewsRepository, HealthList shows one category ten rows at a time,
 * and HealthDetail shows one article and raises its read count. Each action copies News rows into
 * NewsClass objects that hold only the fields its view needs. It passes them through ViewData
 * keys, which the views must read under the same names. The field list gathers the rows published
 * as ViewData["list"] in whichever action runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using elraVan.Models;
using Webdiyer.WebControls.Mvc;

namespace elraVan.Controllers
{
    public class HealthCareController : Controller
    {
        private NewsRepository newsRepository = new NewsRepository();
        /// <summary>
        /// Starts empty when the controller is created and only the running action adds to it, so
        /// it holds just that action's side-list rows.
        /// </summary>
        private List<NewsClass> list = new List<NewsClass>();
        /// <summary>
        /// Used only by Index for the Navigation query; news rows come through newsRepository
        /// instead.
        /// </summary>
        private fenrerenDataDataContext cxt = new fenrerenDataDataContext();

        /// <summary>
        /// The id argument affects only the final Twocount list; the carousel and every category
        /// list are the same for any id.
        /// </summary>
        public ActionResult Index(int id)
        {
            String ImgSrcStr = "";
            String LinkStr = "";
            String TextStr = "";
            // Takes the four newest published navigation rows of type 15, by descending NavID. The
            // same rows feed all three strings, so their segments line up by position.
            IQueryable<Navigation> Navs = cxt.Navigation.Where(pp => pp.TypeID == 15 && pp.Pubstate == true).OrderByDescending(pp => pp.NavID).Take(4);
            foreach (var item in Navs)
            {
                ImgSrcStr += item.ImgSrc + "|";
                LinkStr += item.URL + "|";
                TextStr += item.Title + "|";
            }
            // Each row adds one pipe to each string, so cutting at the last pipe drops only the
            // trailing separator, e.g. "a.jpg|b.jpg|" becomes "a.jpg|b.jpg". With no rows the
            // strings stay empty, and LastIndexOf would return -1, which Substring rejects; the
            // guard skips that case.
            if (ImgSrcStr.Length > 0)
            {
                ImgSrcStr = ImgSrcStr.Substring(0, ImgSrcStr.LastIndexOf('|'));
                LinkStr = LinkStr.Substring(0, LinkStr.LastIndexOf('|'));
                TextStr = TextStr.Substring(0, TextStr.LastIndexOf('|'));
            }
            ViewData["pics"] = ImgSrcStr;
            ViewData["links"] = LinkStr;
            ViewData["texts"] = TextStr;

            // Each category gets two lists: a plain one with ID, title and date, and a Top one
            // with title, intro and ID but no date.
            List<NewsClass> listXin = new List<NewsClass>();
            List<News> yinshi = newsRepository.FindUpcomingYinshi().ToList();
            for (int i = 0; i < yinshi.Count(); i++)
            {
                listXin.Add(new NewsClass { NewsID = yinshi[i].NewsID, NewsTitle = yinshi[i].NewsTitle ,Created = yinshi[i].Created});
            }
            ViewData["xin"] = listXin;

            List<NewsClass> listXinTop = new List<NewsClass>();
            List<News> yinshiTop = newsRepository.FindUpcomingYinshiTop().ToList();
            for (int i = 0; i < yinshiTop.Count(); i++)
            {
                listXinTop.Add(new NewsClass { NewsTitle = yinshiTop[i].NewsTitle, NewsIntro = yinshiTop[i].Newsintro, NewsID = yinshiTop[i].NewsID});
            }
            ViewData["xiTop"] = listXinTop;

            List<NewsClass> listDong = new List<NewsClass>();
            List<News> yangshen = newsRepository.FindUpcomingYangshen().ToList();
            for (int i = 0; i < yangshen.Count(); i++)
            {
                listDong.Add(new NewsClass { NewsID = yangshen[i].NewsID, NewsTitle = yangshen[i].NewsTitle, Created = yangshen[i].Created });
            }
            ViewData["dong"] = listDong;

            List<NewsClass> listDongTop = new List<NewsClass>();
            List<News> yangshenTop = newsRepository.FindUpcomingYangshenTop().ToList();
            for (int i = 0; i < yangshenTop.Count(); i++)
            {
                listDongTop.Add(new NewsClass { NewsTitle = yangshenTop[i].NewsTitle, NewsIntro = yangshenTop[i].Newsintro, NewsID = yangshenTop[i].NewsID});
            }
            ViewData["donTop"] = listDongTop;

            List<NewsClass> listGong = new List<NewsClass>();
            List<News> xinli = newsRepository.FindUpcomingXinli().ToList();
            for (int i = 0; i < xinli.Count(); i++)
            {
                string title = xinli[i].NewsTitle;
                // Only this category shortens titles: a 25-character title keeps its first 17
                // characters plus an ellipsis, while one of 17 or fewer is kept whole.
                if (title.Length > 17)
                {
                    title = title.Substring(0, 17) + "……";
                }
                listGong.Add(new NewsClass { NewsID = xinli[i].NewsID, NewsTitle = title, Created = xinli[i].Created });
            }
            ViewData["gong"] = listGong;

            List<NewsClass> listGongTop = new List<NewsClass>();
            List<News> xinliTop = newsRepository.FindUpcomingXinliTop().ToList();
            for (int i = 0; i < xinliTop.Count(); i++)
            {
                listGongTop.Add(new NewsClass { NewsTitle = xinliTop[i].NewsTitle, NewsIntro = xinliTop[i].Newsintro, NewsID = xinliTop[i].NewsID});
            }
            ViewData["gonTop"] = listGongTop;

            List<NewsClass> listHang = new List<NewsClass>();
            List<News> yuer = newsRepository.FindUpcomingYuer().ToList();
            for (int i = 0; i < yuer.Count(); i++)
            {
                listHang.Add(new NewsClass { NewsID = yuer[i].NewsID, NewsTitle = yuer[i].NewsTitle, Created = yuer[i].Created });
            }
            ViewData["hang"] = listHang;

            List<NewsClass> listHangTop = new List<NewsClass>();
            List<News> yuerTop = newsRepository.FindUpcomingYuerTop().ToList();
            for (int i = 0; i < yuerTop.Count(); i++)
            {
                listHangTop.Add(new NewsClass { NewsTitle = yuerTop[i].NewsTitle, NewsIntro = yuerTop[i].Newsintro, NewsID = yuerTop[i].NewsID});
            }
            ViewData["hanTop"] = listHangTop;

            List<NewsClass> listQi = new List<NewsClass>();
            List<News> man = newsRepository.FindUpcomingMan().ToList();
            for (int i = 0; i < man.Count(); i++)
            {
                listQi.Add(new NewsClass { NewsID = man[i].NewsID, NewsTitle = man[i].NewsTitle, Created = man[i].Created });
            }
            ViewData["qi"] = listQi;

            List<NewsClass> listQiTop = new List<NewsClass>();
            List<News> manTop = newsRepository.FindUpcomingManTop().ToList();
            for (int i = 0; i < manTop.Count(); i++)
            {
                listQiTop.Add(new NewsClass { NewsTitle = manTop[i].NewsTitle, NewsIntro = manTop[i].Newsintro, NewsID = manTop[i].NewsID});
            }
            ViewData["qiTop"] = listQiTop;

            List<NewsClass> listJiu = new List<NewsClass>();
            List<News> wom = newsRepository.FindUpcomingWom().ToList();
            for (int i = 0; i < wom.Count(); i++)
            {
                listJiu.Add(new NewsClass { NewsID = wom[i].NewsID, NewsTitle = wom[i].NewsTitle, Created = wom[i].Created });
            }
            ViewData["jiu"] = listJiu;

            List<NewsClass> listJiuTop = new List<NewsClass>();
            List<News> womTop = newsRepository.FindUpcomingWomTop().ToList();
            for (int i = 0; i < womTop.Count(); i++)
            {
                listJiuTop.Add(new NewsClass { NewsTitle = womTop[i].NewsTitle, NewsIntro = womTop[i].Newsintro, NewsID = womTop[i].NewsID});
            }
            ViewData["jiuTop"] = listJiuTop;

            // Fills the shared field instead of a local list, so these rows are what
            // ViewData["list"] holds for the Index view.
            List<News> twoindex = newsRepository.FindUpcomingTwoindex().ToList();
            for (int i = 0; i < twoindex.Count(); i++)
            {
                list.Add(new NewsClass { NewsTitle = twoindex[i].NewsTitle, NewsID = twoindex[i].NewsID, Created = twoindex[i].Created });
            }
            ViewData["list"] = list;

            List<NewsClass> type = new List<NewsClass>();
            // The only query that uses id, and the only Index list that also copies Counts.
            List<News> twocount = newsRepository.FindUpcomingTwocount(id).ToList();
            for (int i = 0; i < twocount.Count(); i++)
            {
                type.Add(new NewsClass { NewsTitle = twocount[i].NewsTitle, NewsID = twocount[i].NewsID, Counts = twocount[i].Counts,Created = twocount[i].Created });
            }
            ViewData["type"] = type;

            return View();
        }

        public ActionResult HealthList(int id, int? pageid)
        {
            // A missing pageid means page 1; with ten rows per page, page 3 covers the category's
            // rows 21 to 30.
            PagedList<News> newslist = newsRepository.FindUpcomingNews(id).ToPagedList(pageid ?? 1, 10);

            List<News> typelist = newsRepository.FindUpcomingList(id).ToList();
            for (int i = 0; i < typelist.Count(); i++)
            {
                string title = typelist[i].NewsTitle;
                // The cut here is at 20 characters with three dots, unlike the 17-character cut in
                // Index.
                if (title.Length > 20)
                {
                    title = title.Substring(0, 20) + "...";
                }
                list.Add(new NewsClass { NewsTitle = title, NewsID = typelist[i].NewsID, Created = typelist[i].Created });
            }
            ViewData["list"] = list;
            return View(newslist);
            
        }

        public ActionResult HealthDetail(int id)
        {
            // The side list is built before the article lookup, so it is queried even when the id
            // is unknown.
            List<News> detail = newsRepository.FindUpcomingDetail().ToList();
            for (int i = 0; i < detail.Count(); i++)
            {
                string title = detail[i].NewsTitle;
                if (title.Length > 20)
                {
                    title = title.Substring(0, 20) + "...";
                }
                list.Add(new NewsClass { NewsTitle = title, NewsID = detail[i].NewsID, Created = detail[i].Created });
            }
            ViewData["list"] = list;

            News news = newsRepository.GetNews(id);
            if (news == null)
            {
                return HttpNotFound();
            }
            // The counter is raised and saved before rendering, so the page shows a count that
            // includes this visit; an unknown id returns 404 before any write.
            news.Counts = news.Counts + 1;
            newsRepository.Save();
            return View("HealthDetail", news);
        }
    }
}
