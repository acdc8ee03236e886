namespace ESRI.ArcGIS.EngineCore
{
	/// <summary>
	/// Coclass interface of the host's graphic tracker class (GraphicTrackerClass implements it).
	/// </summary>
	public interface GraphicTracker
	{
	}

	/// <summary>
	/// A symbol made by IGraphicTracker.CreateSymbol or CreateSymbolFromPath and handed back to Add,
	/// Replace and SetSymbol; this part calls none of its members.
	/// </summary>
	public interface IGraphicTrackerSymbol
	{
	}

	/// <summary>
	/// The active-view events the graphic tracker raises, with this part's six handler types.
	/// </summary>
	public interface IActiveViewEvents_Event
	{
		event IActiveViewEvents_ContentsChangedEventHandler ContentsChanged;
		event IActiveViewEvents_ContentsClearedEventHandler ContentsCleared;
		event IActiveViewEvents_SelectionChangedEventHandler SelectionChanged;
		event IActiveViewEvents_AfterDrawEventHandler AfterDraw;
		event IActiveViewEvents_FocusMapChangedEventHandler FocusMapChanged;
		event IActiveViewEvents_SpatialReferenceChangedEventHandler SpatialReferenceChanged;
	}
}
