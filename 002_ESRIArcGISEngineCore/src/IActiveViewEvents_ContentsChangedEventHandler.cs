using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.EngineCore
{
	/// <summary>
	/// Interface delegate for the IActiveViewEvents_ContentsChangedEventHandler event.
	/// </summary>
	[ComVisible(false)]
	public delegate void IActiveViewEvents_ContentsChangedEventHandler();
}
