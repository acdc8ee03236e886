/*
 * Receives globe control events through COM and hands each one to a .NET delegate. Each event
 * method checks its own delegate field and calls it with the same arguments, or does nothing when
 * that field is null, so an instance can carry a handler for any subset of the seven events.
 * m_dwCookie holds the value that identifies this sink's connection, so the code that advised it
 * can later unadvise it.
 */
namespace ESRI.ArcGIS.SystemUtility
{
    using ESRI.ArcGIS.Controls;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM instead of a
    /// generated class interface, and FHidden keeps the type out of type-library browsing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGlobeControlEvents_SinkHelper : IGlobeControlEvents
    {
        public IGlobeControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IGlobeControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IGlobeControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IGlobeControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        public IGlobeControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IGlobeControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IGlobeControlEvents_OnGlobeReplacedEventHandler m_OnGlobeReplacedDelegate;
        /// <summary>
        /// Starts at zero, and the advising code writes the connection cookie here for its later
        /// Unadvise call.
        /// </summary>
        public int m_dwCookie;
        public void OnMouseDown(int A_1, int A_2, int A_3, int A_4)
        {
            // The null check turns an event with no handler into a no-op instead of a
            // NullReferenceException, and the other six methods follow the same pattern.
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
        
        public void OnGlobeReplaced(object A_1)
        {
            if (this.m_OnGlobeReplacedDelegate != null)
            {
                this.m_OnGlobeReplacedDelegate(A_1);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks, and the assignments only restate
        /// the field defaults.
        /// </summary>
        internal IGlobeControlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnMouseDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnDoubleClickDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnGlobeReplacedDelegate = null;
        }
    }
}
