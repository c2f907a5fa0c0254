/*
 * Resolves MVC view names to Razor page types compiled into the assembly and renders them without
 * reading .cshtml files. The path-to-type map is built once per engine instance. FindView turns
 * the controller and view name into a virtual path and looks it up ignoring case, then either
 * wraps the type in a PrecompiledView or reports the path it searched. Render creates a fresh page
 * on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace BRARENEX.Web
{
    // Finds the views compiled into this assembly by their PageVirtualPathAttribute.
    public class PrecompiledViewEngine : IViewEngine
    {
        /// <summary>
        /// Two types declaring the same virtual path make ToDictionary throw, so the engine cannot
        /// be constructed.
        /// </summary>
        private readonly Dictionary<string, Type> views = typeof(PrecompiledViewEngine).Assembly.GetTypes()
            .Where(t => t.GetCustomAttribute<PageVirtualPathAttribute>() != null)
            .ToDictionary(t => t.GetCustomAttribute<PageVirtualPathAttribute>().VirtualPath, StringComparer.OrdinalIgnoreCase);

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            return FindView(controllerContext, partialViewName, null, useCache);
        }

        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            // Controller ExgMailbox and view GetBulkOperationsHistory give
            // "~/Views/ExgMailbox/GetBulkOperationsHistory.cshtml"; masterName plays no part.
            var path = "~/Views/" + controllerContext.RouteData.GetRequiredString("controller") + "/" + viewName + ".cshtml";
            Type type;
            return views.TryGetValue(path, out type)
                ? new ViewEngineResult(new PrecompiledView(path, type), this)
                : new ViewEngineResult(new[] { path });
        }

        /// <summary>
        /// Nothing to release, since each render creates and drops its own page.
        /// </summary>
        public void ReleaseView(ControllerContext controllerContext, IView view)
        {
        }

        private class PrecompiledView : IView
        {
            private readonly string path;
            private readonly Type type;

            public PrecompiledView(string path, Type type)
            {
                this.path = path;
                this.type = type;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(type);
                page.VirtualPath = path;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                // Must follow the ViewContext and ViewData assignments, because the page's helpers
                // are built from them.
                page.InitHelpers();
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
