/*
 * Serves the links page by returning its default view with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace elraVan.Controllers
{
    public class LinksController : Controller
    {
        //
        // GET: /Links/

        public ActionResult Index()
        {
            return View();
        }

    }
}
