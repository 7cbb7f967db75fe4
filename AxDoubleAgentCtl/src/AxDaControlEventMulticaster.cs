/*
 * Turns each callback received through the DoubleAgentCtl._DaCtlEvents interface into a .NET event
 * on the AxDaControl passed to the constructor. Every method packs its arguments into an
 * event-args object and calls the matching Raise method on that control, which is also passed as
 * the sender. The class keeps no state apart from the parent reference, so callbacks can arrive in
 * any order and each one is forwarded on its own.
 */
using System;
namespace AxDoubleAgentCtl {
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
    /// object only through the interfaces it implements, here _DaCtlEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxDaControlEventMulticaster : DoubleAgentCtl._DaCtlEvents {
        /// <summary>
        /// Set once by the constructor and used as both target and sender for every forwarded
        /// event.
        /// </summary>
        private AxDaControl parent;

        public AxDaControlEventMulticaster(AxDaControl parent) {
            // The reference is not checked, so a null parent only fails later, when the first
            // callback calls a Raise method and throws NullReferenceException.
            this.parent = parent;
        }
        /// <summary>
        /// Each method copies its arguments unchanged, in the same order, into a new event-args
        /// object and forwards it at once. The methods are virtual, so a subclass can override one
        /// to change or suppress a single event.
        /// </summary>
        public  virtual void ActivateInput(string characterID) {
            _DaCtlEvents_ActivateInputEvent e = new _DaCtlEvents_ActivateInputEvent(characterID);
            parent.RaiseOnActivateInput(parent, e);
        }
        
        public  virtual void DeactivateInput(string characterID) {
            _DaCtlEvents_DeactivateInputEvent e = new _DaCtlEvents_DeactivateInputEvent(characterID);
            parent.RaiseOnDeactivateInput(parent, e);
        }
        
        /// <summary>
        /// The same five values (characterID, button, shift, x, y) are carried by DblClick,
        /// DragStart and DragComplete, each with its own event-args type.
        /// </summary>
        public  virtual void Click(string characterID, short button, short shift, short x, short y) {
            _DaCtlEvents_ClickEvent e = new _DaCtlEvents_ClickEvent(characterID, button, shift, x, y);
            // Click, Show, Hide, Move and Size forward to Raise methods ending in "Event", while
            // the others use names without that suffix, so match names exactly when adding a
            // callback.
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public  virtual void DblClick(string characterID, short button, short shift, short x, short y) {
            _DaCtlEvents_DblClickEvent e = new _DaCtlEvents_DblClickEvent(characterID, button, shift, x, y);
            parent.RaiseOnDblClick(parent, e);
        }
        
        public  virtual void DragStart(string characterID, short button, short shift, short x, short y) {
            _DaCtlEvents_DragStartEvent e = new _DaCtlEvents_DragStartEvent(characterID, button, shift, x, y);
            parent.RaiseOnDragStart(parent, e);
        }
        
        public  virtual void DragComplete(string characterID, short button, short shift, short x, short y) {
            _DaCtlEvents_DragCompleteEvent e = new _DaCtlEvents_DragCompleteEvent(characterID, button, shift, x, y);
            parent.RaiseOnDragComplete(parent, e);
        }
        
        public  virtual void Show(string characterID, short cause) {
            _DaCtlEvents_ShowEvent e = new _DaCtlEvents_ShowEvent(characterID, cause);
            parent.RaiseOnShowEvent(parent, e);
        }
        
        public  virtual void Hide(string characterID, short cause) {
            _DaCtlEvents_HideEvent e = new _DaCtlEvents_HideEvent(characterID, cause);
            parent.RaiseOnHideEvent(parent, e);
        }
        
        /// <summary>
        /// The request is wrapped as received; RequestComplete below does the same with its own
        /// event-args type.
        /// </summary>
        public  virtual void RequestStart(DoubleAgentCtl.DaCtlRequest request) {
            _DaCtlEvents_RequestStartEvent e = new _DaCtlEvents_RequestStartEvent(request);
            parent.RaiseOnRequestStart(parent, e);
        }
        
        public  virtual void RequestComplete(DoubleAgentCtl.DaCtlRequest request) {
            _DaCtlEvents_RequestCompleteEvent e = new _DaCtlEvents_RequestCompleteEvent(request);
            parent.RaiseOnRequestComplete(parent, e);
        }
        
        public  virtual void Restart() {
            // Restart, Shutdown and AgentPropertyChange carry no arguments, so a new plain
            // EventArgs is created for each call instead of a specific event-args type.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnRestart(parent, e);
        }
        
        public  virtual void Shutdown() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnShutdown(parent, e);
        }
        
        public  virtual void Bookmark(int bookmarkID) {
            _DaCtlEvents_BookmarkEvent e = new _DaCtlEvents_BookmarkEvent(bookmarkID);
            parent.RaiseOnBookmark(parent, e);
        }
        
        /// <summary>
        /// The user-input object is handed on inside the event args and is not examined here.
        /// </summary>
        public  virtual void Command(DoubleAgentCtl.DaCtlUserInput userInput) {
            _DaCtlEvents_CommandEvent e = new _DaCtlEvents_CommandEvent(userInput);
            parent.RaiseOnCommand(parent, e);
        }
        
        public  virtual void IdleStart(string characterID) {
            _DaCtlEvents_IdleStartEvent e = new _DaCtlEvents_IdleStartEvent(characterID);
            parent.RaiseOnIdleStart(parent, e);
        }
        
        public  virtual void IdleComplete(string characterID) {
            _DaCtlEvents_IdleCompleteEvent e = new _DaCtlEvents_IdleCompleteEvent(characterID);
            parent.RaiseOnIdleComplete(parent, e);
        }
        
        /// <summary>
        /// Move carries position and cause, while Size below carries width and height with no
        /// cause.
        /// </summary>
        public  virtual void Move(string characterID, short x, short y, short cause) {
            _DaCtlEvents_MoveEvent e = new _DaCtlEvents_MoveEvent(characterID, x, y, cause);
            parent.RaiseOnMoveEvent(parent, e);
        }
        
        public  virtual void Size(string characterID, short width, short height) {
            _DaCtlEvents_SizeEvent e = new _DaCtlEvents_SizeEvent(characterID, width, height);
            parent.RaiseOnSizeEvent(parent, e);
        }
        
        public  virtual void BalloonShow(string characterID) {
            _DaCtlEvents_BalloonShowEvent e = new _DaCtlEvents_BalloonShowEvent(characterID);
            parent.RaiseOnBalloonShow(parent, e);
        }
        
        public  virtual void BalloonHide(string characterID) {
            _DaCtlEvents_BalloonHideEvent e = new _DaCtlEvents_BalloonHideEvent(characterID);
            parent.RaiseOnBalloonHide(parent, e);
        }
        
        /// <summary>
        /// HelpComplete is the only callback here that carries a name besides the character ID.
        /// </summary>
        public  virtual void HelpComplete(string characterID, string name, short cause) {
            _DaCtlEvents_HelpCompleteEvent e = new _DaCtlEvents_HelpCompleteEvent(characterID, name, cause);
            parent.RaiseOnHelpComplete(parent, e);
        }
        
        public  virtual void ListenStart(string characterID) {
            _DaCtlEvents_ListenStartEvent e = new _DaCtlEvents_ListenStartEvent(characterID);
            parent.RaiseOnListenStart(parent, e);
        }
        
        public  virtual void ListenComplete(string characterID, short cause) {
            _DaCtlEvents_ListenCompleteEvent e = new _DaCtlEvents_ListenCompleteEvent(characterID, cause);
            parent.RaiseOnListenComplete(parent, e);
        }
        
        /// <summary>
        /// The parameter is named gUID rather than characterID, and it is forwarded as the same
        /// single string.
        /// </summary>
        public  virtual void DefaultCharacterChange(string gUID) {
            _DaCtlEvents_DefaultCharacterChangeEvent e = new _DaCtlEvents_DefaultCharacterChangeEvent(gUID);
            parent.RaiseOnDefaultCharacterChange(parent, e);
        }
        
        public  virtual void AgentPropertyChange() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnAgentPropertyChange(parent, e);
        }
        
        /// <summary>
        /// The active flag travels together with the character ID in one event-args object.
        /// </summary>
        public  virtual void ActiveClientChange(string characterID, bool active) {
            _DaCtlEvents_ActiveClientChangeEvent e = new _DaCtlEvents_ActiveClientChangeEvent(characterID, active);
            parent.RaiseOnActiveClientChange(parent, e);
        }
    }
}
