using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.EngineCore
{
	/// <summary>
	/// Interface delegate for the IActiveViewEvents_AfterDrawEventHandler event.
	/// </summary>
	[ComVisible(false)]
	public delegate void IActiveViewEvents_AfterDrawEventHandler([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
}
