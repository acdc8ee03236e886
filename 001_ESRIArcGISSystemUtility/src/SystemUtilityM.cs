#pragma warning disable 1591

namespace ESRI.ArcGIS.SystemUtility
{
    using System;
    using ESRI.ArcGIS;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.ArcGIS.GISClient;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.PublisherControls;
    
    
    /// <summary>
    /// A cast to this interface queries the native object for the GUID above, and the cast fails if
    /// the object does not expose it.
    /// </summary>
    [ComImport]
    [Guid("01CDA130-E0B6-4D2A-B00F-3AAEFFE7D684")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAssemblyLookup2
    {
        
        /// <summary>
        /// The object result is marshaled as a VARIANT, so callers must check its runtime type
        /// before using it. sObjectName is a BSTR passed in both directions, so the callee may
        /// replace the caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Struct)]
        object GetAssemblies([MarshalAs(UnmanagedType.BStr), In, Out] ref string sObjectName);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of exported COM type information. Cancel is an out
    /// parameter, so the handler must assign it, and its value goes back to whoever raised the
    /// event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBasicOverposterEvents_LabelEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IPlacedObject placedObject, out bool Cancel);
    
    [ComVisible(false)]
    public delegate void IComPropertySheetEvents_OnApplyEventHandler();
    
    /// <summary>
    /// Next returns a command and also writes that command's string ID through an out BSTR. Reset
    /// comes first in the vtable, so it must stay declared before Next.
    /// </summary>
    [ComImport]
    [Guid("F5F8F94D-FA41-4E2C-968B-8AA2513E9747")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandEnum
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.SystemUI.ICommand Next([MarshalAs(UnmanagedType.BStr), Out] out string bsID);
    }
    
    /// <summary>
    /// Both Next and NextID write the entry's name through an out BSTR. Next returns a string and
    /// NextID returns a Guid, so a caller can choose the form of identifier it needs.
    /// </summary>
    [ComImport]
    [Guid("50C8AD98-8ABC-4F61-B314-EF4F4052EBD7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComponentCategoryEnum
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string Next([MarshalAs(UnmanagedType.BStr), Out] out string name);
        
        /// <summary>
        /// There is no PreserveSig here, so the runtime turns a failing HRESULT into a managed
        /// exception and takes the Guid from the native return slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        System.Guid NextID([MarshalAs(UnmanagedType.BStr), Out] out string name);
    }
    
    [ComVisible(false)]
    public delegate void ICustomizeDialogEvents_OnCloseDialogEventHandler();
    
    [ComVisible(false)]
    public delegate void ICustomizeDialogEvents_OnStartDialogEventHandler();
    
    [ComVisible(false)]
    public delegate void IDisplayEvents_DisplayFinishedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
    
    /// <summary>
    /// Besides the display, the handler receives the invalidated envelope, an erase flag and a
    /// short cache identifier.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDisplayEvents_DisplayInvalidatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rect, bool erase, short cacheID);
    
    /// <summary>
    /// The scroll offsets arrive as signed ints, so negative values carry a direction.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDisplayEvents_DisplayScrolledEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] int deltaX, [In] int deltaY);
    
    [ComVisible(false)]
    public delegate void IDisplayEvents_DisplayStartedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
    
    [ComImport]
    [Guid("41DE3C46-8025-4CA0-8B03-8B658AB40AC9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocumentHelper2
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllMaps([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapDocument pMapDoc);
    }
    
    /// <summary>
    /// The bool that the handler returns goes back to the caller of the event.
    /// </summary>
    [ComVisible(false)]
    public delegate bool IERasterStatus_QueryCancelEventHandler();
    
    [ComVisible(false)]
    public delegate void IERasterStatus_ResetCancelEventHandler();
    
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("546F3CE0-FC9F-4CF4-9093-86B71AB661DE")]
    public interface IErrorDialog
    {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Hide();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AppendErrorText([MarshalAs(UnmanagedType.BStr)] string ErrorText);
    }
    
    /// <summary>
    /// The Hidden and Restricted flags mark this interface in type information as not meant for
    /// browsing or late-bound callers.
    /// </summary>
    [ComImport]
    [Guid("DFBBAB84-84E8-46C5-9310-ACC472758F64")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEventListenerHelper
    {
        
        /// <summary>
        /// eventInterface is a raw IntPtr, so the runtime neither converts it nor adjusts its
        /// reference count. The caller must pass a pointer that stays valid for as long as the
        /// native side uses it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Startup(IntPtr eventInterface);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        
        /// <summary>
        /// The source is marshaled as a plain IUnknown, and the UID is passed as an interface to
        /// pick which event interface to advise on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AdviseEvents([In, MarshalAs(UnmanagedType.IUnknown)] object unkSource, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID uid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnadviseEvents();
    }
    
    [ComVisible(false)]
    public delegate void IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void IFeatureProgress_StepEventHandler();
    
    [ComVisible(false)]
    public delegate void IGeoReferenceEvents_GeoReferenceModifiedEventHandler();
    
    [ComVisible(false)]
    public delegate void IGeoReferenceEvents_GeoReferenceResetEventHandler();
    
    [ComImport]
    [Guid("47934348-782C-42B6-996D-F9432E0C3DA7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGlobeControlEventsHelper
    {
        
        /// <summary>
        /// With PreserveSig and a void return, the native HRESULT is discarded, so a failure in any
        /// of these notification methods raises no exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnKeyDown([In] int keyCode, [In] int shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnKeyUp([In] int keyCode, [In] int shift);
        
        /// <summary>
        /// newGlobe is marshaled as a VARIANT, so the receiver has to check what it actually
        /// contains.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGlobeReplaced([MarshalAs(UnmanagedType.Struct)] object newGlobe);
    }
    
    /// <summary>
    /// These delegates match the parameter lists of the helper methods above: button, shift and
    /// coordinates for mouse events, and keyCode and shift for key events.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);
    
    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnGlobeReplacedEventHandler([MarshalAs(UnmanagedType.Struct)] object newGlobe);
    
    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnKeyDownEventHandler([In] int keyCode, [In] int shift);
    
    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnKeyUpEventHandler([In] int keyCode, [In] int shift);
    
    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnMouseDownEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);
    
    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnMouseMoveEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);
}
#pragma warning restore 1591
