// Stand-in for the GIS host's Analyst3D type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.Analyst3D
{
	public interface ISceneGraphEvents
	{
		void ActiveViewerChanged(ISceneViewer A_1);
		void ViewerAdded(ISceneViewer A_1);
		void ViewerRemoved(ISceneViewer A_1);
		void InteractionStopped();
		void RecordingStarted(string A_1);
		void RecordingStopped();
		bool BeforeDraw(ISceneViewer A_1);
		void AfterDraw(ISceneViewer A_1);
	}

	public interface ISceneGraphEventsDisp
	{
		void ActiveViewerChanged(ISceneViewer A_1);
		void ViewerAdded(ISceneViewer A_1);
		void ViewerRemoved(ISceneViewer A_1);
		void InteractionStopped();
		void RecordingStarted(string A_1);
		void RecordingStopped();
		bool BeforeDraw(ISceneViewer A_1);
		void AfterDraw(ISceneViewer A_1);
	}

	public interface ISceneRenderer { }

	public interface ISceneRendererEvents
	{
		void SelectionChanged(ISceneRenderer A_1);
	}

	public interface ISceneViewer { }
}
