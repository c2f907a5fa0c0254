/*
 * Serves the bulk operation history from App_Data. Each action reads BulkOperations.xml afresh. It
 * can page the operations newest-first into a partial view, return the user list of one operation
 * as plain text, or stream an uploaded CSV from BulkFiles. Nothing is cached between requests, so
 * edits to the XML show on the next call, and a missing or malformed file makes the action throw.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using System.Xml.Serialization;
using BRARENEX.Web.Models.Exchange;

namespace BRARENEX.Web.Controllers
{
    public class ExgMailboxController : Controller
    {
        private const int PageSize = 10;

        // Made once: this constructor's serializer is not cached by the framework.
        private static readonly XmlSerializer store = new XmlSerializer(typeof(List<BulkOperationModel>), new XmlRootAttribute("BulkOperations"));

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult GetBulkOperationsHistory(int page = 1)
        {
            // Page 2 with PageSize 10 skips the ten newest operations and takes up to ten more,
            // while TotalRecords counts all of them for the pager.
            var operations = ReadBulkOperations().OrderByDescending(o => o.StartTime).ToList();
            return PartialView(new BulkOperationListModel
            {
                BulkOperations = operations.Skip((page - 1) * PageSize).Take(PageSize).ToList(),
                CurrentPage = page,
                PageSize = PageSize,
                TotalRecords = operations.Count
            });
        }

        // The CSV file that a bulk add was run from.
        public ActionResult Download(string fileName)
        {
            // GetFileName drops any directory part of the request value before it is joined to the
            // BulkFiles folder.
            var name = Path.GetFileName(fileName);
            var path = Path.Combine(Server.MapPath("~/App_Data/BulkFiles"), name);
            if (!System.IO.File.Exists(path))
            {
                return HttpNotFound();
            }
            return File(path, "text/csv", name);
        }

        [HttpPost]
        public ActionResult GetBulkUpdatedUsers(int organizationId, int bulkOperationId)
        {
            // Both ids must match, so an existing operation id asked for under another
            // organization is not found.
            var operation = ReadBulkOperations().FirstOrDefault(o => o.OrganizationId == organizationId && o.BulkOperationId == bulkOperationId);
            if (operation == null)
            {
                return HttpNotFound();
            }
            return Content(string.Join("\n", operation.UpdatedUsers), "text/plain");
        }

        private List<BulkOperationModel> ReadBulkOperations()
        {
            using (var stream = System.IO.File.OpenRead(Server.MapPath("~/App_Data/BulkOperations.xml")))
            {
                return (List<BulkOperationModel>)store.Deserialize(stream);
            }
        }
    }
}
