/*
 * Receives the control's _DaCtlEvents calls and hands each one to a matching delegate field, one
 * field per event. Each interface method reads only its own field and returns doing nothing when
 * that field is null. Otherwise it invokes the delegate with the arguments unchanged. The fields
 * are public and start empty, so outside code decides which events reach a handler by assigning
 * them. Nothing here adds or removes handlers or keeps any other state.
 */
using System.Security;
using System.Runtime;
using System.Runtime.InteropServices;
namespace DoubleAgentCtl
{
    // Wrapper class for connection point container events in interface _DaCtlEvents
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DaCtlEvents_SinkHelper : _DaCtlEvents
    {
        /// <summary>
        /// A public int that no method here reads or writes; it stays 0 from construction until
        /// code outside this class assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each of these fields serves exactly one interface method below and is only read there. A
        /// delegate field can hold several combined handlers, and one event then runs them all in
        /// the order they were combined.
        /// </summary>
        public _DaCtlEvents_ActivateInputEventHandler m_ActivateInputDelegate;
        public _DaCtlEvents_DeactivateInputEventHandler m_DeactivateInputDelegate;
        public _DaCtlEvents_ClickEventHandler m_ClickDelegate;
        public _DaCtlEvents_DblClickEventHandler m_DblClickDelegate;
        public _DaCtlEvents_DragStartEventHandler m_DragStartDelegate;
        public _DaCtlEvents_DragCompleteEventHandler m_DragCompleteDelegate;
        public _DaCtlEvents_ShowEventHandler m_ShowDelegate;
        public _DaCtlEvents_HideEventHandler m_HideDelegate;
        public _DaCtlEvents_RequestStartEventHandler m_RequestStartDelegate;
        public _DaCtlEvents_RequestCompleteEventHandler m_RequestCompleteDelegate;
        public _DaCtlEvents_RestartEventHandler m_RestartDelegate;
        public _DaCtlEvents_ShutdownEventHandler m_ShutdownDelegate;
        public _DaCtlEvents_BookmarkEventHandler m_BookmarkDelegate;
        public _DaCtlEvents_CommandEventHandler m_CommandDelegate;
        public _DaCtlEvents_IdleStartEventHandler m_IdleStartDelegate;
        public _DaCtlEvents_IdleCompleteEventHandler m_IdleCompleteDelegate;
        public _DaCtlEvents_MoveEventHandler m_MoveDelegate;
        public _DaCtlEvents_SizeEventHandler m_SizeDelegate;
        public _DaCtlEvents_BalloonShowEventHandler m_BalloonShowDelegate;
        public _DaCtlEvents_BalloonHideEventHandler m_BalloonHideDelegate;
        public _DaCtlEvents_HelpCompleteEventHandler m_HelpCompleteDelegate;
        public _DaCtlEvents_ListenStartEventHandler m_ListenStartDelegate;
        public _DaCtlEvents_ListenCompleteEventHandler m_ListenCompleteDelegate;
        public _DaCtlEvents_DefaultCharacterChangeEventHandler m_DefaultCharacterChangeDelegate;
        public _DaCtlEvents_AgentPropertyChangeEventHandler m_AgentPropertyChangeDelegate;
        public _DaCtlEvents_ActiveClientChangeEventHandler m_ActiveClientChangeDelegate;

        /// <summary>
        /// Testing for null first makes an unattached event a silent no-op, because invoking a null
        /// delegate would throw NullReferenceException back into the caller of this interface
        /// method. The same guard repeats in every method below.
        /// </summary>
        public void ActivateInput(string characterID)
        {
            if (m_ActivateInputDelegate != null)
            {
                // Any exception a handler throws is not caught here, so it travels back out of
                // ActivateInput to whatever raised the event.
                m_ActivateInputDelegate(characterID);
            }
        }

        public void DeactivateInput(string characterID)
        {
            if (m_DeactivateInputDelegate != null)
            {
                m_DeactivateInputDelegate(characterID);
            }
        }

        /// <summary>
        /// The five values pass through untouched, and this class neither checks nor converts the
        /// short button, shift and coordinate arguments. Their meaning and range are whatever the
        /// event source sends.
        /// </summary>
        public void Click(string characterID, short button, short shift, short x, short y)
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate(characterID, button, shift, x, y);
            }
        }

        public void DblClick(string characterID, short button, short shift, short x, short y)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(characterID, button, shift, x, y);
            }
        }

        public void DragStart(string characterID, short button, short shift, short x, short y)
        {
            if (m_DragStartDelegate != null)
            {
                m_DragStartDelegate(characterID, button, shift, x, y);
            }
        }

        public void DragComplete(string characterID, short button, short shift, short x, short y)
        {
            if (m_DragCompleteDelegate != null)
            {
                m_DragCompleteDelegate(characterID, button, shift, x, y);
            }
        }

        /// <summary>
        /// cause is forwarded as a raw short, with no mapping to names or check of its value here.
        /// </summary>
        public void Show(string characterID, short cause)
        {
            if (m_ShowDelegate != null)
            {
                m_ShowDelegate(characterID, cause);
            }
        }

        public void Hide(string characterID, short cause)
        {
            if (m_HideDelegate != null)
            {
                m_HideDelegate(characterID, cause);
            }
        }

        /// <summary>
        /// The request object is handed over as the same reference received, so the handler sees
        /// exactly what the event source supplied, null included.
        /// </summary>
        public void RequestStart(DaCtlRequest request)
        {
            if (m_RequestStartDelegate != null)
            {
                m_RequestStartDelegate(request);
            }
        }

        public void RequestComplete(DaCtlRequest request)
        {
            if (m_RequestCompleteDelegate != null)
            {
                m_RequestCompleteDelegate(request);
            }
        }

        /// <summary>
        /// Restart and Shutdown carry no arguments, so their delegates are invoked with none and a
        /// handler learns only that the event happened.
        /// </summary>
        public void Restart()
        {
            if (m_RestartDelegate != null)
            {
                m_RestartDelegate();
            }
        }

        public void Shutdown()
        {
            if (m_ShutdownDelegate != null)
            {
                m_ShutdownDelegate();
            }
        }

        /// <summary>
        /// bookmarkID passes through as an int with no range check.
        /// </summary>
        public void Bookmark(int bookmarkID)
        {
            if (m_BookmarkDelegate != null)
            {
                m_BookmarkDelegate(bookmarkID);
            }
        }

        public void Command(DaCtlUserInput userInput)
        {
            if (m_CommandDelegate != null)
            {
                m_CommandDelegate(userInput);
            }
        }

        public void IdleStart(string characterID)
        {
            if (m_IdleStartDelegate != null)
            {
                m_IdleStartDelegate(characterID);
            }
        }

        public void IdleComplete(string characterID)
        {
            if (m_IdleCompleteDelegate != null)
            {
                m_IdleCompleteDelegate(characterID);
            }
        }

        /// <summary>
        /// The argument order x, y, cause must match the delegate's parameter list. Swapping any of
        /// them here would still compile, because all three are shorts, and handlers would silently
        /// get the wrong values.
        /// </summary>
        public void Move(string characterID, short x, short y, short cause)
        {
            if (m_MoveDelegate != null)
            {
                m_MoveDelegate(characterID, x, y, cause);
            }
        }

        /// <summary>
        /// width and height are both short, so the compiler would not catch these two being
        /// reversed either.
        /// </summary>
        public void Size(string characterID, short width, short height)
        {
            if (m_SizeDelegate != null)
            {
                m_SizeDelegate(characterID, width, height);
            }
        }

        public void BalloonShow(string characterID)
        {
            if (m_BalloonShowDelegate != null)
            {
                m_BalloonShowDelegate(characterID);
            }
        }

        public void BalloonHide(string characterID)
        {
            if (m_BalloonHideDelegate != null)
            {
                m_BalloonHideDelegate(characterID);
            }
        }

        /// <summary>
        /// characterID and name are both strings, and the call keeps their order, so a swap would
        /// likewise go unnoticed at compile time.
        /// </summary>
        public void HelpComplete(string characterID, string name, short cause)
        {
            if (m_HelpCompleteDelegate != null)
            {
                m_HelpCompleteDelegate(characterID, name, cause);
            }
        }

        public void ListenStart(string characterID)
        {
            if (m_ListenStartDelegate != null)
            {
                m_ListenStartDelegate(characterID);
            }
        }

        public void ListenComplete(string characterID, short cause)
        {
            if (m_ListenCompleteDelegate != null)
            {
                m_ListenCompleteDelegate(characterID, cause);
            }
        }

        /// <summary>
        /// The single string is passed on as given; nothing here parses or validates it.
        /// </summary>
        public void DefaultCharacterChange(string gUID)
        {
            if (m_DefaultCharacterChangeDelegate != null)
            {
                m_DefaultCharacterChangeDelegate(gUID);
            }
        }

        /// <summary>
        /// Like Restart, this event has no payload, so handlers must query any changed values
        /// themselves.
        /// </summary>
        public void AgentPropertyChange()
        {
            if (m_AgentPropertyChangeDelegate != null)
            {
                m_AgentPropertyChangeDelegate();
            }
        }

        /// <summary>
        /// active is the only bool argument in this interface, and it reaches the handler
        /// unchanged.
        /// </summary>
        public void ActiveClientChange(string characterID, bool active)
        {
            if (m_ActiveClientChangeDelegate != null)
            {
                m_ActiveClientChangeDelegate(characterID, active);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create sinks, and the
        /// event wiring decides which delegates get set. Every field starts at null or 0, so a new
        /// sink forwards nothing until handlers are attached.
        /// </summary>
        internal _DaCtlEvents_SinkHelper()
        {
        }
    }
}
