/*
 * Serves the home page's lists from the database: each pair of query methods returns the newest
 * published News rows of one NewsType. One method of each pair returns up to ten rows with
 * Introbool false, and the other returns the single newest row with Introbool true. Drugs, Price
 * and Videos have their own queries of the same shape. All queries go through the one data context
 * held in cxt. Results are deferred IQueryable queries that run only when enumerated. GetNews
 * loads one row for editing, and Save writes back whatever that same context is tracking.
 */
using System.Data.Linq;
using System.Linq.Expressions;
using System.Linq;
using System.Web;

namespace elraVan.Models
{
    public class IndexRepository
    {
        /// <summary>
        /// One data context per repository instance, built with the default constructor, so it
        /// connects with the "yytdatabaseConnectionString" entry from configuration. Every query
        /// and Save share it, so entities fetched here are tracked by this context and only this
        /// context can submit their edits.
        /// </summary>
        private fenrerenDataDataContext cxt = new fenrerenDataDataContext();

        // Query methods

        public IQueryable<News> FindAllNews()
        {
            // Returns the whole table as a query with no filter. Callers can still add Where,
            // OrderBy or Take, and these are translated into the same SQL statement before it
            // runs.
            return cxt.News;
        }

        //资讯类的最新10条
        public IQueryable<News> FindUpcomingXinzhi()
        {
            // Every list query in this class has the same three conditions: a NewsType value,
            // Pubstates true so only published rows appear, and Introbool false so the row chosen
            // as the head item stays out of the list. Created descending puts the newest first.
            var cpNews = from xin in cxt.News
                         where xin.NewsType == 6 && xin.Pubstates == true && xin.Introbool == false
                         orderby xin.Created descending
                         select xin;
            // Take caps the result rather than requiring ten rows. For example, if only three
            // published rows of NewsType 6 have Introbool false, this yields those three, newest
            // first. With none, it yields an empty sequence rather than null.
            return cpNews.Take(10);
        }
        //资讯类头部信息
        public IQueryable<News> FindUpcomingXinzhiTop()
        {
            // The head query matches the list query except that it requires Introbool true.
            // Several rows can carry that flag at once, and the ordering decides that the most
            // recently created one wins.
            var cpnews = from xinTop in cxt.News
                         where xinTop.NewsType == 6 && xinTop.Pubstates == true && xinTop.Introbool == true
                         orderby xinTop.Created descending
                         select xinTop;
            // Take(1) still returns a query, not an entity. A caller wanting the row itself must
            // apply FirstOrDefault or enumerate it, and must handle the empty case when no flagged
            // row exists.
            return cpnews.Take(1);
        }

        //动态类最新10条
        public IQueryable<News> FindUpcomingDongtai()
        {
            // Same list pattern as above, for NewsType 2. Its head counterpart follows, with
            // Introbool true.
            var cpNews = from dong in cxt.News
                         where dong.NewsType == 2 && dong.Pubstates == true && dong.Introbool == false
                         orderby dong.Created descending
                         select dong;
            return cpNews.Take(10);
        }

        //动态类头部信息
        public IQueryable<News> FindUpcomingDongtaiTop()
        {
            var cpNews = from dongTop in cxt.News
                         where dongTop.NewsType == 2 && dongTop.Pubstates == true && dongTop.Introbool == true
                         orderby dongTop.Created descending
                         select dongTop;
            return cpNews.Take(1);
        }
        //公文类最新10条
        public IQueryable<News> FindUpcomingGongwen()
        {
            // Same pattern for NewsType 3. Each following pair differs only in the NewsType value
            // compared.
            var cpNews = from gong in cxt.News
                         where gong.NewsType == 3 && gong.Pubstates == true && gong.Introbool == false
                         orderby gong.Created descending
                         select gong;
            return cpNews.Take(10);
        }
        //公文类头部信息
        public IQueryable<News> FindUpcomingGongwenTop()
        {
            var cpNews = from gongTop in cxt.News
                         where gongTop.NewsType == 3 && gongTop.Pubstates == true && gongTop.Introbool == true
                         orderby gongTop.Created descending
                         select gongTop;
            return cpNews.Take(1);
        }
        //行业类最新10条
        public IQueryable<News> FindUpcomingHangye()
        {
            var cpNews = from hang in cxt.News
                         where hang.NewsType == 4 && hang.Pubstates == true && hang.Introbool == false
                         orderby hang.Created descending
                         select hang;
            return cpNews.Take(10);
        }
        //行业类头部信息
        public IQueryable<News> FindUpcomingHangyeTop()
        {
            var cpNews = from hangTop in cxt.News
                         where hangTop.NewsType == 4 && hangTop.Pubstates == true && hangTop.Introbool == true
                         orderby hangTop.Created descending
                         select hangTop;
            return cpNews.Take(1);
        }
        //企稳资讯最新10条
        public IQueryable<News> FindUpcomingQiwen()
        {
            var cpNews = from qi in cxt.News
                         where qi.NewsType == 5 && qi.Pubstates == true && qi.Introbool == false
                         orderby qi.Created descending
                         select qi;
            return cpNews.Take(10);
        }
        //企稳资讯头部信息
        public IQueryable<News> FindUpcomingQiwenTop()
        {
            var cpNews = from qiTop in cxt.News
                         where qiTop.NewsType == 5 && qiTop.Pubstates == true && qiTop.Introbool == true
                         orderby qiTop.Created descending
                         select qiTop;
            return cpNews.Take(1);
        }
        //就医指南最新10条
        public IQueryable<News> FindUpcomingJiufen()
        {
            // Here the pair compares NewsType 16. The type values are not consecutive across the
            // pairs, so each must match its row in the Newstype table.
            var cpNews = from jiu in cxt.News
                         where jiu.NewsType == 16 && jiu.Pubstates == true && jiu.Introbool == false
                         orderby jiu.Created descending
                         select jiu;
            return cpNews.Take(10);
        }
        //就医指南头部信息
        public IQueryable<News> FindUpcomingJiufenTop()
        {
            var cpNews = from jiuTop in cxt.News
                         where jiuTop.NewsType == 16 && jiuTop.Pubstates == true && jiuTop.Introbool == true
                         orderby jiuTop.Created descending
                         select jiuTop;
            return cpNews.Take(1);
        }
        //法律维权最新10条
        public IQueryable<News> FindUpcomingFalv()
        {
            var cpNews = from fa in cxt.News
                         where fa.NewsType == 17 && fa.Pubstates == true && fa.Introbool == false
                         orderby fa.Created descending
                         select fa;
            return cpNews.Take(10);
        }
        //法律维权头部信息
        public IQueryable<News> FindUpcomingFalvTop()
        {
            var cpNews = from faTop in cxt.News
                         where faTop.NewsType == 17 && faTop.Pubstates == true & faTop.Introbool == true
                         orderby faTop.Created descending
                         select faTop;
            return cpNews.Take(1);
        }
        //医保诚信最新10条
        public IQueryable<News> FindUpcomingYibao()
        {
            var cpNews = from yi in cxt.News
                         where yi.NewsType == 18 && yi.Pubstates == true && yi.Introbool == false
                         orderby yi.Created descending
                         select yi;
            return cpNews.Take(10);
        }
        //医保诚信头部信息
        public IQueryable<News> FindUpcomingYibaoTop()
        {
            var cpNews = from yiTop in cxt.News
                         where yiTop.NewsType == 18 && yiTop.Pubstates == true && yiTop.Introbool == true
                         orderby yiTop.Created descending
                         select yiTop;
            return cpNews.Take(1);
        }
        //患者随心访最新10条
        public IQueryable<News> FindUpcomingZixun()
        {
            var cpNews = from zi in cxt.News
                         where zi.NewsType == 19 && zi.Pubstates == true && zi.Introbool == false
                         orderby zi.Created descending
                         select zi;
            return cpNews.Take(10);
        }
        //患者随心访头部信息
        public IQueryable<News> FindUpcomingZixunTop()
        {
            var cpNews = from ziTop in cxt.News
                         where ziTop.NewsType == 19 && ziTop.Pubstates == true && ziTop.Introbool == true
                         orderby ziTop.Created descending
                         select ziTop;
            return cpNews.Take(1);
        }
        //康复知识最新10条
        public IQueryable<Drugs> FindUpcomingYaopin()
        {
            // Drugs rows use differently named columns for the same two roles: Pubstate for
            // published and Indexbool for the head flag. There is no type filter, so every
            // published drug row competes for these ten places.
            var cpNews = from yao in cxt.Drugs
                         where yao.Pubstate == true && yao.Indexbool == false
                         orderby yao.Created descending
                         select yao;
            return cpNews.Take(10);
        }
        //康复知识头部信息
        public IQueryable<Drugs> FindUpcomingYaopinTop()
        {
            // Newest published Drugs row with Indexbool set, at most one.
            var cpNews = from yaoTop in cxt.Drugs
                         where yaoTop.Pubstate == true && yaoTop.Indexbool == true
                         orderby yaoTop.Created descending
                         select yaoTop;
            return cpNews.Take(1);
        }
        //饮食养生最新10条
        public IQueryable<News> FindUpcomingYinshi()
        {
            var cpNews = from yin in cxt.News
                         where yin.NewsType == 8 && yin.Pubstates == true && yin.Introbool == false
                         orderby yin.Created descending
                         select yin;
            return cpNews.Take(10);
        }
        //饮食养生头部信息
        public IQueryable<News> FindUpcomingYinshiTop()
        {
            var cpNews = from yinTop in cxt.News
                         where yinTop.NewsType == 8 && yinTop.Pubstates == true && yinTop.Introbool == true
                         orderby yinTop.Created descending
                         select yinTop;
            return cpNews.Take(1);
        }
        //康复医学最新10条
        public IQueryable<News> FindUpcomingYangshen()
        {
            var cpNews = from yang in cxt.News
                         where yang.NewsType == 9 && yang.Pubstates == true && yang.Introbool == false
                         orderby yang.Created descending
                         select yang;
            return cpNews.Take(10);
        }
        //康复医学头部信息
        public IQueryable<News> FindUpcomingYangshenTop()
        {
            var cpNews = from yangTop in cxt.News
                         where yangTop.NewsType == 9 && yangTop.Pubstates == true && yangTop.Introbool == true
                         orderby yangTop.Created descending
                         select yangTop;
            return cpNews.Take(1);
        }
        //康复心理最新10条
        public IQueryable<News> FindUpcomingXinli()
        {
            var cpNews = from xl in cxt.News
                         where xl.NewsType == 10 && xl.Pubstates == true && xl.Introbool == false
                         orderby xl.Created descending
                         select xl;
            return cpNews.Take(10);
        }
        //康复心理头部信息
        public IQueryable<News> FindUpcomingXinliTop()
        {
            var cpNews = from xlTop in cxt.News
                         where xlTop.NewsType == 10 && xlTop.Pubstates == true && xlTop.Introbool == true
                         orderby xlTop.Created descending
                         select xlTop;
            return cpNews.Take(1);
        }
        //康复育儿最新10条
        public IQueryable<News> FindUpcomingYuer()
        {
            var cpNews = from yu in cxt.News
                         where yu.NewsType == 13 && yu.Pubstates == true && yu.Introbool == false
                         orderby yu.Created descending
                         select yu;
            return cpNews.Take(10);
        }
        //康复育儿头部信息
        public IQueryable<News> FindUpcomingYuerTop()
        {
            var cpNews = from yuTop in cxt.News
                         where yuTop.NewsType == 13 && yuTop.Pubstates == true && yuTop.Introbool == true
                         orderby yuTop.Created descending
                         select yuTop;
            return cpNews.Take(1);
        }
        //男性康复最新10条
        public IQueryable<News> FindUpcomingMan()
        {
            var cpNews = from ma in cxt.News
                         where ma.NewsType == 12 && ma.Pubstates == true && ma.Introbool == false
                         orderby ma.Created descending
                         select ma;
            return cpNews.Take(10);
        }
        //男性康复头部信息
        public IQueryable<News> FindUpcomingManTop()
        {
            var cpNews = from maTop in cxt.News
                         where maTop.NewsType == 12 && maTop.Pubstates == true && maTop.Introbool == true
                         orderby maTop.Created descending
                         select maTop;
            return cpNews.Take(1);
        }
        //女性康复最新10条
        public IQueryable<News> FindUpcomingWom()
        {
            var cpNews = from wo in cxt.News
                         where wo.NewsType == 11 && wo.Pubstates == true && wo.Introbool == false
                         orderby wo.Created descending
                         select wo;
            return cpNews.Take(10);
        }
        //女性康复头部信息
        public IQueryable<News> FindUpcomingWomTop()
        {
            var cpNews = from woTop in cxt.News
                         where woTop.NewsType == 11 && woTop.Pubstates == true && woTop.Introbool == true
                         orderby woTop.Created descending
                         select woTop;
            return cpNews.Take(1);
        }
        //医院价格
        public IQueryable<Price> FindUpcomingPrice()
        {
            // Unlike the other queries, this one has no Where and no orderby before taking up to
            // ten Price rows.
            var cpNews = from price in cxt.Price
                         select price;
            return cpNews.Take(10);
        }
        //专题
        public IQueryable<News> FindUpcomingType()
        {
            // Spans all news types and ignores Introbool, so a row may also appear in a typed list
            // or head query. Rows are ranked by Counts, highest first, and up to twelve are kept.
            // When Counts values tie, the order among the tied rows is not fixed here.
            var cpType = from type in cxt.News
                         where type.Pubstates == true
                         orderby type.Counts descending
                         select type;
            return cpType.Take(12);
        }
        //视频头部信息
        public IQueryable<Videos> FindUpcomingVideoTop()
        {
            // Despite the name, this keeps up to twelve published Videos rather than one, ranked
            // by Counts from highest to lowest.
            var cpvTop = from Vtop in cxt.Videos
                         where Vtop.Pubstate == true
                         orderby Vtop.Counts descending
                         select Vtop;
            return cpvTop.Take(12);
        }

        public News GetNews(int id)
        {
            // SingleOrDefault returns null when no row has this NewsID, so callers must check for
            // null. It throws InvalidOperationException if more than one row matches. The entity
            // comes back tracked by cxt, so changing its properties and then calling Save updates
            // it.
            return cxt.News.SingleOrDefault(b => b.NewsID == id);
        }

        public void Save()
        {
            // SubmitChanges sends every pending insert, update and delete tracked by cxt in one
            // batch, not just the last edit. Changes made to entities from another context are not
            // included.
            cxt.SubmitChanges();
        }
    }
}
