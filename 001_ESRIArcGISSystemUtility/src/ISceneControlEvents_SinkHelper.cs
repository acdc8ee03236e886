/*
 * Receives scene control events through COM and hands each one to a .NET delegate. Each event
 * method calls its own delegate field with the same arguments, or does nothing when that field is
 * null. ISceneControlEvents_EventProvider creates one instance per added handler, sets exactly one
 * delegate field and the cookie, and keeps the sink listed until that handler is removed or the
 * provider is disposed.
 */
namespace ESRI.ArcGIS.SystemUtility
{
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Controls;
    
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// keeps the type out of type-library browsing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ISceneControlEvents_SinkHelper : ISceneControlEvents
    {
        public ISceneControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public ISceneControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public ISceneControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public ISceneControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        public ISceneControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public ISceneControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public ISceneControlEvents_OnSceneReplacedEventHandler m_OnSceneReplacedDelegate;
        /// <summary>
        /// Zero until the provider stores the Advise cookie here, and the provider later passes it
        /// to Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void OnMouseDown(int A_1, int A_2, int A_3, int A_4)
        {
            // The null check covers callbacks for events this sink was not created for, and any
            // callback that arrives before the provider assigns the delegate.
            if (this.m_OnMouseDownDelegate != null)
            {
                this.m_OnMouseDownDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        public void OnMouseUp(int A_1, int A_2, int A_3, int A_4)
        {
            if (this.m_OnMouseUpDelegate != null)
            {
                this.m_OnMouseUpDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        public void OnMouseMove(int A_1, int A_2, int A_3, int A_4)
        {
            if (this.m_OnMouseMoveDelegate != null)
            {
                this.m_OnMouseMoveDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        public void OnDoubleClick(int A_1, int A_2, int A_3, int A_4)
        {
            if (this.m_OnDoubleClickDelegate != null)
            {
                this.m_OnDoubleClickDelegate(A_1, A_2, A_3, A_4);
            }
        }
        
        public void OnKeyDown(int A_1, int A_2)
        {
            if (this.m_OnKeyDownDelegate != null)
            {
                this.m_OnKeyDownDelegate(A_1, A_2);
            }
        }
        
        public void OnKeyUp(int A_1, int A_2)
        {
            if (this.m_OnKeyUpDelegate != null)
            {
                this.m_OnKeyUpDelegate(A_1, A_2);
            }
        }
        
        public void OnSceneReplaced(object A_1)
        {
            if (this.m_OnSceneReplacedDelegate != null)
            {
                this.m_OnSceneReplacedDelegate(A_1);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks, and the assignments only restate
        /// the field defaults.
        /// </summary>
        internal ISceneControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnMouseDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnDoubleClickDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnSceneReplacedDelegate = null;
        }
    }
}
