/*
 * Calls the video and drug repositories directly instead of going through controllers. It checks
 * their orderings and filters against the seed, and confirms that an edit to a loaded video is
 * written back by Save.
 */
using System;
using System.Linq;
using elraVan.Models;
using Xunit;

namespace elraVan.Tests
{
    [Collection("Database")]
    public class RepositoryTests
    {
        readonly DatabaseFixture database;

        public RepositoryTests(DatabaseFixture database)
        {
            this.database = database;
        }

        [Fact]
        public void VideoRepositoryQueriesAndSaves()
        {
            VideoRepository videos = new VideoRepository();

            Assert.Equal(new[] { "Lecture new", "Lecture old" }, videos.GetVideo(1).Select(v => v.Title));
            // GetVideo and FindUpcomingList return the same two videos in opposite orders.
            Assert.Equal(new[] { "Lecture old", "Lecture new" }, videos.FindUpcomingList(1).Select(v => v.Title));
            Assert.Equal(new[] { "Clinic", "Lecture new", "Lecture old" }, videos.FindUpcomingDetail().Select(v => v.Title));
            Assert.Equal(new[] { "Lectures", "Clinics" }, videos.FindUpcomingVideoType().Select(t => t.TypeName));
            Videos clinic = videos.FindAllVideo().Single(v => v.Title == "Clinic");
            // Assert.Same shows that GetVid returns the instance already loaded by FindAllVideo,
            // so the repository holds one set of loaded objects, and Save writes the change made
            // to it.
            Assert.Same(clinic, videos.GetVid(clinic.VideoID));
            clinic.Counts = clinic.Counts + 1;
            videos.Save();
            // The expected 21 assumes the seed stores 20 views for "Clinic".
            Assert.Equal(21, Convert.ToInt32(database.Scalar("SELECT Counts FROM Videos WHERE VideoID = @p0", clinic.VideoID)));
        }

        [Fact]
        public void DrugsRepositoryFindsPublishedDrugsByIndexLetter()
        {
            DrugsRepository drugs = new DrugsRepository();

            Assert.Equal(new[] { "Amoxicillin", "Aspirin" }, drugs.GetDrugs("A").Select(d => d.DrugName));
            Assert.Equal(new[] { "Bisoprolol", "Amoxicillin", "Aspirin" }, drugs.FindUpcomingType().Select(d => d.DrugName));
            // FindAllDrugs returns four rows while the other two queries show three distinct
            // names, so it includes a row their filters leave out.
            Assert.Equal(4, drugs.FindAllDrugs().Count());
        }
    }
}
