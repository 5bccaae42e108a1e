/*
 * Serves the news pages: an index that gathers a slideshow and many short news lists into
 * ViewData, a paged list for one category, a detail page that counts each view, and a talks page.
 * Most data comes from a NewsRepository created with each controller instance, and the slideshow
 * is read straight from the Navigation table. Each News row is copied into a NewsClass that holds
 * a few of its fields, and the views read these lists back by their ViewData keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Webdiyer.WebControls.Mvc;
using elraVan.Models;
namespace elraVan.Controllers
{
    public class NewsController : Controller
    {
        // GET: /News/
        NewsRepository newsRepository = new NewsRepository();
        /// <summary>
        /// Side list that Index, NewsList and NewsDetail each append to and publish as
        /// ViewData["list"]; it starts empty with each controller instance and is never cleared, so
        /// it holds whatever the actions run on that instance have added.
        /// </summary>
        List<NewsClass> list = new List<NewsClass>();
        /// <summary>
        /// Used in this class only for the Navigation slideshow query in Index.
        /// </summary>
        fenrerenDataDataContext cxt = new fenrerenDataDataContext();
        /// <summary>
        /// Builds the news home page; id only chooses the category of the counted list under
        /// ViewData["type"], and every other list ignores it.
        /// </summary>
        public ActionResult Index(int id)
        {
            
                string pics = "", links = "", texts = "";
                // Published Navigation rows of TypeID 1, highest NavID first; only the first four
                // are read below.
                var slides = from pp in cxt.Navigation
                              where pp.TypeID == 1 && pp.Pubstate == true
                              orderby pp.NavID descending
                              select pp;
                // Each field gets a trailing '|', so the three strings stay parallel: the n-th
                // image, link and title come from the same row. A null field adds only its
                // separator.
                foreach (var item in slides.Take(4))
                {
                    pics = pics + item.ImgSrc + "|";
                    links = links + item.URL + "|";
                    texts = texts + item.Title + "|";
                }
                // Drops the final separator, so slides a.jpg and b.jpg turn pics from
                // "a.jpg|b.jpg|" into "a.jpg|b.jpg". With no slides all three stay empty and this
                // is skipped, since LastIndexOf would give -1 and Substring would throw; pics is
                // non-empty only when a row was read, so links and texts then hold a separator
                // too.
                if (pics.Length > 0)
                {
                    pics = pics.Substring(0, pics.LastIndexOf('|'));
                    links = links.Substring(0, links.LastIndexOf('|'));
                    texts = texts.Substring(0, texts.LastIndexOf('|'));
                }
                ViewData["pics"] = pics;
                ViewData["links"] = links;
                ViewData["texts"] = texts;
            
                // Each category yields two lists: one with ID, title and created date, and a Top
                // list with ID, title and intro; each is stored under a short ViewData key that
                // the view must use unchanged.
                List<NewsClass> xin = new List<NewsClass>();
                List<News> xinzhi = newsRepository.FindUpcomingXinzhi().ToList();
                for (int i = 0; i < xinzhi.Count(); i++)
                {
                    xin.Add(new NewsClass { NewsID = xinzhi[i].NewsID, NewsTitle = xinzhi[i].NewsTitle, Created = xinzhi[i].Created });
                }
                ViewData["xin"] = xin;
                List<NewsClass> xiTop = new List<NewsClass>();
                List<News> xinzhiTop = newsRepository.FindUpcomingXinzhiTop().ToList();
                for (int i = 0; i < xinzhiTop.Count(); i++)
                {
                  xiTop.Add(new NewsClass { NewsTitle = xinzhiTop[i].NewsTitle, NewsIntro = xinzhiTop[i].Newsintro,NewsID=xinzhiTop[i].NewsID});
                }
                ViewData["xiTop"] = xiTop;
                List<NewsClass> dong = new List<NewsClass>();
                List<News> dongtai = newsRepository.FindUpcomingDongtai().ToList();
                for (int i = 0; i < dongtai.Count(); i++)
                {
                    dong.Add(new NewsClass { NewsID = dongtai[i].NewsID, NewsTitle = dongtai[i].NewsTitle, Created = dongtai[i].Created });
                }
                ViewData["dong"] = dong;
                List<NewsClass> donTop = new List<NewsClass>();
                List<News> dongTop = newsRepository.FindUpcomingDongtaiTop().ToList();
                for (int i = 0; i < dongTop.Count(); i++)
                {
                    donTop.Add(new NewsClass { NewsTitle = dongTop[i].NewsTitle, NewsIntro = dongTop[i].Newsintro ,NewsID=dongTop[i].NewsID});
                }
                ViewData["donTop"] = donTop;
                List<NewsClass> gong = new List<NewsClass>();
                List<News> gongwen = newsRepository.FindUpcomingGongwen().ToList();
                for (int i = 0; i < gongwen.Count(); i++)
                {
                    // A title of 20 characters becomes its first 17 plus "……". The loaded entity
                    // keeps its title, since the other lists may hold the same entity.
                    string title = gongwen[i].NewsTitle;
                    if (title.Length > 17)
                    {
                        title = title.Substring(0,17) + "……";
                    }
                    gong.Add(new NewsClass { NewsID = gongwen[i].NewsID, NewsTitle = title, Created = gongwen[i].Created });
                }
                ViewData["gong"] = gong;
                List<NewsClass> gonTop = new List<NewsClass>();
                List<News> gongwenTop = newsRepository.FindUpcomingGongwenTop().ToList();
                for (int i = 0; i < gongwenTop.Count(); i++)
                {
                    gonTop.Add(new NewsClass { NewsTitle = gongwenTop[i].NewsTitle, NewsIntro = gongwenTop[i].Newsintro,NewsID=gongwenTop[i].NewsID });
                }
                ViewData["gonTop"] = gonTop;
                List<NewsClass> hang = new List<NewsClass>();
                List<News> hangye = newsRepository.FindUpcomingHangye().ToList();
                for (int i = 0; i < hangye.Count(); i++)
                {
                    hang.Add(new NewsClass { NewsID = hangye[i].NewsID, NewsTitle = hangye[i].NewsTitle, Created = hangye[i].Created });
                }
                ViewData["hang"] = hang;
                List<NewsClass> hanTop = new List<NewsClass>();
                List<News> hangyeTop = newsRepository.FindUpcomingHangyeTop().ToList();
                for (int i = 0; i < hangyeTop.Count(); i++)
                {
                    hanTop.Add(new NewsClass { NewsTitle =hangyeTop[i].NewsTitle, NewsIntro = hangyeTop[i].Newsintro ,NewsID=hangyeTop[i].NewsID});
                }
                ViewData["hanTop"] = hanTop;
                List<NewsClass> qi = new List<NewsClass>();
                List<News> qiwen = newsRepository.FindUpcomingQiwen().ToList();
                for (int i = 0; i < qiwen.Count(); i++)
                {
                    qi.Add(new NewsClass { NewsID = qiwen[i].NewsID, NewsTitle = qiwen[i].NewsTitle, Created = qiwen[i].Created });
                }
                ViewData["qi"] = qi;
                List<NewsClass> qiTop = new List<NewsClass>();
                List<News> qiwenTop = newsRepository.FindUpcomingQiwenTop().ToList();
                for (int i = 0; i < qiwenTop.Count(); i++)
                {
                    qiTop.Add(new NewsClass { NewsTitle = qiwenTop[i].NewsTitle, NewsIntro = qiwenTop[i].Newsintro,NewsID=qiwenTop[i].NewsID  });
                }
                ViewData["qiTop"] = qiTop;
                List<NewsClass> jiu = new List<NewsClass>();
                List<News> jiufen = newsRepository.FindUpcomingJiufen().ToList();
                for (int i = 0; i < jiufen.Count(); i++)
                {
                    jiu.Add(new NewsClass { NewsID = jiufen[i].NewsID, NewsTitle = jiufen[i].NewsTitle, Created = jiufen[i].Created });
                }
                ViewData["jiu"] = jiu;
                List<NewsClass> jiuTop = new List<NewsClass>();
                List<News> jiufenTop = newsRepository.FindUpcomingJiufenTop().ToList();
                for (int i = 0; i < jiufenTop.Count(); i++)
                {
                    jiuTop.Add(new NewsClass { NewsTitle = jiufenTop[i].NewsTitle, NewsIntro = jiufenTop[i].Newsintro ,NewsID=jiufenTop[i].NewsID});
                }
                ViewData["jiuTop"] = jiuTop;
                // Unlike the category lists, this one fills the shared field and becomes
                // ViewData["list"].
                List<News> twoindex = newsRepository.FindUpcomingTwoindex().ToList();
                for (int i = 0; i < twoindex.Count(); i++)
                {
                    list.Add(new NewsClass { NewsTitle = twoindex[i].NewsTitle, NewsID = twoindex[i].NewsID, Created = twoindex[i].Created });
                }
                ViewData["list"] = list;
                List<NewsClass> type = new List<NewsClass>();
                // The only query here that uses the route id, and the only list that also copies
                // Counts.
                List<News> twocount = newsRepository.FindUpcomingTwocount(id).ToList();
                for (int i = 0; i < twocount.Count(); i++)
                {
                    type.Add(new NewsClass { NewsTitle = twocount[i].NewsTitle, NewsID = twocount[i].NewsID, Counts = twocount[i].Counts, Created = twocount[i].Created });
                }
                ViewData["type"] = type;
                return View();
        }
        /// <summary>
        /// Shows one category's news in pages of 10; pageid counts from 1 and defaults to the first
        /// page when absent, and the side list comes from FindUpcomingList for the same id.
        /// </summary>
        public ActionResult NewsList(int id, int? pageid)
        {
            var newslist = newsRepository.FindUpcomingNews(id).ToPagedList(pageid ?? 1, 10);
            List<News> typelist = newsRepository.FindUpcomingList(id).ToList();
            for (int i = 0; i < typelist.Count(); i++)
            {
                list.Add(new NewsClass { NewsTitle = typelist[i].NewsTitle, NewsID = typelist[i].NewsID, Created = typelist[i].Created });
            }
            ViewData["list"] = list;
            return View(newslist);
        }
        /// <summary>
        /// Shows one news item and adds one to its view count. The side list is filled before the
        /// lookup, so an unknown id still runs that query before the 404 is returned.
        /// </summary>
        public ActionResult NewsDetail(int id)
        {
            List<News> detail = newsRepository.FindUpcomingDetail().ToList();
            for (int i = 0; i < detail.Count(); i++)
            {
                list.Add(new NewsClass { NewsTitle = detail[i].NewsTitle, NewsID = detail[i].NewsID, Created = detail[i].Created });
            }
            ViewData["list"] = list;
                News news = newsRepository.GetNews(id);
                if (news == null)
                {
                    return HttpNotFound();
                }
                // Each request that gets here raises the count by one, say from 41 to 42, and Save
                // is called before the view is returned; a missing item returns earlier and saves
                // nothing.
                news.Counts = news.Counts + 1;
                newsRepository.Save();
            return View("NewsDetail",news);
        }
        /// <summary>
        /// Passes the Talks rows for id straight to the view as its model, with no copying into
        /// NewsClass.
        /// </summary>
        public ActionResult Talks(int id)
        {
            List<Talks> talk = newsRepository.FindUpcomingTalks(id).ToList();
            return View(talk);
        }
    }
}
