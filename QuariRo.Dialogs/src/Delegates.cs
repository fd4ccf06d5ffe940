namespace QuariRo.Dialogs
{
    /// <summary>
    /// Asks a form (the splash screen) to close itself; it may be called from any thread.
    /// </summary>
    public delegate void DelegateFinishForm();

    /// <summary>
    /// Asks a form (the splash screen) to show or hide itself; it may be called from any thread.
    /// </summary>
    public delegate void DelegateChangeVisibility(bool visible);
}
