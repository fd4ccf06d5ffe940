namespace QuariRo.Contracts
{
    using Enums;

    /// <summary>
    /// Tells the owner (form, engine or device) that the worker identified by threadID has ended.
    /// </summary>
    public delegate void DelegateThreadFinished(ThreadID threadID);

    /// <summary>
    /// Asks the owner to carry out todo; datas carries the object it needs, or null.
    /// </summary>
    public delegate void DelegateDoSomething(bool modus, DoSomething todo, object datas);

    /// <summary>
    /// Switches the owner between its two modes (true, e.g. data changed, or false).
    /// </summary>
    public delegate void DelegateSetModus(bool modus);

    /// <summary>
    /// Passes a text of the given kind to the owner for display.
    /// </summary>
    public delegate void DelegateSendText(string text, TextType textType);
}
