/*
 * Flat, mutable view model that HealthController fills from News and Drugs rows and passes to
 * views through ViewData. Every property is a plain get/set over a private backing field with no
 * validation, so callers set only the members their list needs.
 */
using System;
using System.Web;


namespace elraVan.Models
{
        public class NewsClass
        {
            /// <summary>
            /// Unset members keep the CLR defaults: NewsID and DrugID read 0, strings read null,
            /// and the nullable Created and Counts read null, so views must allow for these in
            /// fields a list does not copy.
            /// </summary>
            private int _NewsID;
            private string _NewsTitle;
            private string _TypeName;
            private string _Title;
            private string _NewsIntro;
            private DateTime? _Created;
            private Nullable<int> _Counts;
            private string _DrugName;
            private int _DrugID;
            private string _Drugindex;


            public int NewsID
            {
                get { return _NewsID; }
                set { _NewsID = value; }
            }
            public string NewsTitle
            {
                get { return _NewsTitle; }
                set { _NewsTitle = value; }
            }
            public string TypeName
            {
                get { return _TypeName; }
                set { _TypeName = value; }
            }
            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }
            public string NewsIntro
            {
                get { return _NewsIntro; }
                set { _NewsIntro = value; }
            }
            public DateTime? Created
            {
                get { return _Created; }
                set { _Created = value; }
            }
            public Nullable<int> Counts
            {
                get { return _Counts; }
                set { _Counts = value; }
            }
            public string DrugName
            {
                get { return _DrugName; }
                set { _DrugName = value; }
            }
            public int DrugID
            {
                get { return _DrugID; }
                set { _DrugID = value; }
            }
            public string Drugindex
            {
                get { return _Drugindex; }
                set { _Drugindex = value; }
            }
        }
    }
