/*
 * Declares .NET shapes for COM callbacks and interfaces used by globe, map, graphics, layer and
 * network-analysis components. The delegates give managed handler signatures for events raised
 * through COM, and each parameter's marshaling is spelled out so arguments arrive as interface
 * pointers, BSTRs or VARIANTs. The three ComImport interfaces describe existing COM interfaces by
 * GUID. Because they are IUnknown-based, callers reach their members by vtable slot, so the order
 * of members, not their names, decides which native method runs. Nothing here holds state or has a
 * body; all behaviour lives in the COM objects behind these types.
 */
namespace ESRI.ArcGIS.SystemUtility
{
    using ESRI.ArcGIS;
    using ESRI.ArcGIS.Analyst3D;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Controls;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.NetworkAnalyst;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this delegate out of exported COM type information, so it serves
    /// managed code only; [In] marks the four integers as one-way inputs passed by value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGlobeControlEvents_OnMouseUpEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IGlobeDisplayEvents_ActiveViewerChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

    [ComVisible(false)]
    public delegate void IGlobeDisplayEvents_AfterDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

    [ComVisible(false)]
    public delegate void IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler();

    /// <summary>
    /// This is the only globe display handler that returns a value; when several handlers are
    /// attached to one multicast delegate, invoking it yields only the last handler's bool.
    /// </summary>
    [ComVisible(false)]
    public delegate bool IGlobeDisplayEvents_BeforeDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

    [ComVisible(false)]
    public delegate void IGlobeDisplayEvents_InteractionStoppedEventHandler();

    /// <summary>
    /// The overflow handlers receive the affected layer as a raw ILayer interface pointer,
    /// marshaled as Interface rather than as a variant or IDispatch.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGlobeDisplayEvents_TileOverflowEventHandler([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

    [ComVisible(false)]
    public delegate void IGlobeDisplayEvents_VectorOverflowEventHandler([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);

    [ComVisible(false)]
    public delegate void IGlobeDisplayEvents_ViewerAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

    [ComVisible(false)]
    public delegate void IGlobeDisplayEvents_ViewerRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);

    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_AllElementsDeletedEventHandler();

    /// <summary>
    /// These element parameters carry no [In], but an interface passed by value still defaults to
    /// the in direction, so marshaling matches the handlers that do use [In].
    /// </summary>
    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_ElementAddedEventHandler([MarshalAs(UnmanagedType.Interface)] IElement Element);

    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_ElementDeletedEventHandler([MarshalAs(UnmanagedType.Interface)] IElement Element);

    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_ElementUpdatedEventHandler([MarshalAs(UnmanagedType.Interface)] IElement Element);

    /// <summary>
    /// The whole IElementCollection arrives in one call, unlike ElementAdded, which delivers a
    /// single IElement.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGraphicsContainerEvents_ElementsAddedEventHandler([MarshalAs(UnmanagedType.Interface)] IElementCollection Elements);

    /// <summary>
    /// currentState is the visibility value passed with the event, marshaled as a plain bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayerEvents_VisibilityChangedEventHandler([In] bool currentState);

    /// <summary>
    /// ComImport means the runtime supplies no implementation; the GUID selects the native
    /// interface that is queried, and calls go straight to the COM object.
    /// </summary>
    [ComImport, Guid("7B1AE683-363D-412F-A4D3-0D87EDC4B906"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILibLookupExtension
    {
        /// <summary>
        /// DispIds affect only late-bound IDispatch calls; this interface is IUnknown-based, so
        /// early-bound calls resolve by slot position in declaration order.
        /// </summary>
        [DispId(0x60020000)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        int OldLibraryCount { get; }
        /// <summary>
        /// Index, name and GUID all cross by ref with [In, Out], so the callee can overwrite any of
        /// the three and the caller's variables receive the new values, with strings copied as
        /// BSTRs both ways.
        /// </summary>
        void OldLibrary([In, Out] ref int lIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sLibName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sGuid);
        [DispId(0x60020003)]
        int NewLibraryCount { get; }
        void NewLibrary([In, Out] ref int lIndex, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sLibName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sGuid);
        [DispId(0x60020005)]
        int EnumValPrefixCount { get; }
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnumValPrefix([In, Out] ref int lIndex);
    }

    [ComImport, Guid("2858E131-9A6B-4848-8601-AAC88E9F04BC"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILibraryLookupInfo
    {
        /// <summary>
        /// These counts are methods rather than properties as in ILibLookupExtension, so each takes
        /// one vtable slot, in the order shown, between the description and prefix methods.
        /// </summary>
        int ExtensionCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExtensionDescription([In, Out] ref int lIndex);
        int EnumValPrefixCount();
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnumValPrefix([In, Out] ref int lIndex);
    }

    [ComImport, Guid("FD6A24C5-DB01-4A2C-8451-3FC638B07C21"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMapControlEvents2Helper
    {
        /// <summary>
        /// PreserveSig stops a failing native HRESULT from becoming an exception, and with a void
        /// return that HRESULT is never seen; InternalCall with the Runtime code type marks each
        /// member as a runtime-provided stub with no managed body.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseDown([In] int button, [In] int shift, [In] int x, [In] int y, [In] double mapX, [In] double mapY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnMouseUp([In] int button, [In] int shift, [In] int x, [In] int y, [In] double mapX, [In] double mapY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnMouseMove([In] int button, [In] int shift, [In] int x, [In] int y, [In] double mapX, [In] double mapY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnDoubleClick([In] int button, [In] int shift, [In] int x, [In] int y, [In] double mapX, [In] double mapY);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSelectionChanged();
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so activeView,
        /// layerOrElement and envelope arrive as boxed values or COM objects that must be cast
        /// before use.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnViewRefreshed([In, MarshalAs(UnmanagedType.Struct)] object activeView, [In] int viewDrawPhase, [In, MarshalAs(UnmanagedType.Struct)] object layerOrElement, [In, MarshalAs(UnmanagedType.Struct)] object envelope);
        /// <summary>
        /// The device context handle crosses as a 32-bit int, both here and in OnAfterScreenDraw.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBeforeScreenDraw([In] int hdc);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAfterScreenDraw([In] int hdc);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnAfterDraw([In, MarshalAs(UnmanagedType.Struct)] object display, [In] int viewDrawPhase);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnExtentUpdated([In, MarshalAs(UnmanagedType.Struct)] object displayTransformation, [In] bool sizeChanged, [In, MarshalAs(UnmanagedType.Struct)] object newEnvelope);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFullExtentUpdated([In, MarshalAs(UnmanagedType.Struct)] object displayTransformation, [In, MarshalAs(UnmanagedType.Struct)] object newEnvelope);
        /// <summary>
        /// effect is the only by-ref argument in this interface, so it is the one value the callee
        /// can hand back to its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnOleDrop([In] esriControlsDropAction dropAction, [In, MarshalAs(UnmanagedType.Struct)] object dataObjectHelper, [In, Out] ref int effect, [In] int button, [In] int shift, [In] int x, [In] int y);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In] int keyCode, [In] int shift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnKeyUp([In] int keyCode, [In] int shift);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMapReplaced([MarshalAs(UnmanagedType.Struct)] object newMap);
    }

    /// <summary>
    /// These map control delegates take the same parameters in the same order as the matching
    /// IMapControlEvents2Helper methods, with the pixel coordinates named X and Y.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnAfterScreenDrawEventHandler([In] int hdc);

    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnBeforeScreenDrawEventHandler([In] int hdc);

    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnDoubleClickEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double mapX, [In] double mapY);

    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnKeyDownEventHandler([In] int keyCode, [In] int shift);

    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnKeyUpEventHandler([In] int keyCode, [In] int shift);

    /// <summary>
    /// newMap is marshaled as a VARIANT, so a handler receives it as object and must cast it to the
    /// interface it needs.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnMapReplacedEventHandler([MarshalAs(UnmanagedType.Struct)] object newMap);

    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnMouseDownEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double mapX, [In] double mapY);

    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnMouseMoveEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double mapX, [In] double mapY);

    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnMouseUpEventHandler([In] int button, [In] int shift, [In] int X, [In] int Y, [In] double mapX, [In] double mapY);

    /// <summary>
    /// Because effect is ref, a value a handler writes into it is copied back into the caller's
    /// variable when the invocation returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnOleDropEventHandler([In] esriControlsDropAction dropAction, [In, MarshalAs(UnmanagedType.Struct)] object dataObjectHelper, [In, Out] ref int effect, [In] int button, [In] int shift, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void IMapControlEvents2_OnSelectionChangedEventHandler();

    /// <summary>
    /// The previous graphics layer comes first and its replacement second; TableChanged,
    /// FeatureClassChanged and VersionChanged follow the same old-then-new order.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapEvents2_ActiveGraphicsLayerChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer oldGraphicsLayer, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsLayer newGraphicsLayer);

    [ComVisible(false)]
    public delegate void IMapEvents2_TableChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ITable newTable);

    /// <summary>
    /// The begin and end cache handlers both receive the map whose cache is being built, as an IMap
    /// interface pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapEvents3_BeginBuildCacheEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMap Map);

    [ComVisible(false)]
    public delegate void IMapEvents3_EndBuildCacheEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMap Map);

    [ComVisible(false)]
    public delegate void IMapEvents_FeatureClassChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);

    [ComVisible(false)]
    public delegate void IMapEvents_VersionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);

    [ComVisible(false)]
    public delegate void IMapFrameEvents_MapFrameResizedEventHandler();

    /// <summary>
    /// The before- and after-draw surround handlers both receive the IDisplay being drawn to.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMapSurroundEvents_AfterDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

    [ComVisible(false)]
    public delegate void IMapSurroundEvents_BeforeDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

    [ComVisible(false)]
    public delegate void IMapSurroundEvents_ContentsChangedEventHandler();

    /// <summary>
    /// Besides the context, this handler receives the network dataset supplied as
    /// previousNetworkDataset, as a second interface pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void INAContextEvents2_OnBindToNetworkDatasetEventHandler([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In, MarshalAs(UnmanagedType.Interface)] INetworkDataset previousNetworkDataset);

    [ComVisible(false)]
    public delegate void INAContextEvents_OnNAContextUpdatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

    [ComVisible(false)]
    public delegate void INAContextEvents_OnNAResultUpdatedEventHandler([In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext);

    /// <summary>
    /// Both network layer handlers receive only the INALayer that raised the event, with no other
    /// state.
    /// </summary>
    [ComVisible(false)]
    public delegate void INALayerEvents_OnInUseByBackgroundChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] INALayer NALayer);

    [ComVisible(false)]
    public delegate void INALayerEvents_OnNAContextAttachedEventHandler([In, MarshalAs(UnmanagedType.Interface)] INALayer NALayer);
}
