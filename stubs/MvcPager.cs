// Stand-in for Webdiyer's MvcPager (Webdiyer.WebControls.Mvc), which no registry serves here.
// Only what the site calls: ToPagedList on a query and the figures of one page.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Webdiyer.WebControls.Mvc
{
    public class PagedList<T> : List<T>
    {
        public PagedList(IQueryable<T> allItems, int pageIndex, int pageSize)
        {
            CurrentPageIndex = pageIndex;
            PageSize = pageSize;
            TotalItemCount = allItems.Count();
            AddRange(allItems.Skip((pageIndex - 1) * pageSize).Take(pageSize));
        }

        public int CurrentPageIndex { get; private set; }
        public int PageSize { get; private set; }
        public int TotalItemCount { get; private set; }

        public int TotalPageCount
        {
            get { return (TotalItemCount + PageSize - 1) / PageSize; }
        }
    }

    public static class PagerExtensions
    {
        public static PagedList<T> ToPagedList<T>(this IQueryable<T> allItems, int pageIndex, int pageSize)
        {
            return new PagedList<T>(allItems, pageIndex, pageSize);
        }
    }
}
