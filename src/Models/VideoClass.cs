/*
 * Plain holder of a video's id, title and optional creation time, with no table mapping or change
 * events, unlike the Videos entity class.
 */
using System;
using System.Web;


namespace elraVan.Models
{
        public class VideoClass
        {
            private int _VideoID;
            private string _Title;
            private DateTime? _Created;


            public int VideoID
            {
                get { return _VideoID; }
                set { _VideoID = value; }
            }
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }
            public DateTime? Created
            {
                get { return _Created; }
                set { _Created = value; }
            }
        }
    }
