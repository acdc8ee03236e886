/*
 * Receives toolbar event callbacks from COM and forwards each one to the delegate field stored for
 * its kind. It does nothing when that field is null. A new instance starts with every delegate
 * null and the cookie zero. The public fields let the code that advises the sink store a handler
 * and the Advise cookie.
 */
#pragma warning disable 1591
namespace ESRI.ArcGIS.SystemUtility
{
    using System;
    using System.Runtime.InteropServices;

    // Custom sink helper.
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IToolbarControlEvents_SinkHelper : ESRI.ArcGIS.Controls.IToolbarControlEvents
    {
        public IToolbarControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IToolbarControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IToolbarControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IToolbarControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        public IToolbarControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IToolbarControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IToolbarControlEvents_OnItemClickEventHandler m_OnItemClickDelegate;
        public IToolbarControlEvents_OnBuddyChangedEventHandler m_OnBuddyChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink, needed again to unadvise it; zero until that
        /// code stores it.
        /// </summary>
        public System.Int32 m_dwCookie;
        /// <summary>
        /// Internal, so only code in the same assembly can create sinks.
        /// </summary>
        internal IToolbarControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnMouseDownDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnDoubleClickDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnItemClickDelegate = null;
            m_OnBuddyChangedDelegate = null;
        }
        public void OnMouseDown(System.Int32 A_1, System.Int32 A_2, System.Int32 A_3, System.Int32 A_4)
        {
            // The null test turns a callback for an unset kind into a no-op instead of a
            // NullReferenceException; all four integers pass through unchanged.
            if (m_OnMouseDownDelegate != null) m_OnMouseDownDelegate(A_1, A_2, A_3, A_4);
        }
        public void OnMouseUp(System.Int32 A_1, System.Int32 A_2, System.Int32 A_3, System.Int32 A_4)
        {
            if (m_OnMouseUpDelegate != null) m_OnMouseUpDelegate(A_1, A_2, A_3, A_4);
        }
        public void OnMouseMove(System.Int32 A_1, System.Int32 A_2, System.Int32 A_3, System.Int32 A_4)
        {
            if (m_OnMouseMoveDelegate != null) m_OnMouseMoveDelegate(A_1, A_2, A_3, A_4);
        }
        public void OnDoubleClick(System.Int32 A_1, System.Int32 A_2, System.Int32 A_3, System.Int32 A_4)
        {
            if (m_OnDoubleClickDelegate != null) m_OnDoubleClickDelegate(A_1, A_2, A_3, A_4);
        }
        public void OnKeyDown(System.Int32 A_1, System.Int32 A_2)
        {
            if (m_OnKeyDownDelegate != null) m_OnKeyDownDelegate(A_1, A_2);
        }
        public void OnKeyUp(System.Int32 A_1, System.Int32 A_2)
        {
            if (m_OnKeyUpDelegate != null) m_OnKeyUpDelegate(A_1, A_2);
        }
        public void OnItemClick(System.Int32 A_1)
        {
            // Forwards the single integer unchanged.
            if (m_OnItemClickDelegate != null) m_OnItemClickDelegate(A_1);
        }
        public void OnBuddyChanged()
        {
            // A parameterless callback, so the handler receives no arguments.
            if (m_OnBuddyChangedDelegate != null) m_OnBuddyChangedDelegate();
        }
    } // IToolbarControlEvents
} // ESRI.ArcGIS.SystemUtility
#pragma warning restore 1591
