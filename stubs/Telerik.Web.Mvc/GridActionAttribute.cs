// Stand-in for the grid library's GridActionAttribute; no package registry serves that library.
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            // A view of a GridModel goes back to the grid as JSON; other results and errors pass.
            var view = filterContext.Result as ViewResult;
            if (view != null && view.Model is GridModel)
            {
                filterContext.Result = new JsonResult { Data = view.Model };
            }
        }
    }
}
