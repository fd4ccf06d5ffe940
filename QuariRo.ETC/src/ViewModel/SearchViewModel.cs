using System;

namespace QuariRo.ETC.ViewModel
{
    /// <summary>
    /// Data context of SearchWindow. The window fills in CloseAction (search confirmed) and
    /// CancelAction when the view model does not bring its own.
    /// </summary>
    public class SearchViewModel
    {
        public Action CloseAction { get; set; }
        public Action CancelAction { get; set; }
    }
}
