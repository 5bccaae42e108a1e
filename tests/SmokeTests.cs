using System.Linq;
using System.Web.Mvc;
using elraVan.Controllers;
using elraVan.Models;
using Webdiyer.WebControls.Mvc;
using Xunit;

namespace elraVan.Tests
{
    [Collection("Database")]
    public class SmokeTests
    {
        [Fact]
        public void Paging()
        {
            var result = (ViewResult)new NewsController().NewsList(6, 2);
            var page = (PagedList<News>)result.ViewData.Model;
            Assert.Equal(3, page.Count);
        }
    }
}
