namespace ESRI.ArcGIS.EngineCore
{
	/// <summary>
	/// The IActiveViewEvents_Event half of the host's graphic tracker class: the runtime reaches the
	/// native object for each of these, like the members in the other half.
	/// </summary>
	public partial class GraphicTrackerClass
	{
		public virtual extern event IActiveViewEvents_ContentsChangedEventHandler ContentsChanged;

		public virtual extern event IActiveViewEvents_ContentsClearedEventHandler ContentsCleared;

		public virtual extern event IActiveViewEvents_SelectionChangedEventHandler SelectionChanged;

		public virtual extern event IActiveViewEvents_AfterDrawEventHandler AfterDraw;

		public virtual extern event IActiveViewEvents_FocusMapChangedEventHandler FocusMapChanged;

		public virtual extern event IActiveViewEvents_SpatialReferenceChangedEventHandler SpatialReferenceChanged;
	}
}
