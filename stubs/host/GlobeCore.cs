// Stand-in for the GIS host's GlobeCore type library: only the types and members this
// project's interop code names.
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.GlobeCore
{
	public interface IGlobeDisplayEvents
	{
		void ActiveViewerChanged(ISceneViewer A_1);
		void ViewerAdded(ISceneViewer A_1);
		void ViewerRemoved(ISceneViewer A_1);
		void InteractionStopped();
		void BatchTileGenerationStarted(string A_1);
		void BatchTileGenerationStopped();
		bool BeforeDraw(ISceneViewer A_1);
		void AfterDraw(ISceneViewer A_1);
		void VectorOverflow(ILayer A_1);
		void TileOverflow(ILayer A_1);
	}
}
