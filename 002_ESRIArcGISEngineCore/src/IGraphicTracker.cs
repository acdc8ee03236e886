using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.EngineCore
{
	#region Enums

	/// <summary>
	/// <p>Elevates a point (or vertex of a polyline/polygon) to the ground surface (esriGTElevationClampToGround) or to a set distance above the ground surface (esriGTElevationFloating).</p>
	/// </summary>
	[Guid("37DA8284-2422-4FF6-A3AF-02AF3AFBCBC9")]
	public enum esriGTElevation {esriGTElevationClampToGround=0,esriGTElevationFloating=1,}

	/// <summary>
	/// <p>Controls whether a symbol's orientation will point to the default viewpoint position (esriGTOrientationAutomatic) or based on the current orientation of the globe or scene (esriGTOrientationFixed).</p>
	/// </summary>
	[Guid("401296C6-C0DC-4945-A2AB-63DDB6E66B3E")]
	public enum esriGTOrientation {esriGTOrientationAutomatic=0,esriGTOrientationFixed=1,}

	/// <summary>
	/// <p>Controls whether a feature's graphic tracker symbol will scale or remain fixed while the user zooms in and out of the 3D view.</p>
	/// </summary>
	[Guid("4A7A8C09-ACAB-451F-A9D0-7CD4DDDD0BC0")]
	public enum esriGTScale {esriGTScaleAuto=0,esriGTScaleFixed=1,}
	#endregion

	/// <summary>
	/// <p>Allows the creation, deletion, and modification of items that share dynamic properties. The GraphicTracker object also manages the caching of symbols.</p>
	/// </summary>
	[Guid("8AAC2F0D-6020-44FB-BB2C-94A153AD7500")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicTracker
	{
		/// <summary>
		/// <p>Will return a symbol (allowing for a 2D/3D representation). Symbols are cached based on the paths passed in so if multiple objects share the same symbol, they will receive the same symbol pointer back (i.e. the symbol is shared rather than an instance created for each request).</p>
		/// </summary>
		/// <param name="pSymbol2D">[in] A 2D symbol</param>
		/// <param name="pSymbol3D">[in] A 3D symbol</param>
		[return:MarshalAs(UnmanagedType.Interface)]
		IGraphicTrackerSymbol CreateSymbol([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol2D, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol pSymbol3D);

		/// <summary>
		/// <p>Creates a graphic tracker symbol from a set of paths.</p>
		/// </summary>
		/// <param name="pathTo2D">[in] The path to the 2D symbol file.</param>
		/// <param name="pathTo3D">[in] The path to the 3D symbol file.</param>
		[return:MarshalAs(UnmanagedType.Interface)]
		IGraphicTrackerSymbol CreateSymbolFromPath([In][MarshalAs(UnmanagedType.BStr)] string pathTo2D, [In][MarshalAs(UnmanagedType.BStr)] string pathTo3D);

		/// <summary>
		/// <p>Creates a new tracked object. Returns the ID of the object.</p>
		/// </summary>
		/// <param name="pGeometry">[in] This geometry defines the basic location of the item. A single default symbol will be cached and the object will be assigned that symbol.</param>
		/// <param name="pGraphicTrackerSymbol">[in] This symbol will be used to create a new cache.</param>
		int Add([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In][MarshalAs(UnmanagedType.Interface)] IGraphicTrackerSymbol pGraphicTrackerSymbol);

		/// <summary>
		/// <p>Removes a single tracked item. This does not dispose of the symbol and does not remove their geometry or other general information.</p>
		/// </summary>
		/// <param name="id">[in] The id of the element to remove.</param>
		void Remove([In]int id);

		/// <summary>
		/// <p>Removes all tracked items.</p>
		/// </summary>
		void RemoveAll();

		/// <summary>
		/// <p>Replace the specified element with the new element and geometry and then refresh the globe or map.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracker to replace.</param>
		/// <param name="pGeometry">[in] The new geometry and location of the object to replace.</param>
		/// <param name="pGraphicTrackerSymbol">[in] The symbol that is to replace the current decorated one.</param>
		void Replace([In]int id, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In][MarshalAs(UnmanagedType.Interface)] IGraphicTrackerSymbol pGraphicTrackerSymbol);

		/// <summary>
		/// <p>Sets the IGlobe or IMap to interact with.</p>
		/// </summary>
		/// <param name="pMapOrGlobe">[in] Object that supports the IGlobe or IMap interface.</param>
		void Initialize([In][MarshalAs(UnmanagedType.IUnknown)] object pMapOrGlobe);

		/// <summary>
		/// <p>Allows you to change the label associated on an existing object.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the element whose label you want to change.</param>
		/// <param name="newLabel">[in] The new label to apply.</param>
		void SetLabel([In]int id, [In][MarshalAs(UnmanagedType.BStr)] string newLabel);

		/// <summary>
		/// <p>Sets the geometry of an existing tracked item.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to set the geometry for.</param>
		/// <param name="pGeometry">[in] The new geometry item to set.</param>
		void SetGeometry([In]int id, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry);

		/// <summary>
		/// <p>Sets a new symbol of an existing tracked item. This decorates the symbol pointer.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to decorate the symbol for.</param>
		/// <param name="pGraphicTrackerSymbol">[in] The new symbol to set for the specified object and rebuilds the cache.</param>
		void SetSymbol([In]int id, [In][MarshalAs(UnmanagedType.Interface)] IGraphicTrackerSymbol pGraphicTrackerSymbol);

		/// <summary>
		/// <p>Sets the scaling of an existing tracked item.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to set the scaling for.</param>
		/// <param name="eScale">[in] The new scaling mode for the item.</param>
		void SetScaleMode([In]int id, [In]esriGTScale eScale);

		/// <summary>
		/// <p>Sets the orientation of an existing tracked item.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to set the orientation for.</param>
		/// <param name="eOrientation">[in] The new orientation mode for the item.</param>
		void SetOrientationMode([In]int id, [In]esriGTOrientation eOrientation);

		/// <summary>
		/// <p>Sets the elevation of an existing tracked item.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to set the alevation for.</param>
		/// <param name="eElevation">[in] The new elevation mode for the item.</param>
		void SetElevationMode([In]int id, [In]esriGTElevation eElevation);

		/// <summary>
		/// <p>Sets the visibility of an existing tracked item.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to set the visibility.</param>
		/// <param name="bVisible">[in] The new value to set for the visibility (true or false).</param>
		void SetVisible([In]int id, [In]bool bVisible);

		/// <summary>
		/// <p>Sets the transparency of an existing tracked item.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to change the transparency.</param>
		/// <param name="lTransparency">[in] The value to set for the tranparency (0-100).</param>
		void SetTransparency([In]int id, [In]int lTransparency);

		/// <summary>
		/// <p>Sets the text symbol. This is different from the label since it uses a symbol pointer. The old symbol pointer is destroyed when being set to a new one.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to change the text symbol.</param>
		/// <param name="pSymbol">[in] The new text symbol to apply to the tracked item.</param>
		void SetTextSymbol([In]int id, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISimpleTextSymbol pSymbol);

		/// <summary>
		/// <p>Sets an items point orientation in degrees.</p>
		/// </summary>
		/// <param name="id">[in] The id of the tracked item you would like to change the orientation of.</param>
		/// <param name="dPitch">[in] Also known as rotation, rotates points about the z-axis.</param>
		/// <param name="dRoll">[in] Also known as tilt or inclination, rotates points about the x-axis.</param>
		/// <param name="dYaw">[in] Also known as compass, rotates points about the y-axis.</param>
		void SetPointOrientation([In]int id, [In]double dPitch, [In]double dRoll, [In]double dYaw);

		/// <summary>
		/// <p>Sets an items point symbol size.</p>
		/// </summary>
		/// <param name="id">[in] The id of the tracked item you would like to change the size of.</param>
		/// <param name="Size">[in] A value representing the size of the tracked point symbol.</param>
		void SetPointSymbolSize([In]int id, [In]double Size);

		/// <summary>
		/// <p>Highlights the tracked item on the map based upon the boolean value passed.</p>
		/// </summary>
		/// <param name="id">[in] The id of the tracked item to either highlight or remove highlighting from.</param>
		/// <param name="bHighlight">[in] The highlight state.</param>
		void Highlight([In]int id, [In]bool bHighlight);

		/// <summary>
		/// <p>(x, y) is a position on the screen on which to do a hit test. The x and y will be converted to real world coordinates and the minimum z value in the scene will be used as the z for minimum performance impact. The return value is the ID of the item that is actually hit. -1 is returned if no item was hit.</p>
		/// <p>If you need to do a two-stage hit test, you should do the hit test in your own code and determine the z value you want based on the list returned from the map or globe. I suggest adding in a control key to perform a two-stage hit test which simply calls a z-based hit test for each returned element from the regular hit test.</p>
		/// </summary>
		/// <param name="x">[in] The x position where to do the test. This case would come from an onmousedown in C# or VB</param>
		/// <param name="y">[in] The y position where to do the test. This case would come from an onmousedown in C# or VB</param>
		int HitTest([In]int x, [In]int y);

		/// <summary>
		/// <p>Move a tracker point to a specified point in space.</p>
		/// </summary>
		/// <param name="id">[in] The ID of the tracked item to move. If this ID doesn't exist this method will fail.</param>
		/// <param name="x">[in] The x position its moving to in map units. Since this is a reference to its center point, the item will not look like its starting at this spot.</param>
		/// <param name="y">[in] The y position its moving to in map units. Since this is a reference to its center point, the item will not look like its starting at this spot.</param>
		/// <param name="z">[in] The z position its moving to in map units. This is the actual elevation of the item "base".</param>
		void MoveTo([In]int id, [In]double x, [In]double y, [In]double z);
	}
}
