// Stand-in for the GIS host's PublisherControls type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.PublisherControls
{
	public interface ARMap { }

	public interface IARControlEvents
	{
		void OnMouseDown(int A_1, int A_2, int A_3, int A_4);
		void OnBeforeScreenDraw();
		void OnAfterScreenDraw();
		void OnDocumentLoaded(string A_1);
		void OnDocumentUnloaded();
		void OnFocusARMapChanged(ARMap A_1);
		void OnCurrentViewChanged(object A_1);
		void OnMouseUp(int A_1, int A_2, int A_3, int A_4);
		void OnMouseMove(int A_1, int A_2, int A_3, int A_4);
		void OnDoubleClick(int A_1, int A_2, int A_3, int A_4);
		void OnKeyDown(int A_1, int A_2);
		void OnKeyUp(int A_1, int A_2);
		void OnAction(esriARAction A_1, object A_2, ref bool A_3);
	}

	public enum esriARAction { }
}
