/*
 * Data shapes for the bulk operation history: one page of operations with its paging numbers, and
 * each operation as stored in the history XML.
 */
using System;
using System.Collections.Generic;

namespace BRARENEX.Web.Models.Exchange
{
    public class BulkOperationListModel
    {
        public string Title { get; set; }
        public List<BulkOperationModel> BulkOperations { get; set; }
        public int CurrentPage { get; set; }
        public int PageSize { get; set; }
        public int TotalRecords { get; set; }
    }

    public class BulkOperationModel
    {
        public int BulkOperationId { get; set; }
        public int OrganizationId { get; set; }
        public string OperationName { get; set; }
        public string Status { get; set; }
        public string TriggeredAt { get; set; }
        public string FileName { get; set; }
        public int SuccessCount { get; set; }
        public int FailerCount { get; set; }
        public int TotalCount { get; set; }
        /// <summary>
        /// StartTime, not the TriggeredAt text, decides the newest-first order of the history.
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// XmlSerializer maps each public property to an element of the same name, so renaming one
        /// stops it being read from the stored file.
        /// </summary>
        public List<string> UpdatedUsers { get; set; }
    }
}
