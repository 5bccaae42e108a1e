/*
 * Builds the site's home page by gathering many short lists of records and handing them to the
 * view through ViewData under fixed string keys. Index first reads up to four published carousel
 * entries straight from the data context and flattens their image, link and title fields into
 * three pipe-separated strings. It then calls one repository method per page section, copies a few
 * fields of each returned entity into a lightweight NewsClass, VideoClass or PhotoClass item, and
 * stores each list under its own key. The repositories and the context are instance fields, so
 * each controller instance holds its own set, shared by all the calls inside Index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using elraVan.Models;

namespace elraVan.Controllers
{
    /// <summary>
    /// With HandleError, an exception thrown by either action is handled by the MVC error filter,
    /// which renders the shared Error view when custom errors are turned on instead of the raw
    /// exception page.
    /// </summary>
    [HandleError]
    public class HomeController : Controller
    {
        /// <summary>
        /// The three repositories are created along with the controller, so every action on this
        /// instance uses the same objects; Index calls indexRepository for most sections,
        /// photoRepository for the two photo lists and videoRepository for one of the two video
        /// lists.
        /// </summary>
        VideoRepository videoRepository = new VideoRepository();
        IndexRepository indexRepository = new IndexRepository();
        PhotoRepository photoRepository = new PhotoRepository();
        List<NewsClass> list = new List<NewsClass>();
        /// <summary>
        /// Data context used only by the carousel query in Index; the section lists come through
        /// the repositories instead.
        /// </summary>
        fenrerenDataDataContext cxt = new fenrerenDataDataContext();

        //主页
        public ActionResult Index()
        {
            //轮播图表
            string pics = "";
            // pics, links and texts are built in step, so part n of each string belongs to the
            // same carousel entry.
            string links = "";
            string texts = "";
            // Keeps only rows of type 1 that are published, newest NavID first; the query is only
            // composed here and runs when the foreach below enumerates it.
            var slide = from pp in cxt.Navigation
                        where pp.TypeID == 1 && pp.Pubstate == true
                        orderby pp.NavID descending
                        select pp;
            // At most four entries are taken; with fewer matching rows the strings simply hold
            // fewer parts.
            var singleList = slide.Take(4);
            foreach (Navigation cc in singleList)
            {
                // Each field is followed by a separator, so two entries with images a.jpg and
                // b.jpg give "a.jpg|b.jpg|" before trimming. A null field adds no text but still
                // adds its "|", which keeps the three strings aligned.
                pics += cc.ImgSrc + "|";
                links += cc.URL + "|";
                texts += cc.Title + "|";
            }
            // With no matching rows all three strings stay empty and LastIndexOf would return -1,
            // which Substring rejects, so trimming is skipped. Because every pass of the loop
            // appends "|" to all three strings, a non-empty pics means links and texts contain a
            // separator too.
            if (pics.Length > 0)
            {
                // Cuts only the trailing separator: "a.jpg|b.jpg|" becomes "a.jpg|b.jpg", so a
                // view splitting on "|" gets exactly one part per entry.
                pics = pics.Substring(0, pics.LastIndexOf('|'));
                links = links.Substring(0, links.LastIndexOf('|'));
                texts = texts.Substring(0, texts.LastIndexOf('|'));
            }
            // The view reads the carousel images under "ppp", with links and titles under "links"
            // and "texts".
            ViewData["ppp"] = pics;
            ViewData["links"] = links;
            ViewData["texts"] = texts;
            List<NewsClass> listXinzhi = new List<NewsClass>();
            // ToList runs the repository query once so the loop can index the result and count it
            // without querying again.
            List<News> listXinzhis = indexRepository.FindUpcomingXinzhi().ToList();
            for (int i = 0; i < listXinzhis.Count(); i++)
            {
                // Only ID, title and creation time are copied; other NewsClass fields stay at
                // their defaults, so the view cannot rely on them for this list.
                listXinzhi.Add(new NewsClass
                {
                    NewsID = listXinzhis[i].NewsID,
                    NewsTitle = listXinzhis[i].NewsTitle,
                    Created = listXinzhis[i].Created
                });
            }
            ViewData["xin"] = listXinzhi;

            // The "Top" lists follow the same pattern but copy the entity's Newsintro into
            // NewsIntro instead of Created, so their items carry an intro text and no creation
            // time.
            List<NewsClass> listXinzhiTops = new List<NewsClass>();
            List<News> listXinzhiTop = indexRepository.FindUpcomingXinzhiTop().ToList();
            for (int i = 0; i < listXinzhiTop.Count(); i++)
            {
                listXinzhiTops.Add(new NewsClass
                {
                    NewsTitle = listXinzhiTop[i].NewsTitle,
                    NewsIntro = listXinzhiTop[i].Newsintro,
                    NewsID = listXinzhiTop[i].NewsID
                });
            }
            ViewData["xiTop"] = listXinzhiTops;
            //活动动态
            List<NewsClass> listDongtai = new List<NewsClass>();
            // The remaining section lists repeat the same steps: fetch with one repository method,
            // copy ID, title and creation time, and store under a short key. Adding a section
            // means adding a repository method, a block like this one and a matching key in the
            // view.
            List<News> listDongtais = indexRepository.FindUpcomingDongtai().ToList();
            for (int i = 0; i < listDongtais.Count(); i++)
            {
                listDongtai.Add(new NewsClass
                {
                    NewsID = listDongtais[i].NewsID,
                    NewsTitle = listDongtais[i].NewsTitle,
                    Created = listDongtais[i].Created
                });
            }
            ViewData["dong"] = listDongtai;
            List<NewsClass> listGongwen = new List<NewsClass>();
            List<News> listGongwens = indexRepository.FindUpcomingGongwen().ToList();
            for (int i = 0; i < listGongwens.Count(); i++)
            {
                listGongwen.Add(new NewsClass
                {
                    NewsID = listGongwens[i].NewsID,
                    NewsTitle = listGongwens[i].NewsTitle,
                    Created = listGongwens[i].Created
                });
            }
            ViewData["gong"] = listGongwen;
            List<NewsClass> listHangye = new List<NewsClass>();
            List<News> listHangyes = indexRepository.FindUpcomingHangye().ToList();
            for (int i = 0; i < listHangyes.Count(); i++)
            {
                listHangye.Add(new NewsClass
                {
                    NewsID = listHangyes[i].NewsID,
                    NewsTitle = listHangyes[i].NewsTitle,
                    Created = listHangyes[i].Created
                });
            }
            ViewData["hang"] = listHangye;

            List<NewsClass> listQiwen = new List<NewsClass>();
            List<News> listQiwens = indexRepository.FindUpcomingQiwen().ToList();
            for (int i = 0; i < listQiwens.Count(); i++)
            {
                listQiwen.Add(new NewsClass
                {
                    NewsID = listQiwens[i].NewsID,
                    NewsTitle = listQiwens[i].NewsTitle,
                    Created = listQiwens[i].Created
                });
            }
            ViewData["qi"] = listQiwen;
            List<NewsClass> listQiwenTops = new List<NewsClass>();
            List<News> listQiwenTop = indexRepository.FindUpcomingQiwenTop().ToList();
            for (int i = 0; i < listQiwenTop.Count(); i++)
            {
                listQiwenTops.Add(new NewsClass
                {
                    NewsTitle = listQiwenTop[i].NewsTitle,
                    NewsIntro = listQiwenTop[i].Newsintro,
                    NewsID = listQiwenTop[i].NewsID
                });
            }
            ViewData["qiTop"] = listQiwenTops;
            List<NewsClass> listJiufen = new List<NewsClass>();
            List<News> listJiufens = indexRepository.FindUpcomingJiufen().ToList();
            for (int i = 0; i < listJiufens.Count(); i++)
            {
                listJiufen.Add(new NewsClass
                {
                    NewsID = listJiufens[i].NewsID,
                    NewsTitle = listJiufens[i].NewsTitle,
                    Created = listJiufens[i].Created
                });
            }
            ViewData["jiu"] = listJiufen;
            List<NewsClass> listFalv = new List<NewsClass>();
            List<News> listFalvs = indexRepository.FindUpcomingFalv().ToList();
            for (int i = 0; i < listFalvs.Count(); i++)
            {
                listFalv.Add(new NewsClass
                {
                    NewsID = listFalvs[i].NewsID,
                    NewsTitle = listFalvs[i].NewsTitle,
                    Created = listFalvs[i].Created
                });
            }
            // The list built from FindUpcomingFalv is stored under "fang", so the view must read
            // that key, not one spelled like the variable.
            ViewData["fang"] = listFalv;

            List<NewsClass> listFalvTops = new List<NewsClass>();
            List<News> listFalvTop = indexRepository.FindUpcomingFalvTop().ToList();
            for (int i = 0; i < listFalvTop.Count(); i++)
            {
                listFalvTops.Add(new NewsClass
                {
                    NewsTitle = listFalvTop[i].NewsTitle,
                    NewsIntro = listFalvTop[i].Newsintro,
                    NewsID = listFalvTop[i].NewsID
                });
            }
            ViewData["faTop"] = listFalvTops;
            List<NewsClass> listYibao = new List<NewsClass>();
            List<News> listYibaos = indexRepository.FindUpcomingYibao().ToList();
            for (int i = 0; i < listYibaos.Count(); i++)
            {
                listYibao.Add(new NewsClass
                {
                    NewsID = listYibaos[i].NewsID,
                    NewsTitle = listYibaos[i].NewsTitle,
                    Created = listYibaos[i].Created
                });
            }
            ViewData["yibao"] = listYibao;
            List<NewsClass> listZixun = new List<NewsClass>();
            List<News> listZixuns = indexRepository.FindUpcomingZixun().ToList();
            for (int i = 0; i < listZixuns.Count(); i++)
            {
                listZixun.Add(new NewsClass
                {
                    NewsID = listZixuns[i].NewsID,
                    NewsTitle = listZixuns[i].NewsTitle,
                    Created = listZixuns[i].Created
                });
            }
            ViewData["zixun"] = listZixun;
            //视频大全
            List<VideoClass> listVideo = new List<VideoClass>();
            // This list comes from videoRepository and maps Videos rows to VideoClass with ID,
            // title and creation time.
            List<Videos> listVideos = videoRepository.FindUpcomingVideo().ToList();
            for (int i = 0; i < listVideos.Count(); i++)
            {
                listVideo.Add(new VideoClass
                {
                    VideoID = listVideos[i].VideoID,
                    Title = listVideos[i].Title,
                    Created = listVideos[i].Created
                });
            }
            ViewData["video"] = listVideo;
            List<NewsClass> listYinshi = new List<NewsClass>();
            List<News> listYinshis = indexRepository.FindUpcomingYinshi().ToList();
            for (int i = 0; i < listYinshis.Count(); i++)
            {
                listYinshi.Add(new NewsClass
                {
                    NewsID = listYinshis[i].NewsID,
                    NewsTitle = listYinshis[i].NewsTitle,
                    Created = listYinshis[i].Created
                });
            }
            ViewData["yinshi"] = listYinshi;

            List<NewsClass> listYinshiTops = new List<NewsClass>();
            List<News> listYinshiTop = indexRepository.FindUpcomingYinshiTop().ToList();
            for (int i = 0; i < listYinshiTop.Count(); i++)
            {
                listYinshiTops.Add(new NewsClass
                {
                    NewsTitle = listYinshiTop[i].NewsTitle,
                    NewsIntro = listYinshiTop[i].Newsintro,
                    NewsID = listYinshiTop[i].NewsID
                });
            }
            ViewData["yinshiTop"] = listYinshiTops;
            List<NewsClass> listYangshen = new List<NewsClass>();
            List<News> listYangshens = indexRepository.FindUpcomingYangshen().ToList();
            for (int i = 0; i < listYangshens.Count(); i++)
            {
                listYangshen.Add(new NewsClass
                {
                    NewsID = listYangshens[i].NewsID,
                    NewsTitle = listYangshens[i].NewsTitle,
                    Created = listYangshens[i].Created
                });
            }
            ViewData["yangsheng"] = listYangshen;
            List<NewsClass> listXinli = new List<NewsClass>();
            List<News> listXinlis = indexRepository.FindUpcomingXinli().ToList();
            for (int i = 0; i < listXinlis.Count(); i++)
            {
                listXinli.Add(new NewsClass
                {
                    NewsID = listXinlis[i].NewsID,
                    NewsTitle = listXinlis[i].NewsTitle,
                    Created = listXinlis[i].Created
                });
            }
            ViewData["xinli"] = listXinli;

            List<NewsClass> listYuer = new List<NewsClass>();
            List<News> listYuers = indexRepository.FindUpcomingYuer().ToList();
            for (int i = 0; i < listYuers.Count(); i++)
            {
                listYuer.Add(new NewsClass
                {
                    NewsID = listYuers[i].NewsID,
                    NewsTitle = listYuers[i].NewsTitle,
                    Created = listYuers[i].Created
                });
            }
            ViewData["yuer"] = listYuer;

            List<NewsClass> listYuerTops = new List<NewsClass>();
            List<News> listYuerTop = indexRepository.FindUpcomingYuerTop().ToList();
            for (int i = 0; i < listYuerTop.Count(); i++)
            {
                listYuerTops.Add(new NewsClass
                {
                    NewsTitle = listYuerTop[i].NewsTitle,
                    NewsIntro = listYuerTop[i].Newsintro,
                    NewsID = listYuerTop[i].NewsID
                });
            }
            ViewData["yuerTop"] = listYuerTops;
            List<NewsClass> listMan = new List<NewsClass>();
            List<News> listMans = indexRepository.FindUpcomingMan().ToList();
            for (int i = 0; i < listMans.Count(); i++)
            {
                listMan.Add(new NewsClass
                {
                    NewsID = listMans[i].NewsID,
                    NewsTitle = listMans[i].NewsTitle,
                    Created = listMans[i].Created
                });
            }
            ViewData["man"] = listMan;

            List<NewsClass> listWom = new List<NewsClass>();
            List<News> listWoms = indexRepository.FindUpcomingWom().ToList();
            for (int i = 0; i < listWoms.Count(); i++)
            {
                listWom.Add(new NewsClass
                {
                    NewsID = listWoms[i].NewsID,
                    NewsTitle = listWoms[i].NewsTitle,
                    Created = listWoms[i].Created
                });
            }
            ViewData["wom"] = listWom;
            //精彩图片
            List<PhotoClass> listPictures = new List<PhotoClass>();
            // Photo items also carry Smallimg alongside ID, title and creation time.
            List<Photos> listPhotos = photoRepository.FindUpcomingPhotos().ToList();
            for (int i = 0; i < listPhotos.Count(); i++)
            {
                listPictures.Add(new PhotoClass
                {
                    PhotoID = listPhotos[i].PhotoID,
                    Title = listPhotos[i].Title,
                    Smallimg=listPhotos[i].Smallimg,
                    Created = listPhotos[i].Created
                });
            }
            ViewData["Pics"] = listPictures;

            List<PhotoClass> listPicturesTops = new List<PhotoClass>();
            List<Photos> listPhotoTops = photoRepository.FindUpcomingPhotosTop().ToList();
            for (int i = 0; i < listPhotoTops.Count(); i++)
            {
                // The top photo items copy Summary instead of Smallimg and Created, so those two
                // stay at their defaults here.
                listPicturesTops.Add(new PhotoClass
                {
                    PhotoID = listPhotoTops[i].PhotoID,
                    Title = listPhotoTops[i].Title,
                    Summary = listPhotoTops[i].Summary,
                });
            }
            ViewData["PicsTop"] = listPicturesTops;
            List<NewsClass> listYaopin = new List<NewsClass>();
            // This section reads Drugs rows but still builds NewsClass items, filling DrugName and
            // DrugID rather than the news fields.
            List<Drugs> listYaopins = indexRepository.FindUpcomingYaopin().ToList();
            for (int i = 0; i < listYaopins.Count(); i++)
            {
                listYaopin.Add(new NewsClass
                {
                    DrugName = listYaopins[i].DrugName,
                    DrugID=listYaopins[i].DrugID,
                    Created = listYaopins[i].Created,
                });
            }
            ViewData["yao"] = listYaopin;
            //价格表
            List<NewsClass> listPrice = new List<NewsClass>();
            List<Price> listPrices = indexRepository.FindUpcomingPrice().ToList();
            for (int i = 0; i < listPrices.Count(); i++)
            {
                // Price items carry only Title; every other NewsClass field keeps its default.
                listPrice.Add(new NewsClass
                {
                    Title = listPrices[i].Title
                });
            }
            ViewData["jiage"] = listPrice;
            List<NewsClass> listType = new List<NewsClass>();
            List<News> listTypes = indexRepository.FindUpcomingType().ToList();
            for (int i = 0; i < listTypes.Count(); i++)
            {
                listType.Add(new NewsClass
                {
                    NewsTitle = listTypes[i].NewsTitle,
                    NewsID = listTypes[i].NewsID,
                    Created = listTypes[i].Created
                });
            }
            ViewData["type"] = listType;

            List<VideoClass> videoTops = new List<VideoClass>();
            // Unlike the "video" list, this top video list is fetched through indexRepository, not
            // videoRepository, while still yielding Videos rows.
            List<Videos> listvideoTops = indexRepository.FindUpcomingVideoTop().ToList();
            for (int i = 0; i < listvideoTops.Count(); i++)
            {
                videoTops.Add(new VideoClass
                {
                    Title = listvideoTops[i].Title,
                    Created = listvideoTops[i].Created,
                    VideoID=listvideoTops[i].VideoID
                });
            }
            ViewData["VideoTop"] = videoTops;
            // All data reaches the view through ViewData and no model object is passed, so a
            // renamed key is not caught at compile time; the view just finds null under the old
            // name.
            return View();
        }

        /// <summary>
        /// Returns the About view with no data; it uses neither the repositories nor the context.
        /// </summary>
        public ActionResult About()
        {
            return View();
        }

    }
}
