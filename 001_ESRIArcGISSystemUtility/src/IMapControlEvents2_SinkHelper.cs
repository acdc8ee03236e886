/*
 * Receives IMapControlEvents2 callbacks from a map control and relays each one to a matching
 * delegate held in a public field. Each interface method checks its own delegate field and, if it
 * is set, invokes it with the same arguments in the same order. An unset field turns that event
 * into a no-op. The fields are the only state: code in this assembly creates the instance through
 * the internal constructor and then assigns or combines delegates, and m_dwCookie holds an integer
 * that starts at zero.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
namespace ESRI.ArcGIS.SystemUtility
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through IMapControlEvents2; FHidden hides the type from type library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IMapControlEvents2_SinkHelper : ESRI.ArcGIS.Controls.IMapControlEvents2
    {
        /// <summary>
        /// Each event has one public delegate field. A field may hold a combined delegate, in which
        /// case every attached handler runs, in invocation order, when the event fires.
        /// </summary>
        public IMapControlEvents2_OnMouseDownEventHandler m_OnMouseDownDelegate;
        public IMapControlEvents2_OnMouseUpEventHandler m_OnMouseUpDelegate;
        public IMapControlEvents2_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        public IMapControlEvents2_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        public IMapControlEvents2_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;
        public IMapControlEvents2_OnViewRefreshedEventHandler m_OnViewRefreshedDelegate;
        public IMapControlEvents2_OnBeforeScreenDrawEventHandler m_OnBeforeScreenDrawDelegate;
        public IMapControlEvents2_OnAfterScreenDrawEventHandler m_OnAfterScreenDrawDelegate;
        public IMapControlEvents2_OnAfterDrawEventHandler m_OnAfterDrawDelegate;
        public IMapControlEvents2_OnExtentUpdatedEventHandler m_OnExtentUpdatedDelegate;
        public IMapControlEvents2_OnFullExtentUpdatedEventHandler m_OnFullExtentUpdatedDelegate;
        public IMapControlEvents2_OnOleDropEventHandler m_OnOleDropDelegate;
        public IMapControlEvents2_OnKeyDownEventHandler m_OnKeyDownDelegate;
        public IMapControlEvents2_OnKeyUpEventHandler m_OnKeyUpDelegate;
        public IMapControlEvents2_OnMapReplacedEventHandler m_OnMapReplacedDelegate;
        /// <summary>
        /// Integer kept alongside the delegates and set to zero by the constructor; this class only
        /// stores it, leaving its use to the code that owns the instance.
        /// </summary>
        public int m_dwCookie;
        //IMapControlEvents2 Support Methods
        public void OnMouseDown(int A_1, int A_2, int A_3, int A_4, double A_5, double A_6)
        {
            // The null check makes an event with no assigned handler return silently instead of
            // throwing a NullReferenceException back into the COM caller; every forwarding method
            // below follows the same pattern.
            if (this.m_OnMouseDownDelegate != null)
            {
                this.m_OnMouseDownDelegate(A_1, A_2, A_3, A_4, A_5, A_6);
            }
        }
        public void OnMouseUp(int A_1, int A_2, int A_3, int A_4, double A_5, double A_6)
        {
            if (this.m_OnMouseUpDelegate != null)
            {
                this.m_OnMouseUpDelegate(A_1, A_2, A_3, A_4, A_5, A_6);
            }
        }
        public void OnMouseMove(int A_1, int A_2, int A_3, int A_4, double A_5, double A_6)
        {
            if (this.m_OnMouseMoveDelegate != null)
            {
                this.m_OnMouseMoveDelegate(A_1, A_2, A_3, A_4, A_5, A_6);
            }
        }
        public void OnDoubleClick(int A_1, int A_2, int A_3, int A_4, double A_5, double A_6)
        {
            if (this.m_OnDoubleClickDelegate != null)
            {
                this.m_OnDoubleClickDelegate(A_1, A_2, A_3, A_4, A_5, A_6);
            }
        }
        public void OnSelectionChanged()
        {
            if (this.m_OnSelectionChangedDelegate != null)
            {
                this.m_OnSelectionChangedDelegate();
            }
        }
        /// <summary>
        /// The object-typed arguments are passed through as they arrive, without casting, so
        /// handlers must cast them to the types they expect.
        /// </summary>
        public void OnViewRefreshed(object A_1, int A_2, object A_3, object A_4)
        {
            if (this.m_OnViewRefreshedDelegate != null)
            {
                this.m_OnViewRefreshedDelegate(A_1, A_2, A_3, A_4);
            }
        }
        public void OnBeforeScreenDraw(int A_1)
        {
            if (this.m_OnBeforeScreenDrawDelegate != null)
            {
                this.m_OnBeforeScreenDrawDelegate(A_1);
            }
        }
        public void OnAfterScreenDraw(int A_1)
        {
            if (this.m_OnAfterScreenDrawDelegate != null)
            {
                this.m_OnAfterScreenDrawDelegate(A_1);
            }
        }
        public void OnAfterDraw(object A_1, int A_2)
        {
            if (this.m_OnAfterDrawDelegate != null)
            {
                this.m_OnAfterDrawDelegate(A_1, A_2);
            }
        }
        public void OnExtentUpdated(object A_1, bool A_2, object A_3)
        {
            if (this.m_OnExtentUpdatedDelegate != null)
            {
                this.m_OnExtentUpdatedDelegate(A_1, A_2, A_3);
            }
        }
        public void OnFullExtentUpdated(object A_1, object A_2)
        {
            if (this.m_OnFullExtentUpdatedDelegate != null)
            {
                this.m_OnFullExtentUpdatedDelegate(A_1, A_2);
            }
        }
        /// <summary>
        /// This is the only event with a by-reference argument.
        /// </summary>
        public void OnOleDrop(ESRI.ArcGIS.Controls.esriControlsDropAction A_1, object A_2, ref int A_3, int A_4, int A_5, int A_6, int A_7)
        {
            if (this.m_OnOleDropDelegate != null)
            {
                // A_3 is passed by reference, so a value the handler writes flows back to the
                // caller of OnOleDrop; with no delegate assigned, A_3 comes back unchanged.
                this.m_OnOleDropDelegate(A_1, A_2, ref A_3, A_4, A_5, A_6, A_7);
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
        /// <summary>
        /// Like the other forwarders it returns nothing, so a handler can hand a result back only
        /// through a ref parameter such as the one in OnOleDrop.
        /// </summary>
        public void OnMapReplaced(object A_1)
        {
            if (this.m_OnMapReplacedDelegate != null)
            {
                this.m_OnMapReplacedDelegate(A_1);
            }
        }
        //Class Constructor support
        internal IMapControlEvents2_SinkHelper()
        {
            // The constructor is internal, so only code in this assembly can create a sink;
            // resetting every field leaves each event ignored until a delegate is assigned.
            this.m_dwCookie = 0;
            this.m_OnMouseDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnDoubleClickDelegate = null;
            this.m_OnSelectionChangedDelegate = null;
            this.m_OnViewRefreshedDelegate = null;
            this.m_OnBeforeScreenDrawDelegate = null;
            this.m_OnAfterScreenDrawDelegate = null;
            this.m_OnAfterDrawDelegate = null;
            this.m_OnExtentUpdatedDelegate = null;
            this.m_OnFullExtentUpdatedDelegate = null;
            this.m_OnOleDropDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnMapReplacedDelegate = null;
        }
    }
}
