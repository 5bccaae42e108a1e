/*
 * Sets up URL routing once when the application starts: Application_Start hands the global route
 * table to RegisterRoutes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace elraVan
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // A path such as /Home/Index/7 gives controller Home, action Index and id "7"; an
            // empty path falls back to Home, Index and an empty id.
            routes.MapRoute(
                "Default",                                              // Route name
                "{controller}/{action}/{id}",                           // URL with parameters
                new { controller = "Home", action = "Index", id = "" }  // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
