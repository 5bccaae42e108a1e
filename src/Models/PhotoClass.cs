/*
 * Plain data holder with the same five fields as the Photos columns (PhotoID, Title, Smallimg,
 * Summary, Created), but without mapping attributes or change events, so it carries photo data
 * with no DataContext tracking.
 */
using System;
using System.Web;


namespace elraVan.Models
{
        public class PhotoClass
        {
            private int _PhotoID;
            private string _Title;
            private string _Smallimg;
            private string _Summary;
            /// <summary>
            /// Nullable, so an unknown creation time stays null rather than DateTime.MinValue.
            /// </summary>
            private DateTime? _Created;


            public int PhotoID
            {
                get { return _PhotoID; }
                set { _PhotoID = value; }
            }
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }
            public string Smallimg
            {
                get { return _Smallimg; }
                set { _Smallimg = value; }
            }
            public string Summary
            {
                get { return _Summary; }
                set { _Summary = value; }
            }
            public DateTime? Created
            {
                get { return _Created; }
                set { _Created = value; }
            }
        }
    }
