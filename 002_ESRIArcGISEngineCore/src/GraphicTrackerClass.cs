/*
 * Declares the runtime-callable wrapper for the graphic tracker COM object. Each method is an
 * extern stub, so calls go straight to the COM object's IGraphicTracker implementation, and the
 * marshalling attributes turn strings into BSTRs and objects into interface pointers. Symbols from
 * CreateSymbol or CreateSymbolFromPath are passed to Add, which returns an integer id. That id
 * then selects the item in Remove, Replace, the Set methods, Highlight and MoveTo, and HitTest
 * reports hits using the same ids. Through ComSourceInterfaces the class also exposes the active
 * view events as .NET events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.EngineCore
{
	/// <summary>
	/// Coclass exposing the IGraphicTracker interface
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("14FADEA0-FDC8-4E90-A20A-93B57299F5CF")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.Carto, Version=10.4.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86")]
	[ComImport]
	public partial class GraphicTrackerClass : GraphicTracker, IGraphicTracker, IActiveViewEvents_Event
	{
		/// <summary>
		/// Both symbols cross as COM interface pointers, and the returned IGraphicTrackerSymbol is
		/// what Add, Replace and SetSymbol expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicTrackerSymbol CreateSymbol([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol2D, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol3D);

		/// <summary>
		/// Both paths are marshalled as BSTRs, so each managed string is copied into a COM string
		/// for the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicTrackerSymbol CreateSymbolFromPath([In][MarshalAs(UnmanagedType.BStr)] string pathTo2D, [In][MarshalAs(UnmanagedType.BStr)] string pathTo3D);

		/// <summary>
		/// The returned int is the only handle to the new item and must be kept for every later
		/// per-item call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Add([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In][MarshalAs(UnmanagedType.Interface)] IGraphicTrackerSymbol pGraphicTrackerSymbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In]int id);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Replace([In]int id, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In][MarshalAs(UnmanagedType.Interface)] IGraphicTrackerSymbol pGraphicTrackerSymbol);

		/// <summary>
		/// The argument goes across as a bare IUnknown, so one parameter can take either a map or a
		/// globe object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.IUnknown)] object pMapOrGlobe);

		/// <summary>
		/// The label is sent as a BSTR, unlike SetTextSymbol, which takes a symbol interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLabel([In]int id, [In][MarshalAs(UnmanagedType.BStr)] string newLabel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetGeometry([In]int id, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSymbol([In]int id, [In][MarshalAs(UnmanagedType.Interface)] IGraphicTrackerSymbol pGraphicTrackerSymbol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetScaleMode([In]int id, [In]esriGTScale eScale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOrientationMode([In]int id, [In]esriGTOrientation eOrientation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetElevationMode([In]int id, [In]esriGTElevation eElevation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetVisible([In]int id, [In]bool bVisible);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTransparency([In]int id, [In]int lTransparency);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTextSymbol([In]int id, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISimpleTextSymbol pSymbol);

		/// <summary>
		/// The three angles are passed as separate doubles in pitch, roll, yaw order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPointOrientation([In]int id, [In]double dPitch, [In]double dRoll, [In]double dYaw);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPointSymbolSize([In]int id, [In]double Size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Highlight([In]int id, [In]bool bHighlight);

		/// <summary>
		/// The x and y are integer screen positions, and the returned value is compared against ids
		/// from Add.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int HitTest([In]int x, [In]int y);

		/// <summary>
		/// Unlike HitTest, these coordinates are doubles in map units and include z.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveTo([In]int id, [In]double x, [In]double y, [In]double z);
	}
}
