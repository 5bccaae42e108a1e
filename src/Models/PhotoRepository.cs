/*
 * Reads photo lists for display: both queries take published Photos rows, split them on Indexbool,
 * and order them newest Created first.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.Linq;
namespace elraVan.Models
{
    public class PhotoRepository
    {
        /// <summary>
        /// Each repository owns one context; the returned IQueryable values run against it only
        /// when they are enumerated.
        /// </summary>
        fenrerenDataDataContext cxt = new fenrerenDataDataContext();
        /// <summary>
        /// The 10 newest published photos that are not headlines.
        /// </summary>
        public IQueryable<Photos> FindUpcomingPhotos()
        {
            return (from pp in cxt.Photos
                   where pp.Pubstate == true && pp.Indexbool == false
                   orderby pp.Created descending
                   select pp).Take(10);
        }
        /// <summary>
        /// The newest published headline photo.
        /// </summary>
        public IQueryable<Photos> FindUpcomingPhotosTop()
        {
            // Take(1) still yields a sequence, which is empty rather than null when no row
            // matches.
            return (from pt in cxt.Photos
                   where pt.Pubstate == true && pt.Indexbool == true
                   orderby pt.Created descending
                   select pt).Take(1);
        }
    }
}
