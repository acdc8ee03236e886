/*
 * Receives globe display COM event calls and forwards each one to the matching .NET delegate
 * field, in the same way as the active view sink helper. Methods whose delegate field is null do
 * nothing. BeforeDraw is the one exception: it returns a value, and with no delegate set it
 * returns false. m_dwCookie holds the advise cookie needed to detach this sink later.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GlobeCore;


namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>
	/// With no class interface generated, COM reaches this object only through the globe display
	/// event interface; FHidden hides the type in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IGlobeDisplayEvents_SinkHelper:IGlobeDisplayEvents
	{
		public IGlobeDisplayEvents_ActiveViewerChangedEventHandler m_ActiveViewerChangedDelegate;
		public IGlobeDisplayEvents_ViewerAddedEventHandler m_ViewerAddedDelegate;
		public IGlobeDisplayEvents_ViewerRemovedEventHandler m_ViewerRemovedDelegate;
		public IGlobeDisplayEvents_InteractionStoppedEventHandler m_InteractionStoppedDelegate;
		public IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler m_BatchTileGenerationStartedDelegate;
		public IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler m_BatchTileGenerationStoppedDelegate;
		public IGlobeDisplayEvents_BeforeDrawEventHandler m_BeforeDrawDelegate;
		public IGlobeDisplayEvents_AfterDrawEventHandler m_AfterDrawDelegate;
		public IGlobeDisplayEvents_VectorOverflowEventHandler m_VectorOverflowDelegate;
		public IGlobeDisplayEvents_TileOverflowEventHandler m_TileOverflowDelegate;
		/// <summary>
		/// Holds the cookie from Advise so that the matching Unadvise can detach this helper.
		/// </summary>
		public int m_dwCookie;

		public void ActiveViewerChanged(ISceneViewer A_1)
		{
			// Forwards the scene viewer as received; with no delegate set, the event is ignored.
			if (m_ActiveViewerChangedDelegate != null) { m_ActiveViewerChangedDelegate(A_1); return; }
		}

		public void ViewerAdded(ISceneViewer A_1)
		{
			if (m_ViewerAddedDelegate != null) { m_ViewerAddedDelegate(A_1); return; }
		}

		public void ViewerRemoved(ISceneViewer A_1)
		{
			if (m_ViewerRemovedDelegate != null) { m_ViewerRemovedDelegate(A_1); return; }
		}

		public void InteractionStopped()
		{
			if (m_InteractionStoppedDelegate != null) { m_InteractionStoppedDelegate(); return; }
		}

		public void BatchTileGenerationStarted(string A_1)
		{
			// The string argument is passed to the delegate unchanged.
			if (m_BatchTileGenerationStartedDelegate != null) { m_BatchTileGenerationStartedDelegate(A_1); return; }
		}

		public void BatchTileGenerationStopped()
		{
			if (m_BatchTileGenerationStoppedDelegate != null) { m_BatchTileGenerationStoppedDelegate(); return; }
		}

		/// <summary>
		/// The delegate's result goes back to the COM caller, while with no delegate the reply is
		/// false.
		/// </summary>
		public bool BeforeDraw(ISceneViewer A_1)
		{
			if (m_BeforeDrawDelegate != null) { return m_BeforeDrawDelegate(A_1); }
			return false;
		}

		public void AfterDraw(ISceneViewer A_1)
		{
			if (m_AfterDrawDelegate != null) { m_AfterDrawDelegate(A_1); return; }
		}

		public void VectorOverflow(ILayer A_1)
		{
			if (m_VectorOverflowDelegate != null) { m_VectorOverflowDelegate(A_1); return; }
		}

		public void TileOverflow(ILayer A_1)
		{
			if (m_TileOverflowDelegate != null) { m_TileOverflowDelegate(A_1); return; }
		}

		/// <summary>
		/// The constructor is internal, so only code in this assembly creates these helpers; the
		/// zero cookie and null delegates match the field defaults.
		/// </summary>
		internal IGlobeDisplayEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ActiveViewerChangedDelegate = null;
			m_ViewerAddedDelegate = null;
			m_ViewerRemovedDelegate = null;
			m_InteractionStoppedDelegate = null;
			m_BatchTileGenerationStartedDelegate = null;
			m_BatchTileGenerationStoppedDelegate = null;
			m_BeforeDrawDelegate = null;
			m_AfterDrawDelegate = null;
			m_VectorOverflowDelegate = null;
			m_TileOverflowDelegate = null;
		}
	}
}
