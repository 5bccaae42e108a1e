/*
 * Returns queries over Videos and VideoType through one data context held by the instance, and
 * loads single videos for update. The queries run only when enumerated; the list queries other
 * than FindAllVideo and FindUpcomingVideoType keep only published videos. Save submits the changes
 * this context tracks, so it applies to entities loaded through the same instance, such as one
 * from GetVid.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.Linq;
namespace elraVan.Models
{
    public class VideoRepository
    {
        fenrerenDataDataContext cxt = new fenrerenDataDataContext();
        public IQueryable<Videos> FindAllVideo()
        {
            return cxt.Videos;

        }
        public IQueryable<VideoType> FindUpcomingVideoType()
        {
            return from tt in cxt.VideoType
                   select tt;
        }
        public IQueryable<Videos> GetVideo(int id )
        {
            return from vv in cxt.Videos
                   where vv.Type==id && vv.Pubstate==true
                   orderby vv.Created descending
                   
                   select vv;
        }
        /// <summary>
        /// Eleven most viewed published videos of type id.
        /// </summary>
        public IQueryable<Videos> FindUpcomingList(int id)
        {
            return (from ll in cxt.Videos
                   where ll.Type==id&&ll.Pubstate==true
                   orderby ll.Counts descending
                   select ll).Take(11);
        }
        /// <summary>
        /// Eleven newest published videos across all types.
        /// </summary>
        public IQueryable<Videos> FindUpcomingDetail()
        {
            return (from nn in cxt.Videos
                   where nn.Pubstate == true
                   orderby nn.Created descending
                   select nn).Take(11);
        }
        public IQueryable<Videos> FindUpcomingVideo()
        {
            return from vi in cxt.Videos
                   where vi.Pubstate == true
                   select vi;
        }
        /// <summary>
        /// Returns null when no video has this id; Pubstate is not checked, so unpublished videos
        /// load too.
        /// </summary>
        public Videos GetVid(int id)
        {
            return cxt.Videos.SingleOrDefault(b => b.VideoID == id);
        }
        public void Save()
        {
            cxt.SubmitChanges();
        }
    }
}
