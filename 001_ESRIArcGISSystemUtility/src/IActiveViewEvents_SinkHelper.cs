/*
 * Receives the active view's COM event calls and forwards each one to a .NET delegate field. The
 * provider creates one helper per subscription and fills in one delegate field plus the advise
 * cookie, so a helper forwards a single kind of event. The other event methods find their fields
 * null and return without doing anything. The helper takes no locks and passes arguments through
 * unchanged.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>
	/// ClassInterface None exposes only the implemented event interface to COM, and FHidden marks
	/// the type as hidden in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IActiveViewEvents_SinkHelper:IActiveViewEvents
	{
		public IActiveViewEvents_ContentsChangedEventHandler m_ContentsChangedDelegate;
		public IActiveViewEvents_ContentsClearedEventHandler m_ContentsClearedDelegate;
		public IActiveViewEvents_ItemAddedEventHandler m_ItemAddedDelegate;
		public IActiveViewEvents_ItemDeletedEventHandler m_ItemDeletedDelegate;
		public IActiveViewEvents_ItemReorderedEventHandler m_ItemReorderedDelegate;
		public IActiveViewEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
		public IActiveViewEvents_ViewRefreshedEventHandler m_ViewRefreshedDelegate;
		public IActiveViewEvents_AfterDrawEventHandler m_AfterDrawDelegate;
		public IActiveViewEvents_AfterItemDrawEventHandler m_AfterItemDrawDelegate;
		public IActiveViewEvents_FocusMapChangedEventHandler m_FocusMapChangedDelegate;
		public IActiveViewEvents_SpatialReferenceChangedEventHandler m_SpatialReferenceChangedDelegate;
		/// <summary>
		/// Set by the provider from Advise and passed back to Unadvise to detach this particular
		/// helper.
		/// </summary>
		public int m_dwCookie;

		public void ContentsChanged()
		{
			// A null delegate means this helper was advised for a different event, so the call is
			// dropped silently.
			if (m_ContentsChangedDelegate != null) { m_ContentsChangedDelegate(); return; }
		}

		public void ContentsCleared()
		{
			if (m_ContentsClearedDelegate != null) { m_ContentsClearedDelegate(); return; }
		}

		public void ItemAdded(object A_1)
		{
			if (m_ItemAddedDelegate != null) { m_ItemAddedDelegate(A_1); return; }
		}

		public void ItemDeleted(object A_1)
		{
			if (m_ItemDeletedDelegate != null) { m_ItemDeletedDelegate(A_1); return; }
		}

		public void ItemReordered(object A_1, int A_2)
		{
			if (m_ItemReorderedDelegate != null) { m_ItemReorderedDelegate(A_1, A_2); return; }
		}

		public void SelectionChanged()
		{
			if (m_SelectionChangedDelegate != null) { m_SelectionChangedDelegate(); return; }
		}

		/// <summary>
		/// All four arguments go to the delegate unchanged, including a null envelope or data
		/// object if COM passes one.
		/// </summary>
		public void ViewRefreshed(IActiveView A_1, esriViewDrawPhase A_2, object A_3, IEnvelope A_4)
		{
			if (m_ViewRefreshedDelegate != null) { m_ViewRefreshedDelegate(A_1, A_2, A_3, A_4); return; }
		}

		public void AfterDraw(IDisplay A_1, esriViewDrawPhase A_2)
		{
			if (m_AfterDrawDelegate != null) { m_AfterDrawDelegate(A_1, A_2); return; }
		}

		public void AfterItemDraw(short A_1, IDisplay A_2, esriDrawPhase A_3)
		{
			if (m_AfterItemDrawDelegate != null) { m_AfterItemDrawDelegate(A_1, A_2, A_3); return; }
		}

		public void FocusMapChanged()
		{
			if (m_FocusMapChangedDelegate != null) { m_FocusMapChangedDelegate(); return; }
		}

		public void SpatialReferenceChanged()
		{
			if (m_SpatialReferenceChangedDelegate != null) { m_SpatialReferenceChangedDelegate(); return; }
		}

		/// <summary>
		/// The constructor is internal, so outside this assembly helpers exist only as COM sinks
		/// created by the provider; the explicit nulls and 0 match the field defaults.
		/// </summary>
		internal IActiveViewEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ContentsChangedDelegate = null;
			m_ContentsClearedDelegate = null;
			m_ItemAddedDelegate = null;
			m_ItemDeletedDelegate = null;
			m_ItemReorderedDelegate = null;
			m_SelectionChangedDelegate = null;
			m_ViewRefreshedDelegate = null;
			m_AfterDrawDelegate = null;
			m_AfterItemDrawDelegate = null;
			m_FocusMapChangedDelegate = null;
			m_SpatialReferenceChangedDelegate = null;
		}
	}
}
