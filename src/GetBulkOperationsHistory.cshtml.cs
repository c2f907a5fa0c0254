namespace ASP {
    #line 1 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.IO;
    
    #line 2 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    
    #line 3 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using BRARENEX.Web.Common;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MvcRazorClassGenerator", "1.0.1903.1601")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ExgMailbox/GetBulkOperationsHistory.cshtml")]
    public class _Page_Views_ExgMailbox_GetBulkOperationsHistory_cshtml : System.Web.Mvc.WebViewPage<BRARENEX.Web.Models.Exchange.BulkOperationListModel> {
        
        public _Page_Views_ExgMailbox_GetBulkOperationsHistory_cshtml() {
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            
            #line 1 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
   Model.Title =   BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", "BulkOperationsHistory"); 

#line default
#line hidden
            WriteLiteral("\r\n\r\n<div");
            WriteLiteral(" id=\"bulkoperationcontainer\"");
            WriteLiteral(">\r\n\r\n\r\n");
            
            #line 19 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
   
    
#line default
#line hidden
            
            #line 20 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
     if (Model.BulkOperations.Count > 0)
    {

#line default
#line hidden
            WriteLiteral("            <div");
            WriteLiteral(" class=\" form-horizontal\"");
            WriteLiteral(">\r\n                <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n                    ");
            WriteLiteral("\r\n                    <div");
            WriteLiteral(" class=\"table-responsive col-sm-12\"");
            WriteLiteral(">\r\n                        <table");
            WriteLiteral(" class=\"table table-striped moveabletable\"");
            WriteLiteral(">\r\n                            <thead>\r\n                                <tr>\r\n                                    <th");
            WriteLiteral(" class=\"col-sm-5\"");
            WriteLiteral(">  ");
            
            #line 36 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", "Name"));

#line default
#line hidden
            WriteLiteral(" </th>\r\n                                    <th");
            WriteLiteral(" class=\"col-sm-3\"");
            WriteLiteral("> ");
            
            #line 37 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", "TriggerTime"));

#line default
#line hidden
            WriteLiteral("  </th>\r\n                                    <th");
            WriteLiteral(" class=\"col-sm-2\"");
            WriteLiteral("> ");
            
            #line 38 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", "Execution"));

#line default
#line hidden
            WriteLiteral("  </th>\r\n                                    <th");
            WriteLiteral(" class=\"col-sm-2\"");
            WriteLiteral(" style=\"padding-left:20px\"");
            WriteLiteral("> ");
            
            #line 39 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                       Write(BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", "Status"));

#line default
#line hidden
            WriteLiteral("  </th>\r\n                                    \r\n                                </tr>\r\n                            </thead>\r\n                            <tbody>\r\n");
            
            #line 44 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                  foreach (var item in Model.BulkOperations)
                                {
                                    var nameKey = item.OperationName + "short";
                                    var statusClass = item.Status.Equals("completed") ? "label label-primary" : "label label-danger";
                                    var triggeredBy = string.IsNullOrEmpty(item.TriggeredAt) == true ? "" : "("+ BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", item.TriggeredAt) +")";
                                    var progress = item.SuccessCount + item.FailerCount + "/" + item.TotalCount;




#line default
#line hidden
            WriteLiteral("<tr");
            WriteAttribute("id", Tuple.Create(" id=\"", 2572), Tuple.Create("\"", 2603)
            
            #line 51 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 2577), Tuple.Create<System.Object, System.Int32>(item.BulkOperationId
            
            #line default
            #line hidden
, 2577), false));
            WriteLiteral(">\r\n                                            <td");
            WriteLiteral(" class=\"col-sm-5\"");
            WriteLiteral("> ");
            
            #line 52 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", nameKey));

#line default
#line hidden
            WriteLiteral("   ");
            
            #line 52 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                               Write(triggeredBy);

#line default
#line hidden
            WriteLiteral(" </td>\r\n                                            <td");
            WriteLiteral(" class=\"col-sm-3\"");
            WriteLiteral("> ");
            
            #line 53 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                           Write(item.StartTime.ToHCDateString(true));

#line default
#line hidden
            WriteLiteral(" </td>\r\n                                            <td");
            WriteLiteral(" class=\"col-sm-2\"");
            WriteLiteral(" >\r\n");
            WriteLiteral("                                                ");
            
            #line 55 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                           Write(progress);

#line default
#line hidden
            WriteLiteral("\r\n");
            
            #line 56 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                 if (item.OperationName.ToLowerInvariant().Equals("AddBulkMailbox".ToLowerInvariant())) {

#line default
#line hidden
            WriteLiteral("                                                    <a");
            WriteAttribute("href", Tuple.Create(" href=\"", 3232), Tuple.Create("\"", 3315)
            
            #line 57 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 3239), Tuple.Create<System.Object, System.Int32>(Url.Action("Download", "ExgMailbox", new { fileName = item.FileName })
            
            #line default
            #line hidden
, 3239), false));
            WriteLiteral(" class=\"fa fa-download pull-right\"");
            WriteLiteral(" title=\"Download CSV File\"");
            WriteLiteral(" > </a>\r\n");
            
            #line 58 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                }
                                                else {

#line default
#line hidden
            WriteLiteral("                                                    <a");
            WriteLiteral(" class=\"fa fa-list-ul pull-right\"");
            WriteLiteral(" title=\"Updated Users\"");
            WriteAttribute("onclick", Tuple.Create(" onclick=\"", 3650), Tuple.Create("\"", 3746)
            
            #line 59 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 3660), Tuple.Create("ExgMailbox.GetBulkUpdatedUsers(", 3660), true)
            
            #line 59 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 3691), Tuple.Create<System.Object, System.Int32>(item.OrganizationId
            
            #line default
            #line hidden
, 3691), false)
            
            #line 59 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
               , Tuple.Create(Tuple.Create("", 3716), Tuple.Create(",", 3716), true)
            
            #line 59 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                        , Tuple.Create(Tuple.Create(" ", 3717), Tuple.Create<System.Object, System.Int32>(item.BulkOperationId
            
            #line default
            #line hidden
, 3718), false)
            
            #line 59 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                      , Tuple.Create(Tuple.Create("", 3744), Tuple.Create(");", 3744), true));
            WriteLiteral("> </a>\r\n");
            
            #line 60 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                }

#line default
#line hidden
            WriteLiteral("                                            </td>\r\n                                            <td");
            WriteLiteral(" class=\"col-sm-2\"");
            WriteLiteral(" style=\"padding-left:20px\"");
            WriteLiteral("> <span");
            WriteAttribute("class", Tuple.Create(" class=\'", 3956), Tuple.Create("\'", 3970)
            
            #line 61 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 3964), Tuple.Create<System.Object, System.Int32>(statusClass
            
            #line default
            #line hidden
, 3964), false));
            WriteLiteral(">");
            
            #line 61 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                        Write(BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", item.Status));

#line default
#line hidden
            WriteLiteral("</span> </td>\r\n                                                                    \r\n                                        </tr>\r\n");
            
            #line 64 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                }

#line default
#line hidden
            WriteLiteral("\r\n                            </tbody>\r\n                            <tfoot>\r\n                                <tr>\r\n                                    <td");
            WriteLiteral(" class=\"browse-control-pagination\"");
            WriteLiteral(" colspan=\"7\"");
            WriteLiteral(">\r\n                                        <ul");
            WriteLiteral(" class=\"pagination pull-right\"");
            WriteLiteral(">\r\n                                            <li");
            WriteAttribute("class", Tuple.Create(" class=\"", 4544), Tuple.Create("\"", 4592)
            
            #line 72 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 4552), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == 1?"disabled":""
            
            #line default
            #line hidden
, 4552), false));
            WriteLiteral(">\r\n                                                <a");
            WriteLiteral(" href=\"javascript:void(0)\"");
            WriteLiteral(" aria-label=\"First\"");
            WriteLiteral(" ");
            
            #line 73 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                                                                                                                                          Write(Model.CurrentPage > 1 ? "onclick=LoadPage('1');" : "");

#line default
#line hidden
            WriteLiteral(">\r\n                                                    <span");
            WriteLiteral(" aria-hidden=\"true\"");
            WriteLiteral(">&laquo;</span>\r\n                                                </a>\r\n                                            </li>\r\n                                            <li");
            WriteAttribute("class", Tuple.Create(" class=\"", 4996), Tuple.Create("\"", 5044)
            
            #line 77 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 5004), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == 1?"disabled":""
            
            #line default
            #line hidden
, 5004), false));
            WriteLiteral(">\r\n                                                <a");
            WriteLiteral(" href=\"javascript:void(0)\"");
            WriteLiteral(" aria-label=\"Previous\"");
            WriteLiteral(" ");
            
            #line 78 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                                                                                                                                                   Write(Model.CurrentPage > 1 ? "onclick=LoadPage('" + (Model.CurrentPage - 1) + "');" : "");

#line default
#line hidden
            WriteLiteral(">\r\n                                                    ‹\r\n                                                </a>\r\n                                            </li>\r\n\r\n");
            
            #line 82 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                            double pageCount = 0;
                                            if (Model.PageSize > 0)
                                            {
                                                pageCount = Math.Ceiling(Convert.ToDouble(Model.TotalRecords, System.Globalization.CultureInfo.InvariantCulture) / Model.PageSize);
                                            }
                                        
                                            for (int i = 1; i <= pageCount; i++)
                                            {

#line default
#line hidden
            WriteLiteral("                                                    <li");
            WriteAttribute("class", Tuple.Create(" class=\"", 6233), Tuple.Create("\"", 6286)
            
            #line 90 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 6241), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == i?"active":""
            
            #line default
            #line hidden
, 6241), false));
            WriteLiteral(">\r\n                                                        <a");
            WriteLiteral(" href=\"javascript:void(0)\"");
            WriteLiteral(" aria-label=\"Current\"");
            WriteLiteral(" ");
            
            #line 91 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                                                                                                                                                      Write(Model.CurrentPage != i ? "onclick=LoadPage('" + i + "');" : "");

#line default
#line hidden
            WriteLiteral(">\r\n");
            WriteLiteral("                                                            ");
            
            #line 92 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                       Write(i);

#line default
#line hidden
            WriteLiteral("\r\n                                                        </a>\r\n                                                    </li>\r\n");
            
            #line 95 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                            }

#line default
#line hidden
            WriteLiteral("\r\n\r\n                                            <li");
            WriteAttribute("class", Tuple.Create(" class=\"", 6814), Tuple.Create("\"", 6891)
            
            #line 97 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 6822), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == pageCount || pageCount <= 0?"disabled":""
            
            #line default
            #line hidden
, 6822), false));
            WriteLiteral(">\r\n                                                <a");
            WriteLiteral(" href=\"javascript:void(0)\"");
            WriteLiteral(" aria-label=\"First\"");
            WriteLiteral(" ");
            
            #line 98 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                                                                                                                                                 Write(Model.CurrentPage < pageCount ? "onclick=LoadPage('" + (Model.CurrentPage + 1) + "');" : "");

#line default
#line hidden
            WriteLiteral(">\r\n                                                    ›\r\n                                                </a>\r\n                                            </li>\r\n                                            <li");
            WriteAttribute("class", Tuple.Create(" class=\"", 7296), Tuple.Create("\"", 7375)
            
            #line 102 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
, Tuple.Create(Tuple.Create("", 7304), Tuple.Create<System.Object, System.Int32>(Model.CurrentPage == pageCount || pageCount <= 0?"disabled":""
            
            #line default
            #line hidden
, 7304), false));
            WriteLiteral(">\r\n                                                <a");
            WriteLiteral(" href=\"javascript:void(0)\"");
            WriteLiteral(" aria-label=\"Previous\"");
            WriteLiteral(" ");
            
            #line 103 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                                                                                                                                                         Write(Model.CurrentPage < pageCount ? "onclick=LoadPage('" + pageCount + "');" : "");

#line default
#line hidden
            WriteLiteral(">\r\n                                                    »\r\n                                                </a>\r\n                                            </li>\r\n                                        </ul>\r\n                                    </td>\r\n                                </tr>\r\n                            </tfoot>\r\n                        </table>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n");
            
            #line 121 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
    }
    else
    {

#line default
#line hidden
            WriteLiteral("        <table>\r\n            <tr>\r\n                <td");
            WriteLiteral(" colspan=\"1\"");
            WriteLiteral(">");
            
            #line 124 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                      Write(BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", "NoBulkOperationFound"));

#line default
#line hidden
            WriteLiteral("</td>\r\n            </tr>\r\n        </table>\r\n");
            
            #line 127 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
    }

#line default
#line hidden
            WriteLiteral("\r\n    <br>\r\n\r\n\r\n    <div");
            WriteLiteral(" class=\"hr-line-dashed\"");
            WriteLiteral("></div>\r\n\r\n    <div");
            WriteLiteral(" class=\"form-group\"");
            WriteLiteral(">\r\n        <div");
            WriteLiteral(" class=\"col-sm-8 col-sm-offset-4\"");
            WriteLiteral(">\r\n            <button");
            WriteLiteral(" type=\"button\"");
            WriteLiteral(" class=\"btn btn-white\"");
            WriteLiteral(" onclick=\"Layout.CloseModelDialog();\"");
            WriteLiteral("><i");
            WriteLiteral(" class=\"fa fa-ban\"");
            WriteLiteral("></i>&nbsp;&nbsp;");
            
            #line 137 "..\..\Views\ExgMailbox\GetBulkOperationsHistory.cshtml"
                                                                                                                           Write(BRARENEX.Web.Common.Localizer.T(Html, "buk-operation", "Close"));

#line default
#line hidden
            WriteLiteral("</button>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n");
        }
    }
}
#pragma warning restore 1591
