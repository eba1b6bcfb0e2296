// Stand-in for the grid library's GridModel; no package registry serves that library.
using System.Collections;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            this.Data = data;
        }

        // The rows the grid binds to.
        public IEnumerable Data { get; private set; }
    }
}
