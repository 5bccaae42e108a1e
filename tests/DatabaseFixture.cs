/*
 * Builds the test database once for a test collection and offers helpers for reading what actions
 * put in their views. DatabaseFixture runs the schema script on a new file, then inserts fixed
 * rows dated from Day and keeps some ids for tests. Each insert and each Scalar call opens and
 * closes its own SQLite connection. Views pulls a NewsClass list out of a ViewResult's ViewData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using elraVan.Models;
using Mono.Data.Sqlite;
using Xunit;

namespace elraVan.Tests
{
    // Makes a fresh SQLite database from src/App_Data/yytdatabase.sql where App.config points
    // the site's connection string, and fills it through parameterized inserts.
    public class DatabaseFixture
    {
        /// <summary>
        /// A fixed day keeps every Created value, and so every ordering by date, the same from run
        /// to run.
        /// </summary>
        public static readonly DateTime Day = new DateTime(2026, 1, 1);
        readonly string connectionString;

        /// <summary>
        /// Ids of three articles set up in Fill: one inserted without Counts, one with a long
        /// title, one with twelve talks.
        /// </summary>
        public int NoCountArticle, LongTitleArticle, TalkedArticle;

        public DatabaseFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Sets what |DataDirectory| in a connection string is replaced with, so such a string
            // resolves to the test output folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            string file = Path.Combine(dir, "yytdatabase-test.sdf");
            // File.Delete raises no error for a missing file, so this works on the first run and
            // keeps later runs from seeing earlier rows.
            File.Delete(file);
            connectionString = "Data Source=" + file;
            Execute(File.ReadAllText(Path.Combine(dir, "yytdatabase.sql")));
            Fill();
        }

        void Fill()
        {
            for (int type = 1; type <= 19; type++)
            {
                // Types 1, 7 and 15 are roots with parent 0; 2 to 6 and 16 sit under 1, 17 to 19
                // under 7, and 8 to 14 under 15. For example, type 16 fails type < 7 but matches
                // type == 16, so its parent is 1.
                int parent = type == 1 || type == 7 || type == 15 ? 0 : type < 7 || type == 16 ? 1 : type > 16 ? 7 : 15;
                Insert("Newstype", "TypeID", type, "TypeName", "Type " + type, "ParentsID", parent);
            }
            for (int i = 1; i <= 5; i++)
            {
                Insert("Navigation", "TypeID", 1, "Title", "slide" + i, "ImgSrc", i + ".jpg", "URL", "/u" + i, "Pubstate", true);
            }
            Insert("Navigation", "TypeID", 1, "Title", "hidden", "ImgSrc", "6.jpg", "URL", "/u6", "Pubstate", false);
            Insert("Navigation", "TypeID", 15, "Title", "care", "ImgSrc", "care.jpg", "URL", "/care", "Pubstate", true);

            // Type 6: twelve articles, a headline and an unpublished one.
            for (int i = 1; i <= 12; i++)
            {
                // Article i gets Created Day+i and Counts i, so the newest of the twelve is also
                // the most read; the headline follows at Day+20 and the unpublished one at Day+30.
                News(6, "Xinzhi " + i, i, i);
            }
            News(6, "Xinzhi headline", 20, 0, true, true);
            News(6, "Xinzhi hidden", 30, 5000, false);
            News(3, "A gongwen title that is long", 5, 100);
            News(3, "Gongwen headline", 6, 0, true, true);
            News(19, "A zixun title that is quite long", 5, 0);
            News(19, "Zixun headline", 6, 0, true, true);
            News(10, "A xinli title that is rather long", 5, 0);
            News(17, "Falv popular", 7, 900);
            News(18, "Yibao popular", 8, 1000);
            News(2, "Dongtai popular", 9, 800);
            LongTitleArticle = News(8, "A yinshi article whose title runs long", 100, 3);
            // Inserted directly rather than through News, so Counts, Newsintro and NewsContent are
            // left out of the insert.
            NoCountArticle = Insert("News", "NewsTitle", "Counted from nothing", "NewsType", 4, "Created", Day.AddDays(1), "Pubstates", true, "Introbool", false);
            TalkedArticle = News(5, "Qiwen talked about", 10, 0);
            for (int i = 1; i <= 12; i++)
            {
                Insert("Talks", "NewsID", TalkedArticle, "Content", "talk " + i, "Created", Day.AddDays(i));
            }
            // A talk on another article, so counting talks by NewsID must leave it out.
            Insert("Talks", "NewsID", NoCountArticle, "Content", "elsewhere", "Created", Day.AddDays(50));

            for (int i = 1; i <= 11; i++)
            {
                Insert("Photos", "Title", "Photo " + i, "Smallimg", "p" + i + ".jpg", "Created", Day.AddDays(i), "Pubstate", true, "Indexbool", false);
            }
            Insert("Photos", "Title", "Photo headline", "Summary", "Seen first", "Created", Day, "Pubstate", true, "Indexbool", true);
            Insert("Photos", "Title", "Photo hidden", "Created", Day.AddDays(40), "Pubstate", false, "Indexbool", false);

            // The videos below refer to these as Type 1 and 2, which holds only if the fresh table
            // numbers them from 1 in insert order.
            Insert("VideoType", "TypeName", "Lectures");
            Insert("VideoType", "TypeName", "Clinics");
            Insert("Videos", "Title", "Lecture old", "Type", 1, "Created", Day.AddDays(1), "Counts", 50, "Pubstate", true);
            Insert("Videos", "Title", "Lecture new", "Type", 1, "Created", Day.AddDays(2), "Counts", 10, "Pubstate", true);
            Insert("Videos", "Title", "Lecture hidden", "Type", 1, "Created", Day.AddDays(3), "Counts", 99, "Pubstate", false);
            Insert("Videos", "Title", "Clinic", "Type", 2, "Created", Day.AddDays(4), "Counts", 20, "Pubstate", true);

            Insert("Drugs", "DrugName", "Aspirin", "DrugIndex", "A", "Created", Day.AddDays(1), "Pubstate", true, "Indexbool", false);
            Insert("Drugs", "DrugName", "Amoxicillin", "DrugIndex", "A", "Created", Day.AddDays(2), "Pubstate", true, "Indexbool", true);
            Insert("Drugs", "DrugName", "Atenolol", "DrugIndex", "A", "Created", Day.AddDays(3), "Pubstate", false, "Indexbool", false);
            Insert("Drugs", "DrugName", "Bisoprolol", "DrugIndex", "B", "Created", Day.AddDays(4), "Pubstate", true, "Indexbool", false);

            for (int i = 1; i <= 35; i++)
            {
                Insert("Price", "Title", "Price " + i);
            }
        }

        int News(int type, string title, int day, int counts, bool published = true, bool headline = false)
        {
            return Insert("News", "NewsTitle", title, "NewsType", type, "Newsintro", "Intro of " + title, "NewsContent", "Body of " + title,
                "Created", Day.AddDays(day), "Counts", counts, "Pubstates", published, "Introbool", headline);
        }

        // Columns and values alternate; returns the new row's id.
        int Insert(string table, params object[] columnsAndValues)
        {
            string columns = "", values = "";
            // Placeholders take the index of the column name: ("Title", "x", "Type", 1) gives
            // columns "Title, Type" and values "@p0, @p2".
            for (int i = 0; i < columnsAndValues.Length; i += 2)
            {
                columns += (i > 0 ? ", " : "") + columnsAndValues[i];
                values += (i > 0 ? ", " : "") + "@p" + i;
            }
            object[] parameters = new object[columnsAndValues.Length];
            // Each value moves one slot left to its placeholder's index, so that example gives
            // parameters { "x", null, 1, null }, and Command skips the null odd slots.
            for (int i = 1; i < columnsAndValues.Length; i += 2)
            {
                parameters[i - 1] = columnsAndValues[i];
            }
            return Convert.ToInt32(Scalar("INSERT INTO " + table + " (" + columns + ") VALUES (" + values + "); SELECT last_insert_rowid()", parameters));
        }

        public object Scalar(string sql, params object[] parameters)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand command = Command(connection, sql, parameters))
            {
                return command.ExecuteScalar();
            }
        }

        void Execute(string sql, params object[] parameters)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand command = Command(connection, sql, parameters))
            {
                command.ExecuteNonQuery();
            }
        }

        static SqliteCommand Command(SqliteConnection connection, string sql, object[] parameters)
        {
            // Opens the connection it is given, so callers must pass one that is not yet open.
            connection.Open();
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i] != null)
                {
                    command.Parameters.AddWithValue("@p" + i, parameters[i]);
                }
            }
            return command;
        }
    }

    static class Views
    {
        /// <summary>
        /// Throws InvalidCastException when the result is not a ViewResult or the entry is not a
        /// List&lt;NewsClass&gt;.
        /// </summary>
        public static List<NewsClass> List(ActionResult result, string key)
        {
            return (List<NewsClass>)((ViewResult)result).ViewData[key];
        }

        public static string[] Titles(ActionResult result, string key)
        {
            return List(result, key).Select(item => item.NewsTitle).ToArray();
        }
    }

    /// <summary>
    /// Test classes marked [Collection("Database")] share one DatabaseFixture and do not run in
    /// parallel with each other.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
