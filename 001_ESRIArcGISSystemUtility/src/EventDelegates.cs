/*
 * Declares the handler delegate types, each named after its source interface and event, that carry
 * only the signature a handler must match. Several of these types are the arguments of the add_
 * and remove_ methods and events in EventInterfaces.cs.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.NetworkAnalysis;

namespace ESRI.ArcGIS.SystemUtility
{
	// Handler types that the sink helpers call, shaped as they call them.

	[ComVisible(false)]
	public delegate void IARControlEvents_OnDocumentLoadedEventHandler(string A_1);

	/// <summary>
	/// ComVisible(false), repeated on every delegate, hides each one from COM clients of this
	/// assembly, so these types serve managed code only. AfterItemDraw's handler receives a short,
	/// a display and a draw phase, in that order.
	/// </summary>
	[ComVisible(false)]
	public delegate void IActiveViewEvents_AfterItemDrawEventHandler(short A_1, IDisplay A_2, esriDrawPhase A_3);

	[ComVisible(false)]
	public delegate void IActiveViewEvents_ItemAddedEventHandler(object A_1);

	[ComVisible(false)]
	public delegate void IActiveViewEvents_ItemDeletedEventHandler(object A_1);

	[ComVisible(false)]
	public delegate void IActiveViewEvents_ItemReorderedEventHandler(object A_1, int A_2);

	/// <summary>
	/// The active view's ViewRefreshed handler receives typed arguments: the view, a view draw
	/// phase enum, an untyped object and an envelope.
	/// </summary>
	[ComVisible(false)]
	public delegate void IActiveViewEvents_ViewRefreshedEventHandler(IActiveView A_1, esriViewDrawPhase A_2, object A_3, IEnvelope A_4);

	[ComVisible(false)]
	public delegate void IERasterStatus_UpdateTaskNameEventHandler(string param1);

	/// <summary>
	/// UpdateTaskStatus pairs a string with a double, while UpdateTaskName sends the string alone.
	/// </summary>
	[ComVisible(false)]
	public delegate void IERasterStatus_UpdateTaskStatusEventHandler(string param1, double param2);

	[ComVisible(false)]
	public delegate void IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler(string A_1);

	[ComVisible(false)]
	public delegate void IMapControlEvents2_OnAfterDrawEventHandler(object A_1, int A_2);

	[ComVisible(false)]
	public delegate void IMapControlEvents2_OnExtentUpdatedEventHandler(object A_1, bool A_2, object A_3);

	[ComVisible(false)]
	public delegate void IMapControlEvents2_OnFullExtentUpdatedEventHandler(object A_1, object A_2);

	/// <summary>
	/// Same four-argument order as the active view's ViewRefreshed, but with object in place of its
	/// view and envelope types and int in place of its phase enum, so a handler casts each argument
	/// before use.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMapControlEvents2_OnViewRefreshedEventHandler(object A_1, int A_2, object A_3, object A_4);

	/// <summary>
	/// Both parameters are named after Message, the second with a 1 appended, because C# parameter
	/// names within one signature must differ; the first is the loader progress enum, the second a
	/// string.
	/// </summary>
	[ComVisible(false)]
	public delegate void INetworkLoaderProgress_PutMessageEventHandler(esriNetworkLoaderProgress Message, string Message1);

	[ComVisible(false)]
	public delegate void IObjectClassSchemaEvents_OnAddFieldEventHandler(string A_1);

	[ComVisible(false)]
	public delegate void IObjectClassSchemaEvents_OnDeleteFieldEventHandler(string A_1);

	/// <summary>
	/// These page layout handlers have readable parameter names, but their shapes match the map
	/// control handlers above, for example OnExtentUpdated is (object, bool, object) and
	/// OnAfterDraw is (object, int) in both.
	/// </summary>
	[ComVisible(false)]
	public delegate void IPageLayoutControlEvents_OnAfterDrawEventHandler(object display, int viewDrawPhase);

	[ComVisible(false)]
	public delegate void IPageLayoutControlEvents_OnExtentUpdatedEventHandler(object displayTransformation, bool sizeChanged, object newEnvelope);

	[ComVisible(false)]
	public delegate void IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler(object displayTransformation, object newEnvelope);

	[ComVisible(false)]
	public delegate void IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler(object newPageLayout);

	[ComVisible(false)]
	public delegate void IPageLayoutControlEvents_OnViewRefreshedEventHandler(object activeView, int viewDrawPhase, object layerOrElement, object envelope);

	/// <summary>
	/// OnEvent delivers a string and an untyped object, so a handler must cast or inspect the
	/// object itself.
	/// </summary>
	[ComVisible(false)]
	public delegate void IRasterDataManagementEvents_OnEventEventHandler(string param1, object param2);

	[ComVisible(false)]
	public delegate void IRasterStatus2_FireMessageEventHandler(string A_1);

	[ComVisible(false)]
	public delegate void IRasterStatus2_FireTitleEventHandler(string A_1);

	[ComVisible(false)]
	public delegate void IRasterStatusEvent2_MessageEventHandler(string param1);

	[ComVisible(false)]
	public delegate void IRasterStatusEvent2_TitleEventHandler(string param1);

	[ComVisible(false)]
	public delegate void IRepairConnectivityProgressEvents_PutMessageEventHandler(string A_1);

	[ComVisible(false)]
	public delegate void IVersionEvents2_OnArchiveUpdatedEventHandler(object A_1);

	[ComVisible(false)]
	public delegate void IVersionEvents2_OnBeginReconcileEventHandler(string A_1);

	[ComVisible(false)]
	public delegate void IVersionEvents2_OnDeleteVersionEventHandler(string A_1);

	[ComVisible(false)]
	public delegate void IVersionEvents2_OnPostEventHandler(string A_1);

	[ComVisible(false)]
	public delegate void IVersionEvents_OnReconcileEventHandler(string A_1, bool A_2);

	[ComVisible(false)]
	public delegate void IVersionEvents_OnRedefineVersionEventHandler(string A_1, string A_2);

	/// <summary>
	/// WMSException receives the same service description and two strings as WMSRequest, plus an
	/// exception handler object as a fourth argument.
	/// </summary>
	[ComVisible(false)]
	public delegate void IWMSClientEvents_WMSExceptionEventHandler(IWMSServiceDescription A_1, string A_2, string A_3, IWMSServiceExceptionHandler A_4);

	[ComVisible(false)]
	public delegate void IWMSClientEvents_WMSRequestEventHandler(IWMSServiceDescription A_1, string A_2, string A_3);

	[ComVisible(false)]
	public delegate void IWorkspaceEvents_OnRenameDatasetEventHandler(IDataset A_1, string A_2, string A_3);
}
