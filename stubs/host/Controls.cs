// Stand-in for the GIS host's Controls type library: only the types and members this
// project's interop code names.
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// Like the other interfaces in this file, it has no [Guid], unlike the Controls library's.
	/// Type.GUID here is therefore generated by the runtime and is not the library's interface ID.
	/// </summary>
	public interface ICustomizeDialogEvents
	{
		void OnStartDialog();
		void OnCloseDialog();
	}

	public interface IGlobeControlEvents
	{
		void OnMouseDown(int A_1, int A_2, int A_3, int A_4);
		void OnMouseUp(int A_1, int A_2, int A_3, int A_4);
		void OnMouseMove(int A_1, int A_2, int A_3, int A_4);
		void OnDoubleClick(int A_1, int A_2, int A_3, int A_4);
		void OnKeyDown(int A_1, int A_2);
		void OnKeyUp(int A_1, int A_2);
		void OnGlobeReplaced(object A_1);
	}

	public interface IMapControlEvents2
	{
		void OnMouseDown(int A_1, int A_2, int A_3, int A_4, double A_5, double A_6);
		void OnMouseUp(int A_1, int A_2, int A_3, int A_4, double A_5, double A_6);
		void OnMouseMove(int A_1, int A_2, int A_3, int A_4, double A_5, double A_6);
		void OnDoubleClick(int A_1, int A_2, int A_3, int A_4, double A_5, double A_6);
		void OnSelectionChanged();
		void OnViewRefreshed(object A_1, int A_2, object A_3, object A_4);
		void OnBeforeScreenDraw(int A_1);
		void OnAfterScreenDraw(int A_1);
		void OnAfterDraw(object A_1, int A_2);
		void OnExtentUpdated(object A_1, bool A_2, object A_3);
		void OnFullExtentUpdated(object A_1, object A_2);
		void OnOleDrop(esriControlsDropAction A_1, object A_2, ref int A_3, int A_4, int A_5, int A_6, int A_7);
		void OnKeyDown(int A_1, int A_2);
		void OnKeyUp(int A_1, int A_2);
		void OnMapReplaced(object A_1);
	}

	public interface IPageLayoutControlEvents
	{
		void OnMouseDown(int button, int shift, int x, int y, double pageX, double pageY);
		void OnMouseUp(int button, int shift, int x, int y, double pageX, double pageY);
		void OnMouseMove(int button, int shift, int x, int y, double pageX, double pageY);
		void OnDoubleClick(int button, int shift, int x, int y, double pageX, double pageY);
		void OnKeyDown(int keyCode, int shift);
		void OnKeyUp(int keyCode, int shift);
		void OnOleDrop(esriControlsDropAction dropAction, object dataObject, ref int effect, int button, int shift, int x, int y);
		void OnViewRefreshed(object activeView, int viewDrawPhase, object layerOrElement, object envelope);
		void OnAfterDraw(object display, int viewDrawPhase);
		void OnExtentUpdated(object displayTransformation, bool sizeChanged, object newEnvelope);
		void OnFullExtentUpdated(object displayTransformation, object newEnvelope);
		void OnFocusMapChanged();
		void OnPageSizeChanged();
		void OnPageLayoutReplaced(object newPageLayout);
		void OnBeforeScreenDraw(int hdc);
		void OnAfterScreenDraw(int hdc);
	}

	public interface ISceneControlEvents
	{
		void OnMouseDown(int A_1, int A_2, int A_3, int A_4);
		void OnMouseUp(int A_1, int A_2, int A_3, int A_4);
		void OnMouseMove(int A_1, int A_2, int A_3, int A_4);
		void OnDoubleClick(int A_1, int A_2, int A_3, int A_4);
		void OnKeyDown(int A_1, int A_2);
		void OnKeyUp(int A_1, int A_2);
		void OnSceneReplaced(object A_1);
	}

	public interface ITOCBuddyEvents
	{
		void ActiveViewReplaced(IActiveView A_1);
		void ActiveViewChanged(bool A_1);
	}

	public interface ITOCControlEvents
	{
		void OnMouseDown(int A_1, int A_2, int A_3, int A_4);
		void OnMouseUp(int A_1, int A_2, int A_3, int A_4);
		void OnMouseMove(int A_1, int A_2, int A_3, int A_4);
		void OnDoubleClick(int A_1, int A_2, int A_3, int A_4);
		void OnKeyDown(int A_1, int A_2);
		void OnKeyUp(int A_1, int A_2);
		void OnBeginLabelEdit(int A_1, int A_2, ref bool A_3);
		void OnEndLabelEdit(int A_1, int A_2, string A_3, ref bool A_4);
	}

	public interface IToolbarControlEvents
	{
		void OnMouseDown(int A_1, int A_2, int A_3, int A_4);
		void OnMouseUp(int A_1, int A_2, int A_3, int A_4);
		void OnMouseMove(int A_1, int A_2, int A_3, int A_4);
		void OnDoubleClick(int A_1, int A_2, int A_3, int A_4);
		void OnKeyDown(int A_1, int A_2);
		void OnKeyUp(int A_1, int A_2);
		void OnItemClick(int A_1);
		void OnBuddyChanged();
	}

	/// <summary>
	/// Has no members, unlike the library's esriControlsDropAction with its named drop actions such
	/// as enter, over, leave and dropped. Any drop action passed here is only a number cast to the
	/// type.
	/// </summary>
	public enum esriControlsDropAction { }
}
