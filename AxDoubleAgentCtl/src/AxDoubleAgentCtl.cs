/*
 * Declares the handler signatures for a set of control events, in the usual .NET
 * sender-plus-argument shape. Each delegate returns void and takes the raising object as an object
 * sender and a second parameter of a type specific to that event, which carries the event's data.
 * Code that subscribes to one of these events supplies a method matching the corresponding
 * delegate.
 */
namespace AxDoubleAgentCtl {
    using System.Windows.Forms;


    /// <summary>
    /// The delegates differ only in the type of the second parameter, so a handler must accept that
    /// event's own argument type rather than a shared one.
    /// </summary>
    public delegate void _DaCtlEvents_ActivateInputEventHandler(object sender, _DaCtlEvents_ActivateInputEvent e);
    
    public delegate void _DaCtlEvents_ActiveClientChangeEventHandler(object sender, _DaCtlEvents_ActiveClientChangeEvent e);
    
    public delegate void _DaCtlEvents_BalloonHideEventHandler(object sender, _DaCtlEvents_BalloonHideEvent e);
    
    public delegate void _DaCtlEvents_BalloonShowEventHandler(object sender, _DaCtlEvents_BalloonShowEvent e);
    
    public delegate void _DaCtlEvents_BookmarkEventHandler(object sender, _DaCtlEvents_BookmarkEvent e);
    
    public delegate void _DaCtlEvents_ClickEventHandler(object sender, _DaCtlEvents_ClickEvent e);
    
    public delegate void _DaCtlEvents_CommandEventHandler(object sender, _DaCtlEvents_CommandEvent e);
    
    public delegate void _DaCtlEvents_DblClickEventHandler(object sender, _DaCtlEvents_DblClickEvent e);
    
    public delegate void _DaCtlEvents_DeactivateInputEventHandler(object sender, _DaCtlEvents_DeactivateInputEvent e);
    
    public delegate void _DaCtlEvents_DefaultCharacterChangeEventHandler(object sender, _DaCtlEvents_DefaultCharacterChangeEvent e);
    
    public delegate void _DaCtlEvents_DragCompleteEventHandler(object sender, _DaCtlEvents_DragCompleteEvent e);
    
    public delegate void _DaCtlEvents_DragStartEventHandler(object sender, _DaCtlEvents_DragStartEvent e);
    
    public delegate void _DaCtlEvents_HelpCompleteEventHandler(object sender, _DaCtlEvents_HelpCompleteEvent e);
    
    public delegate void _DaCtlEvents_HideEventHandler(object sender, _DaCtlEvents_HideEvent e);
    
    public delegate void _DaCtlEvents_IdleCompleteEventHandler(object sender, _DaCtlEvents_IdleCompleteEvent e);
    
    public delegate void _DaCtlEvents_IdleStartEventHandler(object sender, _DaCtlEvents_IdleStartEvent e);
    
    public delegate void _DaCtlEvents_ListenCompleteEventHandler(object sender, _DaCtlEvents_ListenCompleteEvent e);
    
    public delegate void _DaCtlEvents_ListenStartEventHandler(object sender, _DaCtlEvents_ListenStartEvent e);
    
    public delegate void _DaCtlEvents_MoveEventHandler(object sender, _DaCtlEvents_MoveEvent e);

    /// <summary>
    /// The argument type here is separate from the one for the start delegate below, so a method
    /// handling one of these two events does not fit the other unless its second parameter accepts
    /// both types.
    /// </summary>
    public delegate void _DaCtlEvents_RequestCompleteEventHandler(object sender, _DaCtlEvents_RequestCompleteEvent e);
    
    public delegate void _DaCtlEvents_RequestStartEventHandler(object sender, _DaCtlEvents_RequestStartEvent e);
    
    public delegate void _DaCtlEvents_ShowEventHandler(object sender, _DaCtlEvents_ShowEvent e);
    
    /// <summary>
    /// Like every delegate in this namespace it returns void, so a handler can pass data back only
    /// through members of its argument object, if that type exposes any.
    /// </summary>
    public delegate void _DaCtlEvents_SizeEventHandler(object sender, _DaCtlEvents_SizeEvent e);
}
