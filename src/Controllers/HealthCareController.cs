using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using elraVan.Models;
using Webdiyer.WebControls.Mvc;

namespace elraVan.Controllers
{
    /// <summary>
    /// Per-request controller for the health-care section. The shared list field starts empty in
    /// each action, because ASP.NET MVC creates a new controller for every request.
    /// </summary>
    public class HealthCareController : Controller
    {
        private NewsRepository newsRepository = new NewsRepository();
        private List<NewsClass> list = new List<NewsClass>();
        private fenrerenDataDataContext cxt = new fenrerenDataDataContext();

        /// <summary>
        /// Builds the section home page. It fills one "latest" list and one "top" list per topic,
        /// plus the banner strings and two side lists.
        /// </summary>
        public ActionResult Index(int id)
        {
            String ImgSrcStr = "";
            String LinkStr = "";
            String TextStr = "";
            // Banner slideshow: at most four published Navigation rows of type 15, newest NavID
            // first.
            IQueryable<Navigation> Navs = cxt.Navigation.Where(pp => pp.TypeID == 15 && pp.Pubstate == true).OrderByDescending(pp => pp.NavID).Take(4);
            foreach (var item in Navs)
            {
                // The three strings are built in the same loop, so the view can pair image, link
                // and title by position.
                ImgSrcStr += item.ImgSrc + "|";
                LinkStr += item.URL + "|";
                TextStr += item.Title + "|";
            }
            if (ImgSrcStr.Length > 0)
            {
                // Each value was appended with a trailing "|", so cutting at the last "|" drops
                // only the final separator. For example, "a.jpg|b.jpg|" becomes "a.jpg|b.jpg". The
                // length check avoids Substring(0, -1) when no banner rows exist.
                ImgSrcStr = ImgSrcStr.Substring(0, ImgSrcStr.LastIndexOf('|'));
                LinkStr = LinkStr.Substring(0, LinkStr.LastIndexOf('|'));
                TextStr = TextStr.Substring(0, TextStr.LastIndexOf('|'));
            }
            ViewData["pics"] = ImgSrcStr;
            ViewData["links"] = LinkStr;
            ViewData["texts"] = TextStr;

            // The "latest" lists carry id, title and creation date. The "Top" lists carry title,
            // intro and id instead.
            List<NewsClass> listXin = new List<NewsClass>();
            List<News> News1 = newsRepository.FindUpcomingYinshi().ToList();
            for (int i = 0; i < News1.Count(); i++)
            {
                listXin.Add(new NewsClass { NewsID = News1[i].NewsID, NewsTitle = News1[i].NewsTitle ,Created = News1[i].Created});
            }
            ViewData["xin"] = listXin;

            List<NewsClass> listXinTop = new List<NewsClass>();
            List<News> News1Top = newsRepository.FindUpcomingYinshiTop().ToList();
            for (int i = 0; i < News1Top.Count(); i++)
            {
                listXinTop.Add(new NewsClass { NewsTitle = News1Top[i].NewsTitle, NewsIntro = News1Top[i].Newsintro, NewsID = News1Top[i].NewsID});
            }
            ViewData["xiTop"] = listXinTop;

            List<NewsClass> listDong = new List<NewsClass>();
            List<News> News2 = newsRepository.FindUpcomingYangshen().ToList();
            for (int i = 0; i < News2.Count(); i++)
            {
                listDong.Add(new NewsClass { NewsID = News2[i].NewsID, NewsTitle = News2[i].NewsTitle, Created = News2[i].Created });
            }
            ViewData["dong"] = listDong;

            List<NewsClass> listDongTop = new List<NewsClass>();
            List<News> News2Top = newsRepository.FindUpcomingYangshenTop().ToList();
            for (int i = 0; i < News2Top.Count(); i++)
            {
                listDongTop.Add(new NewsClass { NewsTitle = News2Top[i].NewsTitle, NewsIntro = News2Top[i].Newsintro, NewsID = News2Top[i].NewsID});
            }
            ViewData["donTop"] = listDongTop;

            List<NewsClass> listGong = new List<NewsClass>();
            List<News> News3 = newsRepository.FindUpcomingXinli().ToList();
            for (int i = 0; i < News3.Count(); i++)
            {
                string title = News3[i].NewsTitle;
                if (title.Length > 17)
                {
                    // Only this topic list shortens titles. Anything over 17 characters keeps its
                    // first 17 and gains "……", so a 25-character title is shown as 17 characters
                    // plus the ellipsis.
                    title = title.Substring(0, 17) + "……";
                }
                listGong.Add(new NewsClass { NewsID = News3[i].NewsID, NewsTitle = title, Created = News3[i].Created });
            }
            ViewData["gong"] = listGong;

            List<NewsClass> listGongTop = new List<NewsClass>();
            List<News> News3Top = newsRepository.FindUpcomingXinliTop().ToList();
            for (int i = 0; i < News3Top.Count(); i++)
            {
                listGongTop.Add(new NewsClass { NewsTitle = News3Top[i].NewsTitle, NewsIntro = News3Top[i].Newsintro, NewsID = News3Top[i].NewsID});
            }
            ViewData["gonTop"] = listGongTop;

            List<NewsClass> listHang = new List<NewsClass>();
            List<News> News4 = newsRepository.FindUpcomingYuer().ToList();
            for (int i = 0; i < News4.Count(); i++)
            {
                listHang.Add(new NewsClass { NewsID = News4[i].NewsID, NewsTitle = News4[i].NewsTitle, Created = News4[i].Created });
            }
            ViewData["hang"] = listHang;

            List<NewsClass> listHangTop = new List<NewsClass>();
            List<News> News4Top = newsRepository.FindUpcomingYuerTop().ToList();
            for (int i = 0; i < News4Top.Count(); i++)
            {
                listHangTop.Add(new NewsClass { NewsTitle = News4Top[i].NewsTitle, NewsIntro = News4Top[i].Newsintro, NewsID = News4Top[i].NewsID});
            }
            ViewData["hanTop"] = listHangTop;

            List<NewsClass> listQi = new List<NewsClass>();
            List<News> News5 = newsRepository.FindUpcomingMan().ToList();
            for (int i = 0; i < News5.Count(); i++)
            {
                listQi.Add(new NewsClass { NewsID = News5[i].NewsID, NewsTitle = News5[i].NewsTitle, Created = News5[i].Created });
            }
            ViewData["qi"] = listQi;

            List<NewsClass> listQiTop = new List<NewsClass>();
            List<News> News5Top = newsRepository.FindUpcomingManTop().ToList();
            for (int i = 0; i < News5Top.Count(); i++)
            {
                listQiTop.Add(new NewsClass { NewsTitle = News5Top[i].NewsTitle, NewsIntro = News5Top[i].Newsintro, NewsID = News5Top[i].NewsID});
            }
            ViewData["qiTop"] = listQiTop;

            List<NewsClass> listJiu = new List<NewsClass>();
            List<News> News6 = newsRepository.FindUpcomingWom().ToList();
            for (int i = 0; i < News6.Count(); i++)
            {
                listJiu.Add(new NewsClass { NewsID = News6[i].NewsID, NewsTitle = News6[i].NewsTitle, Created = News6[i].Created });
            }
            ViewData["jiu"] = listJiu;

            List<NewsClass> listJiuTop = new List<NewsClass>();
            List<News> News6Top = newsRepository.FindUpcomingWomTop().ToList();
            for (int i = 0; i < News6Top.Count(); i++)
            {
                listJiuTop.Add(new NewsClass { NewsTitle = News6Top[i].NewsTitle, NewsIntro = News6Top[i].Newsintro, NewsID = News6Top[i].NewsID});
            }
            ViewData["jiuTop"] = listJiuTop;

            List<News> News7 = newsRepository.FindUpcomingTwoindex().ToList();
            for (int i = 0; i < News7.Count(); i++)
            {
                list.Add(new NewsClass { NewsTitle = News7[i].NewsTitle, NewsID = News7[i].NewsID, Created = News7[i].Created });
            }
            ViewData["list"] = list;

            List<NewsClass> type = new List<NewsClass>();
            // This is the only list on the page that depends on the route id, and it also carries
            // Counts.
            List<News> News8 = newsRepository.FindUpcomingTwocount(id).ToList();
            for (int i = 0; i < News8.Count(); i++)
            {
                type.Add(new NewsClass { NewsTitle = News8[i].NewsTitle, NewsID = News8[i].NewsID, Counts = News8[i].Counts,Created = News8[i].Created });
            }
            ViewData["type"] = type;

            return View();
        }

        /// <summary>
        /// Paged article list for one category, plus a side list of short titles.
        /// </summary>
        public ActionResult HealthList(int id, int? pageid)
        {
            // A missing pageid means page 1. Pages hold 10 articles each.
            PagedList<News> Newss = newsRepository.FindUpcomingNews(id).ToPagedList(pageid ?? 1, 10);

            List<News> News7 = newsRepository.FindUpcomingList(id).ToList();
            for (int i = 0; i < News7.Count(); i++)
            {
                // Titles over 20 characters keep their first 20 and gain "...".
                string title = News7[i].NewsTitle;
                if (title.Length > 20)
                {
                    title = title.Substring(0, 20) + "...";
                }
                list.Add(new NewsClass { NewsTitle = title, NewsID = News7[i].NewsID, Created = News7[i].Created });
            }
            ViewData["list"] = list;
            return View(Newss);
            
        }

        /// <summary>
        /// Article page. Every request for it adds one to the article's view count.
        /// </summary>
        public ActionResult HealthDetail(int id)
        {
            List<News> News7 = newsRepository.FindUpcomingDetail().ToList();
            for (int i = 0; i < News7.Count(); i++)
            {
                string title = News7[i].NewsTitle;
                if (title.Length > 20)
                {
                    title = title.Substring(0, 20) + "...";
                }
                list.Add(new NewsClass { NewsTitle = title, NewsID = News7[i].NewsID, Created = News7[i].Created });
            }
            ViewData["list"] = list;

            News news = newsRepository.GetNews(id);
            if (news == null)
            {
                return HttpNotFound();
            }
            // The incremented count is saved before the view renders, so the displayed count
            // includes this visit.
            news.Counts = news.Counts + 1;
            newsRepository.Save();
            return View("HealthDetail", news);
        }
    }
}
