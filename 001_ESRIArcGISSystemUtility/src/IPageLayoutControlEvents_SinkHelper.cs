/*
 * Receives page layout control events through the IPageLayoutControlEvents interface and forwards
 * each one to a matching public delegate field. Every callback tests its own field and, when a
 * handler is set, calls it with the same arguments in the same order; when the field is null the
 * event is dropped with no other effect. The sixteen delegate fields start out null and the cookie
 * starts at zero. Instances can only be created inside the same assembly because the constructor
 * is internal, but any code holding an instance can set the public fields. Apart from those fields
 * the class holds no state, and no callback touches another callback's field. The class attributes
 * expose it to COM only through the interface it implements and hide the type from type library
 * browsers.
 */
namespace ESRI.ArcGIS.SystemUtility {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.Controls;
    
    
    /// <summary>
    /// IPageLayoutControlEvents_SinkHelper 
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPageLayoutControlEvents_SinkHelper : IPageLayoutControlEvents {
        
        /// <summary>
        /// Each delegate field holds the handler for one event. Assigning a field replaces any
        /// earlier handler, while combining with += makes a multicast delegate that runs each
        /// handler in the order it was added. A null field means the event is ignored.
        /// </summary>
        public IPageLayoutControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
        
        public IPageLayoutControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
        
        public IPageLayoutControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
        
        public IPageLayoutControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
        
        public IPageLayoutControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public IPageLayoutControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public IPageLayoutControlEvents_OnOleDropEventHandler m_OnOleDropDelegate;
        
        public IPageLayoutControlEvents_OnViewRefreshedEventHandler m_OnViewRefreshedDelegate;
        
        public IPageLayoutControlEvents_OnAfterDrawEventHandler m_OnAfterDrawDelegate;
        
        public IPageLayoutControlEvents_OnExtentUpdatedEventHandler m_OnExtentUpdatedDelegate;
        
        public IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler m_OnFullExtentUpdatedDelegate;
        
        public IPageLayoutControlEvents_OnFocusMapChangedEventHandler m_OnFocusMapChangedDelegate;
        
        public IPageLayoutControlEvents_OnPageSizeChangedEventHandler m_OnPageSizeChangedDelegate;
        
        public IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler m_OnPageLayoutReplacedDelegate;
        
        public IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler m_OnBeforeScreenDrawDelegate;
        
        public IPageLayoutControlEvents_OnAfterScreenDrawEventHandler m_OnAfterScreenDrawDelegate;
        
        /// <summary>
        /// Starts at zero in the constructor; nothing in this class reads or changes it, so its
        /// value is whatever outside code stores there.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Like every callback below, this reads its field and, when it is non-null, passes the
        /// arguments through unchanged. An exception thrown by the handler propagates back to the
        /// caller of this method.
        /// </summary>
        public void OnMouseDown(int button, int shift, int x, int y, double pageX, double pageY) {
            if ((this.m_OnMouseDownDelegate != null)) {
                this.m_OnMouseDownDelegate(button, shift, x, y, pageX, pageY);
            }
        }

        public void OnMouseUp(int button, int shift, int x, int y, double pageX, double pageY) {
            if ((this.m_OnMouseUpDelegate != null)) {
                this.m_OnMouseUpDelegate(button, shift, x, y, pageX, pageY);
            }
        }

        public void OnMouseMove(int button, int shift, int x, int y, double pageX, double pageY) {
            if ((this.m_OnMouseMoveDelegate != null)) {
                this.m_OnMouseMoveDelegate(button, shift, x, y, pageX, pageY);
            }
        }

        public void OnDoubleClick(int button, int shift, int x, int y, double pageX, double pageY) {
            if ((this.m_OnDoubleClickDelegate != null)) {
                this.m_OnDoubleClickDelegate(button, shift, x, y, pageX, pageY);
            }
        }

        public void OnKeyDown(int keyCode, int shift) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(keyCode, shift);
            }
        }

        public void OnKeyUp(int keyCode, int shift) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(keyCode, shift);
            }
        }

        /// <summary>
        /// effect is passed by reference, so a value the handler writes goes back to the caller;
        /// with no handler set, effect keeps the value it came in with.
        /// </summary>
        public void OnOleDrop(esriControlsDropAction dropAction, object dataObject, ref int effect, int button, int shift, int x, int y) {
            if ((this.m_OnOleDropDelegate != null)) {
                this.m_OnOleDropDelegate(dropAction, dataObject, ref effect, button, shift, x, y);
            }
        }

        /// <summary>
        /// activeView, layerOrElement and envelope arrive as plain objects and are forwarded
        /// without casting, so the handler must check their types itself.
        /// </summary>
        public void OnViewRefreshed(object activeView, int viewDrawPhase, object layerOrElement, object envelope) {
            if ((this.m_OnViewRefreshedDelegate != null)) {
                this.m_OnViewRefreshedDelegate(activeView, viewDrawPhase, layerOrElement, envelope);
            }
        }

        public void OnAfterDraw(object display, int viewDrawPhase) {
            if ((this.m_OnAfterDrawDelegate != null)) {
                this.m_OnAfterDrawDelegate(display, viewDrawPhase);
            }
        }
        
        public void OnExtentUpdated(object displayTransformation, bool sizeChanged, object newEnvelope) {
            if ((this.m_OnExtentUpdatedDelegate != null)) {
                this.m_OnExtentUpdatedDelegate(displayTransformation, sizeChanged, newEnvelope);
            }
        }
        
        public void OnFullExtentUpdated(object displayTransformation, object newEnvelope) {
            if ((this.m_OnFullExtentUpdatedDelegate != null)) {
                this.m_OnFullExtentUpdatedDelegate(displayTransformation, newEnvelope);
            }
        }
        
        /// <summary>
        /// Carries no arguments, so a handler that needs the new focus map or page size must obtain
        /// it elsewhere; the same holds for OnPageSizeChanged.
        /// </summary>
        public void OnFocusMapChanged() {
            if ((this.m_OnFocusMapChangedDelegate != null)) {
                this.m_OnFocusMapChangedDelegate();
            }
        }
        
        public void OnPageSizeChanged() {
            if ((this.m_OnPageSizeChangedDelegate != null)) {
                this.m_OnPageSizeChangedDelegate();
            }
        }
        
        public void OnPageLayoutReplaced(object newPageLayout) {
            if ((this.m_OnPageLayoutReplacedDelegate != null)) {
                this.m_OnPageLayoutReplacedDelegate(newPageLayout);
            }
        }
        
        /// <summary>
        /// hdc is forwarded as the same int value; no conversion to a handle type happens here or
        /// in OnAfterScreenDraw.
        /// </summary>
        public void OnBeforeScreenDraw(int hdc) {
            if ((this.m_OnBeforeScreenDrawDelegate != null)) {
                this.m_OnBeforeScreenDrawDelegate(hdc);
            }
        }
        
        public void OnAfterScreenDraw(int hdc) {
            if ((this.m_OnAfterScreenDrawDelegate != null)) {
                this.m_OnAfterScreenDrawDelegate(hdc);
            }
        }
        
        /// <summary>
        /// Sets every field explicitly, although the runtime already gives a new object null and
        /// zero fields. After construction no event reaches a handler until the matching field is
        /// assigned.
        /// </summary>
        internal IPageLayoutControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMouseDownDelegate = null;
            this.m_OnMouseUpDelegate = null;
            this.m_OnMouseMoveDelegate = null;
            this.m_OnDoubleClickDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnOleDropDelegate = null;
            this.m_OnViewRefreshedDelegate = null;
            this.m_OnAfterDrawDelegate = null;
            this.m_OnExtentUpdatedDelegate = null;
            this.m_OnFullExtentUpdatedDelegate = null;
            this.m_OnFocusMapChangedDelegate = null;
            this.m_OnPageSizeChangedDelegate = null;
            this.m_OnPageLayoutReplacedDelegate = null;
            this.m_OnBeforeScreenDrawDelegate = null;
            this.m_OnAfterScreenDrawDelegate = null;
        }
    }
}
