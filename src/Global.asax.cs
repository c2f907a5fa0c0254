/*
 * Starts the MVC site by mapping one route in which controller and action must both appear in the
 * URL, then makes the precompiled view engine the only one consulted.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace BRARENEX.Web
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { id = UrlParameter.Optional });
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new PrecompiledViewEngine());
        }
    }
}

namespace ASP
{
    // The application class that the precompiled views name.
    public class global_asax : BRARENEX.Web.MvcApplication
    {
    }
}
