/*
 * Wraps one LINQ to SQL data context and exposes queries over its News, Drugs, Talks and Price
 * tables. The filtered News queries keep only rows whose Pubstates is true, and most of them put
 * the newest Created first. Paired methods split one category by Introbool: the false side returns
 * the whole ordered list, and the true side returns at most one row through Take(1). The list
 * methods return IQueryable, so no SQL runs until the caller enumerates, and any filter or paging
 * the caller adds becomes part of the same query. Entities loaded through GetNews or GetTalks are
 * written back only when Save is called on the same instance.
 */
using System.Linq;
using System.Linq.Expressions;
using elraVan.Models;

namespace elraVan.Models
{
    /// <summary>
    /// Each instance creates its own context, so Save on one instance does not submit changes to
    /// entities loaded by another.
    /// </summary>
    public class NewsRepository
    {
        /// <summary>
        /// Every query and Save go through this context, so it tracks every entity these methods
        /// return.
        /// </summary>
        fenrerenDataDataContext cxt = new fenrerenDataDataContext();
        /// <summary>
        /// 查找所有数据
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindAllNews()
        {
            // Unlike the other News queries, this applies no Pubstates filter and no ordering.
            return cxt.News;
        }

        #region 首页查询方法
        /// <summary>
        /// 最新要闻
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingXinzhi()
        {
            // Lists published NewsType 6 rows with Introbool false, newest first; because the
            // query is deferred, the caller decides how many rows to take.
            return cxt.News.Where(xin => xin.NewsType == 6 && xin.Pubstates == true && xin.Introbool == false).OrderByDescending(xin => xin.Created);
        }
        /// <summary>
        /// 最新要闻Top
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingXinzhiTop()
        {
            // Uses the same type and publish filter as the method above but requires Introbool
            // true; Take(1) keeps only the newest row, and when no row matches the result is empty
            // rather than null.
            return cxt.News.Where(xinTop => xinTop.NewsType == 6 && xinTop.Pubstates == true && xinTop.Introbool == true).OrderByDescending(xinTop => xinTop.Created).Take(1);
        }
        /// <summary>
        /// 药师动态
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingDongtai()
        {
            // Follows the same pattern for NewsType 2; a row with Introbool true appears only in
            // the Top query below, so the two results never overlap.
            return cxt.News.Where(dong => dong.NewsType == 2 && dong.Pubstates == true && dong.Introbool == false).OrderByDescending(dong => dong.Created);
        }
        /// <summary>
        /// 药师动态Top
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingDongtaiTop()
        {
            // If several published type-2 rows have Introbool true, only the one with the latest
            // Created is returned.
            return cxt.News.Where(dongTop => dongTop.NewsType == 2 && dongTop.Pubstates == true && dongTop.Introbool == true).OrderByDescending(dongTop => dongTop.Created).Take(1);
        }
        /// <summary>
        /// 医药公文
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingGongwen()
        {
            // Lists published NewsType 3 rows that are not flagged with Introbool, newest first.
            return cxt.News.Where(gong => gong.NewsType == 3 && gong.Pubstates == true && gong.Introbool == false).OrderByDescending(gong => gong.Created);
        }
        /// <summary>
        /// 公文Top
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingGongwenTop()
        {
            // Returns the single newest flagged type-3 row, or an empty sequence.
            return cxt.News.Where(gongTop => gongTop.NewsType == 3 && gongTop.Pubstates == true && gongTop.Introbool == true).OrderByDescending(gongTop => gongTop.Created).Take(1);
        }
        /// <summary>
        /// 行业动态
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingHangye()
        {
            // Lists unflagged published NewsType 4 rows by Created, descending.
            return cxt.News.Where(hang => hang.NewsType == 4 && hang.Pubstates == true && hang.Introbool == false).OrderByDescending(hang => hang.Created);
        }
        /// <summary>
        /// 行业动态Top
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingHangyeTop()
        {
            // Returns at most one row: the newest published type-4 row with Introbool true.
            return cxt.News.Where(hangTop => hangTop.NewsType == 4 && hangTop.Pubstates == true && hangTop.Introbool == true).OrderByDescending(hangTop => hangTop.Created).Take(1);
        }
        /// <summary>
        /// 权威发布
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingQiwen()
        {
            // Lists unflagged published NewsType 5 rows, newest first.
            return cxt.News.Where(qi => qi.NewsType == 5 && qi.Pubstates == true && qi.Introbool == false).OrderByDescending(qi => qi.Created);
        }
        /// <summary>
        /// 权威发布Top
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingQiwenTop()
        {
            // Returns the newest flagged type-5 row, if there is one.
            return cxt.News.Where(qiTop => qiTop.NewsType == 5 && qiTop.Pubstates == true && qiTop.Introbool == true).OrderByDescending(qiTop => qiTop.Created).Take(1);
        }
        /// <summary>
        /// 药品头条
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingJiufen()
        {
            // Lists unflagged published NewsType 16 rows, newest first.
            return cxt.News.Where(jiu => jiu.NewsType == 16 && jiu.Pubstates == true && jiu.Introbool == false).OrderByDescending(jiu => jiu.Created);
        }
        /// <summary>
        /// 药品头条
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingJiufenTop()
        {
            // Returns at most the newest flagged published type-16 row.
            return cxt.News.Where(jiuTop => jiuTop.NewsType == 16 && jiuTop.Pubstates == true && jiuTop.Introbool == true).OrderByDescending(jiuTop => jiuTop.Created).Take(1);
        }
        /// <summary>
        /// 法律法规
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingFalv()
        {
            // Lists unflagged published NewsType 17 rows, newest first.
            return cxt.News.Where(fa => fa.NewsType == 17 && fa.Pubstates == true && fa.Introbool == false).OrderByDescending(fa => fa.Created);
        }
        /// <summary>
        /// 法律法规
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingFalvTop()
        {
            // Returns at most the newest published type-17 row with Introbool true.
            return cxt.News.Where(faTop => faTop.NewsType == 17 && faTop.Pubstates == true & faTop.Introbool == true).OrderByDescending(faTop => faTop.Created).Take(1);
        }
        /// <summary>
        /// 医保信息
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingYibao()
        {
            // Lists unflagged published NewsType 18 rows, newest first.
            return cxt.News.Where(yi => yi.NewsType == 18 && yi.Pubstates == true && yi.Introbool == false).OrderByDescending(yi => yi.Created);
        }
        /// <summary>
        /// 医保信息
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingYibaoTop()
        {
            // Returns at most the newest flagged type-18 row.
            return cxt.News.Where(yiTop => yiTop.NewsType == 18 && yiTop.Pubstates == true && yiTop.Introbool == true).OrderByDescending(yiTop => yiTop.Created).Take(1);
        }
        /// <summary>
        /// 个股资讯
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingZixun()
        {
            // Lists unflagged published NewsType 19 rows, newest first.
            return cxt.News.Where(zi => zi.NewsType == 19 && zi.Pubstates == true && zi.Introbool == false).OrderByDescending(zi => zi.Created);
        }
        /// <summary>
        /// 个股资讯
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingZixunTop()
        {
            // Returns at most the newest flagged type-19 row.
            return cxt.News.Where(ziTop => ziTop.NewsType == 19 && ziTop.Pubstates == true && ziTop.Introbool == true).OrderByDescending(ziTop => ziTop.Created).Take(1);
        }
        /// <summary>
        /// 药品厂家
        /// </summary>
        /// <returns></returns>
        public IQueryable<Drugs> FindUpcomingYaopin()
        {
            // Queries Drugs rather than News and uses that table's own Pubstate and Indexbool
            // columns; there is no type filter, so every published drug with Indexbool false is
            // listed.
            return cxt.Drugs.Where(yao => yao.Pubstate == true && yao.Indexbool == false).OrderByDescending(yao => yao.Created);
        }
        /// <summary>
        /// 药品Top
        /// </summary>
        /// <returns></returns>
        public IQueryable<Drugs> FindUpcomingYaopinTop()
        {
            // Returns the newest published drug with Indexbool true, or an empty sequence.
            return cxt.Drugs.Where(yaoTop => yaoTop.Pubstate == true && yaoTop.Indexbool == true).OrderByDescending(yaoTop => yaoTop.Created).Take(1);
        }
        /// <summary>
        /// 营养饮食
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingYinshi()
        {
            // Lists unflagged published NewsType 8 rows, newest first.
            return cxt.News.Where(yin => yin.NewsType == 8 && yin.Pubstates == true && yin.Introbool == false).OrderByDescending(yin => yin.Created);
        }
        /// <summary>
        /// 营养饮食Top
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingYinshiTop()
        {
            // Returns at most the newest flagged type-8 row.
            return cxt.News.Where(yinTop => yinTop.NewsType == 8 && yinTop.Pubstates == true && yinTop.Introbool == true).OrderByDescending(yinTop => yinTop.Created).Take(1);
        }
        /// <summary>
        /// 养生之道
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingYangshen()
        {
            // Lists unflagged published NewsType 9 rows, newest first.
            return cxt.News.Where(yang => yang.NewsType == 9 && yang.Pubstates == true && yang.Introbool == false).OrderByDescending(yang => yang.Created);
        }
        /// <summary>
        /// 养生之道Top
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingYangshenTop()
        {
            // Returns at most the newest flagged type-9 row.
            return cxt.News.Where(yangTop => yangTop.NewsType == 9 && yangTop.Pubstates == true && yangTop.Introbool == true).OrderByDescending(yangTop => yangTop.Created).Take(1);
        }
        /// <summary>
        /// 心理故事
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingXinli()
        {
            // Lists unflagged published NewsType 10 rows, newest first.
            return cxt.News.Where(xl => xl.NewsType == 10 && xl.Pubstates == true && xl.Introbool == false).OrderByDescending(xl => xl.Created);
        }
        /// <summary>
        /// 心理故事
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingXinliTop()
        {
            // Returns at most the newest flagged type-10 row.
            return cxt.News.Where(xlTop => xlTop.NewsType == 10 && xlTop.Pubstates == true && xlTop.Introbool == true).OrderByDescending(xlTop => xlTop.Created).Take(1);
        }
        /// <summary>
        /// 孕儿时代
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingYuer()
        {
            // Lists unflagged published NewsType 13 rows, newest first.
            return cxt.News.Where(yu => yu.NewsType == 13 && yu.Pubstates == true && yu.Introbool == false).OrderByDescending(yu => yu.Created);
        }
        /// <summary>
        /// 孕儿时代
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingYuerTop()
        {
            // Returns at most the newest flagged type-13 row.
            return cxt.News.Where(yuTop => yuTop.NewsType == 13 && yuTop.Pubstates == true && yuTop.Introbool == true).OrderByDescending(yuTop => yuTop.Created).Take(1);
        }
        /// <summary>
        /// 男士情绪
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingMan()
        {
            // Lists unflagged published NewsType 12 rows, newest first.
            return cxt.News.Where(ma => ma.NewsType == 12 && ma.Pubstates == true && ma.Introbool == false).OrderByDescending(ma => ma.Created);
        }
        /// <summary>
        /// 男士情绪
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingManTop()
        {
            // Returns at most the newest flagged type-12 row.
            return cxt.News.Where(maTop => maTop.NewsType == 12 && maTop.Pubstates == true && maTop.Introbool == true).OrderByDescending(maTop => maTop.Created).Take(1);
        }
        /// <summary>
        /// 女性心动
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingWom()
        {
            // Lists unflagged published NewsType 11 rows, newest first.
            return cxt.News.Where(wo => wo.NewsType == 11 && wo.Pubstates == true && wo.Introbool == false).OrderByDescending(wo => wo.Created);
        }
        /// <summary>
        /// 女性心动
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingWomTop()
        {
            // Returns at most the newest flagged type-11 row.
            return cxt.News.Where(woTop => woTop.NewsType == 11 && woTop.Pubstates == true && woTop.Introbool == true).OrderByDescending(woTop => woTop.Created).Take(1);
        }
        //首页所有方法
        /// <summary>
        /// 首页新闻内容查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingNews(int id)
        {
            // Takes the type as an argument and ignores Introbool, so for example id 6 returns
            // published type-6 rows whether Introbool is true or false, all newest first.
            return cxt.News.Where(gb => gb.NewsType == id && gb.Pubstates == true).OrderByDescending(gb => gb.Created);
        }
        /// <summary>
        /// 首页浏览量查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingList(int id)
        {
            // Ranks rows by Counts instead of Created and keeps the eleven highest; when fewer
            // rows match, the result is shorter, and rows with equal Counts come back in no
            // defined order.
            return cxt.News.Where(ll => ll.NewsType == id && ll.Pubstates == true).OrderByDescending(ll => ll.Counts).Take(11);
        }
        /// <summary>
        /// 价格行情查询
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingDetail()
        {
            // Covers every type and returns the eleven newest published rows;
            // PriceController.Index enumerates this query for its sidebar list.
            return cxt.News.Where(dd => dd.Pubstates == true).OrderByDescending(dd => dd.Created).Take(11);
        }
        /// <summary>
        /// 价格搜索
        /// </summary>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingTwoindex()
        {
            // Works like the method above but keeps fourteen rows instead of eleven.
            return cxt.News.Where(tw => tw.Pubstates == true).OrderByDescending(tw => tw.Created).Take(14);
        }
        /// <summary>
        /// 要闻总数
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IQueryable<News> FindUpcomingTwocount(int id)
        {
            // Filters through the Newstype1 association, matching rows whose related record has
            // ParentsID equal to id, so LINQ to SQL adds a join; it then keeps the fourteen rows
            // with the highest Counts.
            return cxt.News.Where(coun => coun.Newstype1.ParentsID == id && coun.Pubstates == true).OrderByDescending(coun => coun.Counts).Take(14);
        }
        //留言
        /// <summary>
        /// 留言查询
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public IQueryable<Talks> FindUpcomingTalks(int id)
        {
            // Returns the ten newest Talks for one NewsID; this table has no publish filter.
            return cxt.Talks.Where(tt => tt.NewsID == id).OrderByDescending(tt => tt.Created).Take(10);
        }
        #endregion
        /// <summary>
        /// 药品价格
        /// </summary>
        /// <returns></returns>
        public IQueryable<Price> FindUpcomingPrice()
        {
            // Returns the whole Price table in query syntax, with no filter or ordering;
            // PriceController pages this thirty rows at a time.
            return from pp in cxt.Price select pp;
        }
        /// <summary>
        /// 根据ID查询新闻
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public News GetNews(int id)
        {
            // SingleOrDefault returns null when no row has this NewsID and throws if more than one
            // does; the returned entity stays tracked, so edits to it are written by Save.
            return cxt.News.SingleOrDefault(b => b.NewsID == id);
        }
        /// <summary>
        /// 根据ID查询留言
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Talks GetTalks(int id)
        {
            // Looks up a Talks row by TalkID with the same null-or-throw rules as GetNews.
            return cxt.Talks.SingleOrDefault(t => t.TalkID == id);
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        public void Save()
        {
            // Submits every insert, update or delete that cxt has tracked since the last submit; a
            // database error or change conflict surfaces as an exception from SubmitChanges.
            cxt.SubmitChanges();
        }
    }
}
