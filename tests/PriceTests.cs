/*
 * Checks that the price index pages thirty rows at a time in ascending title order and that its
 * side list cuts titles to at most 23 characters.
 */
using System.Linq;
using System.Web.Mvc;
using elraVan.Controllers;
using elraVan.Models;
using Webdiyer.WebControls.Mvc;
using Xunit;

namespace elraVan.Tests
{
    [Collection("Database")]
    public class PriceTests
    {
        [Fact]
        public void IndexShowsThirtyPricesAPageAndCutsTitles()
        {
            ActionResult result = new PriceController().Index(2);
            PagedList<Price> page = (PagedList<Price>)((ViewResult)result).ViewData.Model;

            // Thirty-five prices at thirty per page leave Price 31 to 35 for page 2.
            Assert.Equal(new[] { "Price 31", "Price 32", "Price 33", "Price 34", "Price 35" }, page.Select(p => p.Title));
            Assert.Equal(2, page.TotalPageCount);
            Assert.Equal(30, ((PagedList<Price>)((ViewResult)new PriceController().Index(null)).ViewData.Model).Count);
            string[] list = Views.Titles(result, "list");
            Assert.Contains("A yinshi article who...", list);
            // A cut title is 20 characters plus "...", which gives the bound of 23.
            Assert.All(list, title => Assert.True(title.Length <= 23));
        }
    }
}
