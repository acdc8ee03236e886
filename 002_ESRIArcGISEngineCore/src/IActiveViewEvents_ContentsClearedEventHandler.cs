using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.EngineCore
{
	/// <summary>
	/// Interface delegate for the IActiveViewEvents_ContentsClearedEventHandler event.
	/// </summary>
	[ComVisible(false)]
	public delegate void IActiveViewEvents_ContentsClearedEventHandler();
}
