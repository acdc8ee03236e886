/*
 * Gives each COM source interface a managed companion through which code attaches and detaches
 * handlers, with ComEventInterface pairing the companion with its source interface and a provider
 * type. Companions come in two forms: some declare C# events, which callers use with += and -=,
 * and others declare the add_ and remove_ methods directly, which callers must invoke by name.
 * Both forms are add_ and remove_ methods in metadata and differ only in how C# source calls them.
 * Each member takes its own delegate type, several declared in EventDelegates.cs, so a handler for
 * one event cannot be passed for another even when the signatures agree.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.NetworkAnalysis;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.PublisherControls;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SystemUtility
{
	// The .NET side of each source event interface: ComEventInterface names the provider that
	// adds and removes handlers on the source's connection point.

	[ComEventInterface(typeof(IARControlEvents), typeof(IARControlEvents_EventProvider))]
	public interface IARControlEvents_Event
	{
		/// <summary>
		/// Thirteen events in event form, so subscribers write += and -=; of their handler types
		/// only OnDocumentLoaded's, which takes one string, is declared in EventDelegates.cs.
		/// </summary>
		event IARControlEvents_OnMouseDownEventHandler OnMouseDown;
		event IARControlEvents_OnBeforeScreenDrawEventHandler OnBeforeScreenDraw;
		event IARControlEvents_OnAfterScreenDrawEventHandler OnAfterScreenDraw;
		event IARControlEvents_OnDocumentLoadedEventHandler OnDocumentLoaded;
		event IARControlEvents_OnDocumentUnloadedEventHandler OnDocumentUnloaded;
		event IARControlEvents_OnFocusARMapChangedEventHandler OnFocusARMapChanged;
		event IARControlEvents_OnCurrentViewChangedEventHandler OnCurrentViewChanged;
		event IARControlEvents_OnMouseUpEventHandler OnMouseUp;
		event IARControlEvents_OnMouseMoveEventHandler OnMouseMove;
		event IARControlEvents_OnDoubleClickEventHandler OnDoubleClick;
		event IARControlEvents_OnKeyDownEventHandler OnKeyDown;
		event IARControlEvents_OnKeyUpEventHandler OnKeyUp;
		event IARControlEvents_OnActionEventHandler OnAction;
	}

	/// <summary>
	/// Eleven add_/remove_ pairs with no event members, so C# code attaches by calling, for
	/// example, add_ItemAdded(handler) and detaches with remove_ItemAdded. ItemAdded and
	/// ItemDeleted hand over an untyped object, ItemReordered adds an int to it, and AfterItemDraw
	/// begins with a short.
	/// </summary>
	[ComEventInterface(typeof(IActiveViewEvents), typeof(IActiveViewEvents_EventProvider))]
	public interface IActiveViewEvents_Event
	{
		void add_ContentsChanged(IActiveViewEvents_ContentsChangedEventHandler A_1);
		void remove_ContentsChanged(IActiveViewEvents_ContentsChangedEventHandler A_1);
		void add_ContentsCleared(IActiveViewEvents_ContentsClearedEventHandler A_1);
		void remove_ContentsCleared(IActiveViewEvents_ContentsClearedEventHandler A_1);
		void add_ItemAdded(IActiveViewEvents_ItemAddedEventHandler A_1);
		void remove_ItemAdded(IActiveViewEvents_ItemAddedEventHandler A_1);
		void add_ItemDeleted(IActiveViewEvents_ItemDeletedEventHandler A_1);
		void remove_ItemDeleted(IActiveViewEvents_ItemDeletedEventHandler A_1);
		void add_ItemReordered(IActiveViewEvents_ItemReorderedEventHandler A_1);
		void remove_ItemReordered(IActiveViewEvents_ItemReorderedEventHandler A_1);
		void add_SelectionChanged(IActiveViewEvents_SelectionChangedEventHandler A_1);
		void remove_SelectionChanged(IActiveViewEvents_SelectionChangedEventHandler A_1);
		/// <summary>
		/// ViewRefreshed takes the typed four-argument handler from EventDelegates.cs, not the
		/// object-based one the map and page layout companions use.
		/// </summary>
		void add_ViewRefreshed(IActiveViewEvents_ViewRefreshedEventHandler A_1);
		void remove_ViewRefreshed(IActiveViewEvents_ViewRefreshedEventHandler A_1);
		void add_AfterDraw(IActiveViewEvents_AfterDrawEventHandler A_1);
		void remove_AfterDraw(IActiveViewEvents_AfterDrawEventHandler A_1);
		void add_AfterItemDraw(IActiveViewEvents_AfterItemDrawEventHandler A_1);
		void remove_AfterItemDraw(IActiveViewEvents_AfterItemDrawEventHandler A_1);
		void add_FocusMapChanged(IActiveViewEvents_FocusMapChangedEventHandler A_1);
		void remove_FocusMapChanged(IActiveViewEvents_FocusMapChangedEventHandler A_1);
		void add_SpatialReferenceChanged(IActiveViewEvents_SpatialReferenceChangedEventHandler A_1);
		void remove_SpatialReferenceChanged(IActiveViewEvents_SpatialReferenceChangedEventHandler A_1);
	}

	/// <summary>
	/// Two pairs, ErrorAddingElements and TooManyOverflow; attaching to one does not attach to the
	/// other, so a subscriber that needs both makes two add_ calls.
	/// </summary>
	[ComEventInterface(typeof(IAnnotationErrorEvents), typeof(IAnnotationErrorEvents_EventProvider))]
	public interface IAnnotationErrorEvents_Event
	{
		void add_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler A_1);
		void remove_ErrorAddingElements(IAnnotationErrorEvents_ErrorAddingElementsEventHandler A_1);
		void add_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler A_1);
		void remove_TooManyOverflow(IAnnotationErrorEvents_TooManyOverflowEventHandler A_1);
	}

	/// <summary>
	/// Label is the only member, in event form, so a single += covers everything this companion
	/// exposes.
	/// </summary>
	[ComEventInterface(typeof(IBasicOverposterEvents), typeof(IBasicOverposterEvents_EventProvider))]
	public interface IBasicOverposterEvents_Event
	{
		event IBasicOverposterEvents_LabelEventHandler Label;
	}

	/// <summary>
	/// OnApply is the sole pair, so subscribing is one add_OnApply call and detaching one
	/// remove_OnApply call.
	/// </summary>
	[ComEventInterface(typeof(IComPropertySheetEvents), typeof(IComPropertySheetEvents_EventProvider))]
	public interface IComPropertySheetEvents_Event
	{
		void add_OnApply(IComPropertySheetEvents_OnApplyEventHandler A_1);
		void remove_OnApply(IComPropertySheetEvents_OnApplyEventHandler A_1);
	}

	/// <summary>
	/// Two events in event form, OnStartDialog and OnCloseDialog, each attached separately.
	/// </summary>
	[ComEventInterface(typeof(ICustomizeDialogEvents), typeof(ICustomizeDialogEvents_EventProvider))]
	public interface ICustomizeDialogEvents_Event
	{
		event ICustomizeDialogEvents_OnStartDialogEventHandler OnStartDialog;
		event ICustomizeDialogEvents_OnCloseDialogEventHandler OnCloseDialog;
	}

	/// <summary>
	/// Four pairs for started, finished, invalidated and scrolled; because each has a distinct
	/// delegate type, one method can serve several only by being converted to each type in turn.
	/// </summary>
	[ComEventInterface(typeof(IDisplayEvents), typeof(IDisplayEvents_EventProvider))]
	public interface IDisplayEvents_Event
	{
		void add_DisplayStarted(IDisplayEvents_DisplayStartedEventHandler A_1);
		void remove_DisplayStarted(IDisplayEvents_DisplayStartedEventHandler A_1);
		void add_DisplayFinished(IDisplayEvents_DisplayFinishedEventHandler A_1);
		void remove_DisplayFinished(IDisplayEvents_DisplayFinishedEventHandler A_1);
		void add_DisplayInvalidated(IDisplayEvents_DisplayInvalidatedEventHandler A_1);
		void remove_DisplayInvalidated(IDisplayEvents_DisplayInvalidatedEventHandler A_1);
		void add_DisplayScrolled(IDisplayEvents_DisplayScrolledEventHandler A_1);
		void remove_DisplayScrolled(IDisplayEvents_DisplayScrolledEventHandler A_1);
	}

	/// <summary>
	/// Four events in event form; UpdateTaskName and UpdateTaskStatus use handler types from
	/// EventDelegates.cs, taking a string and a string with a double, while QueryCancel and
	/// ResetCancel use types of their own.
	/// </summary>
	[ComEventInterface(typeof(IERasterStatus), typeof(IERasterStatus_EventProvider))]
	public interface IERasterStatus_Event
	{
		event IERasterStatus_UpdateTaskNameEventHandler UpdateTaskName;
		event IERasterStatus_QueryCancelEventHandler QueryCancel;
		event IERasterStatus_UpdateTaskStatusEventHandler UpdateTaskStatus;
		event IERasterStatus_ResetCancelEventHandler ResetCancel;
	}

	/// <summary>
	/// FeatureLayerSelectionChanged is the only event, in event form.
	/// </summary>
	[ComEventInterface(typeof(IFeatureLayerSelectionEvents), typeof(IFeatureLayerSelectionEvents_EventProvider))]
	public interface IFeatureLayerSelectionEvents_Event
	{
		event IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler FeatureLayerSelectionChanged;
	}

	/// <summary>
	/// Step is the only event, in event form.
	/// </summary>
	[ComEventInterface(typeof(IFeatureProgress), typeof(IFeatureProgress_EventProvider))]
	public interface IFeatureProgress_Event
	{
		event IFeatureProgress_StepEventHandler Step;
	}

	/// <summary>
	/// Two pairs, GeoReferenceModified and GeoReferenceReset, attached independently.
	/// </summary>
	[ComEventInterface(typeof(IGeoReferenceEvents), typeof(IGeoReferenceEvents_EventProvider))]
	public interface IGeoReferenceEvents_Event
	{
		void add_GeoReferenceModified(IGeoReferenceEvents_GeoReferenceModifiedEventHandler A_1);
		void remove_GeoReferenceModified(IGeoReferenceEvents_GeoReferenceModifiedEventHandler A_1);
		void add_GeoReferenceReset(IGeoReferenceEvents_GeoReferenceResetEventHandler A_1);
		void remove_GeoReferenceReset(IGeoReferenceEvents_GeoReferenceResetEventHandler A_1);
	}

	/// <summary>
	/// Seven pairs: six mouse and key events plus OnGlobeReplaced. The mouse and key names recur on
	/// the map, page layout, scene, TOC and toolbar companions, but each companion has its own
	/// handler types, so a handler is not shared across them without conversion.
	/// </summary>
	[ComEventInterface(typeof(IGlobeControlEvents), typeof(IGlobeControlEvents_EventProvider))]
	public interface IGlobeControlEvents_Event
	{
		void add_OnMouseDown(IGlobeControlEvents_OnMouseDownEventHandler A_1);
		void remove_OnMouseDown(IGlobeControlEvents_OnMouseDownEventHandler A_1);
		void add_OnMouseUp(IGlobeControlEvents_OnMouseUpEventHandler A_1);
		void remove_OnMouseUp(IGlobeControlEvents_OnMouseUpEventHandler A_1);
		void add_OnMouseMove(IGlobeControlEvents_OnMouseMoveEventHandler A_1);
		void remove_OnMouseMove(IGlobeControlEvents_OnMouseMoveEventHandler A_1);
		void add_OnDoubleClick(IGlobeControlEvents_OnDoubleClickEventHandler A_1);
		void remove_OnDoubleClick(IGlobeControlEvents_OnDoubleClickEventHandler A_1);
		void add_OnKeyDown(IGlobeControlEvents_OnKeyDownEventHandler A_1);
		void remove_OnKeyDown(IGlobeControlEvents_OnKeyDownEventHandler A_1);
		void add_OnKeyUp(IGlobeControlEvents_OnKeyUpEventHandler A_1);
		void remove_OnKeyUp(IGlobeControlEvents_OnKeyUpEventHandler A_1);
		void add_OnGlobeReplaced(IGlobeControlEvents_OnGlobeReplacedEventHandler A_1);
		void remove_OnGlobeReplaced(IGlobeControlEvents_OnGlobeReplacedEventHandler A_1);
	}

	/// <summary>
	/// Ten pairs; BatchTileGenerationStarted takes the one-string handler from EventDelegates.cs,
	/// while the others, BatchTileGenerationStopped included, use their own types.
	/// </summary>
	[ComEventInterface(typeof(IGlobeDisplayEvents), typeof(IGlobeDisplayEvents_EventProvider))]
	public interface IGlobeDisplayEvents_Event
	{
		void add_ActiveViewerChanged(IGlobeDisplayEvents_ActiveViewerChangedEventHandler A_1);
		void remove_ActiveViewerChanged(IGlobeDisplayEvents_ActiveViewerChangedEventHandler A_1);
		void add_ViewerAdded(IGlobeDisplayEvents_ViewerAddedEventHandler A_1);
		void remove_ViewerAdded(IGlobeDisplayEvents_ViewerAddedEventHandler A_1);
		void add_ViewerRemoved(IGlobeDisplayEvents_ViewerRemovedEventHandler A_1);
		void remove_ViewerRemoved(IGlobeDisplayEvents_ViewerRemovedEventHandler A_1);
		void add_InteractionStopped(IGlobeDisplayEvents_InteractionStoppedEventHandler A_1);
		void remove_InteractionStopped(IGlobeDisplayEvents_InteractionStoppedEventHandler A_1);
		void add_BatchTileGenerationStarted(IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler A_1);
		/// <summary>
		/// BatchTileGenerationStopped has a handler type separate from the Started one, so watching
		/// both needs two subscriptions.
		/// </summary>
		void remove_BatchTileGenerationStarted(IGlobeDisplayEvents_BatchTileGenerationStartedEventHandler A_1);
		void add_BatchTileGenerationStopped(IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler A_1);
		void remove_BatchTileGenerationStopped(IGlobeDisplayEvents_BatchTileGenerationStoppedEventHandler A_1);
		void add_BeforeDraw(IGlobeDisplayEvents_BeforeDrawEventHandler A_1);
		void remove_BeforeDraw(IGlobeDisplayEvents_BeforeDrawEventHandler A_1);
		void add_AfterDraw(IGlobeDisplayEvents_AfterDrawEventHandler A_1);
		void remove_AfterDraw(IGlobeDisplayEvents_AfterDrawEventHandler A_1);
		void add_VectorOverflow(IGlobeDisplayEvents_VectorOverflowEventHandler A_1);
		void remove_VectorOverflow(IGlobeDisplayEvents_VectorOverflowEventHandler A_1);
		void add_TileOverflow(IGlobeDisplayEvents_TileOverflowEventHandler A_1);
		void remove_TileOverflow(IGlobeDisplayEvents_TileOverflowEventHandler A_1);
	}

	/// <summary>
	/// Five events in event form for element changes: one added, several added, one deleted, all
	/// deleted and one updated.
	/// </summary>
	[ComEventInterface(typeof(IGraphicsContainerEvents), typeof(IGraphicsContainerEvents_EventProvider))]
	public interface IGraphicsContainerEvents_Event
	{
		event IGraphicsContainerEvents_ElementAddedEventHandler ElementAdded;
		event IGraphicsContainerEvents_ElementsAddedEventHandler ElementsAdded;
		event IGraphicsContainerEvents_ElementDeletedEventHandler ElementDeleted;
		event IGraphicsContainerEvents_AllElementsDeletedEventHandler AllElementsDeleted;
		event IGraphicsContainerEvents_ElementUpdatedEventHandler ElementUpdated;
	}

	/// <summary>
	/// VisibilityChanged is the only event, in event form.
	/// </summary>
	[ComEventInterface(typeof(ILayerEvents), typeof(ILayerEvents_EventProvider))]
	public interface ILayerEvents_Event
	{
		event ILayerEvents_VisibilityChangedEventHandler VisibilityChanged;
	}

	/// <summary>
	/// Fifteen pairs; OnAfterDraw, OnExtentUpdated, OnFullExtentUpdated and OnViewRefreshed use the
	/// object-typed handlers from EventDelegates.cs, so their arguments reach the handler as object
	/// or int and are cast before use.
	/// </summary>
	[ComEventInterface(typeof(IMapControlEvents2), typeof(IMapControlEvents2_EventProvider))]
	public interface IMapControlEvents2_Event
	{
		void add_OnMouseDown(IMapControlEvents2_OnMouseDownEventHandler A_1);
		void remove_OnMouseDown(IMapControlEvents2_OnMouseDownEventHandler A_1);
		void add_OnMouseUp(IMapControlEvents2_OnMouseUpEventHandler A_1);
		void remove_OnMouseUp(IMapControlEvents2_OnMouseUpEventHandler A_1);
		void add_OnMouseMove(IMapControlEvents2_OnMouseMoveEventHandler A_1);
		void remove_OnMouseMove(IMapControlEvents2_OnMouseMoveEventHandler A_1);
		void add_OnDoubleClick(IMapControlEvents2_OnDoubleClickEventHandler A_1);
		void remove_OnDoubleClick(IMapControlEvents2_OnDoubleClickEventHandler A_1);
		void add_OnSelectionChanged(IMapControlEvents2_OnSelectionChangedEventHandler A_1);
		void remove_OnSelectionChanged(IMapControlEvents2_OnSelectionChangedEventHandler A_1);
		void add_OnViewRefreshed(IMapControlEvents2_OnViewRefreshedEventHandler A_1);
		void remove_OnViewRefreshed(IMapControlEvents2_OnViewRefreshedEventHandler A_1);
		void add_OnBeforeScreenDraw(IMapControlEvents2_OnBeforeScreenDrawEventHandler A_1);
		void remove_OnBeforeScreenDraw(IMapControlEvents2_OnBeforeScreenDrawEventHandler A_1);
		void add_OnAfterScreenDraw(IMapControlEvents2_OnAfterScreenDrawEventHandler A_1);
		void remove_OnAfterScreenDraw(IMapControlEvents2_OnAfterScreenDrawEventHandler A_1);
		void add_OnAfterDraw(IMapControlEvents2_OnAfterDrawEventHandler A_1);
		void remove_OnAfterDraw(IMapControlEvents2_OnAfterDrawEventHandler A_1);
		/// <summary>
		/// OnExtentUpdated's handler receives (object, bool, object); the page layout handler of
		/// the same shape names these displayTransformation, sizeChanged and newEnvelope.
		/// </summary>
		void add_OnExtentUpdated(IMapControlEvents2_OnExtentUpdatedEventHandler A_1);
		void remove_OnExtentUpdated(IMapControlEvents2_OnExtentUpdatedEventHandler A_1);
		void add_OnFullExtentUpdated(IMapControlEvents2_OnFullExtentUpdatedEventHandler A_1);
		void remove_OnFullExtentUpdated(IMapControlEvents2_OnFullExtentUpdatedEventHandler A_1);
		void add_OnOleDrop(IMapControlEvents2_OnOleDropEventHandler A_1);
		void remove_OnOleDrop(IMapControlEvents2_OnOleDropEventHandler A_1);
		void add_OnKeyDown(IMapControlEvents2_OnKeyDownEventHandler A_1);
		void remove_OnKeyDown(IMapControlEvents2_OnKeyDownEventHandler A_1);
		void add_OnKeyUp(IMapControlEvents2_OnKeyUpEventHandler A_1);
		void remove_OnKeyUp(IMapControlEvents2_OnKeyUpEventHandler A_1);
		void add_OnMapReplaced(IMapControlEvents2_OnMapReplacedEventHandler A_1);
		void remove_OnMapReplaced(IMapControlEvents2_OnMapReplacedEventHandler A_1);
	}

	/// <summary>
	/// IMapEvents, IMapEvents2 and IMapEvents3 each get their own companion and provider, so
	/// attaching to TableChanged here attaches nothing on the other two.
	/// </summary>
	[ComEventInterface(typeof(IMapEvents2), typeof(IMapEvents2_EventProvider))]
	public interface IMapEvents2_Event
	{
		void add_TableChanged(IMapEvents2_TableChangedEventHandler A_1);
		void remove_TableChanged(IMapEvents2_TableChangedEventHandler A_1);
		void add_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1);
		void remove_ActiveGraphicsLayerChanged(IMapEvents2_ActiveGraphicsLayerChangedEventHandler A_1);
	}

	/// <summary>
	/// BeginBuildCache and EndBuildCache are separate pairs; attaching one leaves the other
	/// unattached.
	/// </summary>
	[ComEventInterface(typeof(IMapEvents3), typeof(IMapEvents3_EventProvider))]
	public interface IMapEvents3_Event
	{
		void add_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1);
		void remove_BeginBuildCache(IMapEvents3_BeginBuildCacheEventHandler A_1);
		void add_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1);
		void remove_EndBuildCache(IMapEvents3_EndBuildCacheEventHandler A_1);
	}

	/// <summary>
	/// VersionChanged and FeatureClassChanged are the two pairs of the first map events companion.
	/// </summary>
	[ComEventInterface(typeof(IMapEvents), typeof(IMapEvents_EventProvider))]
	public interface IMapEvents_Event
	{
		void add_VersionChanged(IMapEvents_VersionChangedEventHandler A_1);
		void remove_VersionChanged(IMapEvents_VersionChangedEventHandler A_1);
		void add_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler A_1);
		void remove_FeatureClassChanged(IMapEvents_FeatureClassChangedEventHandler A_1);
	}

	/// <summary>
	/// MapFrameResized is the only pair.
	/// </summary>
	[ComEventInterface(typeof(IMapFrameEvents), typeof(IMapFrameEvents_EventProvider))]
	public interface IMapFrameEvents_Event
	{
		void add_MapFrameResized(IMapFrameEvents_MapFrameResizedEventHandler A_1);
		void remove_MapFrameResized(IMapFrameEvents_MapFrameResizedEventHandler A_1);
	}

	/// <summary>
	/// Three pairs whose names, ContentsChanged, BeforeDraw and AfterDraw, also appear on other
	/// companions, yet each takes this interface's own handler type.
	/// </summary>
	[ComEventInterface(typeof(IMapSurroundEvents), typeof(IMapSurroundEvents_EventProvider))]
	public interface IMapSurroundEvents_Event
	{
		void add_ContentsChanged(IMapSurroundEvents_ContentsChangedEventHandler A_1);
		void remove_ContentsChanged(IMapSurroundEvents_ContentsChangedEventHandler A_1);
		void add_BeforeDraw(IMapSurroundEvents_BeforeDrawEventHandler A_1);
		void remove_BeforeDraw(IMapSurroundEvents_BeforeDrawEventHandler A_1);
		void add_AfterDraw(IMapSurroundEvents_AfterDrawEventHandler A_1);
		void remove_AfterDraw(IMapSurroundEvents_AfterDrawEventHandler A_1);
	}

	/// <summary>
	/// Only OnBindToNetworkDataset is here; OnNAContextUpdated and OnNAResultUpdated belong to
	/// INAContextEvents_Event below, which has a separate provider.
	/// </summary>
	[ComEventInterface(typeof(INAContextEvents2), typeof(INAContextEvents2_EventProvider))]
	public interface INAContextEvents2_Event
	{
		void add_OnBindToNetworkDataset(INAContextEvents2_OnBindToNetworkDatasetEventHandler A_1);
		void remove_OnBindToNetworkDataset(INAContextEvents2_OnBindToNetworkDatasetEventHandler A_1);
	}

	[ComEventInterface(typeof(INAContextEvents), typeof(INAContextEvents_EventProvider))]
	public interface INAContextEvents_Event
	{
		void add_OnNAContextUpdated(INAContextEvents_OnNAContextUpdatedEventHandler A_1);
		void remove_OnNAContextUpdated(INAContextEvents_OnNAContextUpdatedEventHandler A_1);
		void add_OnNAResultUpdated(INAContextEvents_OnNAResultUpdatedEventHandler A_1);
		void remove_OnNAResultUpdated(INAContextEvents_OnNAResultUpdatedEventHandler A_1);
	}

	/// <summary>
	/// Three pairs: context detached, context attached and a change in background use.
	/// </summary>
	[ComEventInterface(typeof(INALayerEvents), typeof(INALayerEvents_EventProvider))]
	public interface INALayerEvents_Event
	{
		void add_OnNAContextDetached(INALayerEvents_OnNAContextDetachedEventHandler A_1);
		void remove_OnNAContextDetached(INALayerEvents_OnNAContextDetachedEventHandler A_1);
		void add_OnNAContextAttached(INALayerEvents_OnNAContextAttachedEventHandler A_1);
		void remove_OnNAContextAttached(INALayerEvents_OnNAContextAttachedEventHandler A_1);
		void add_OnInUseByBackgroundChanged(INALayerEvents_OnInUseByBackgroundChangedEventHandler A_1);
		void remove_OnInUseByBackgroundChanged(INALayerEvents_OnInUseByBackgroundChangedEventHandler A_1);
	}

	/// <summary>
	/// PutMessage's handler takes the loader progress enum followed by a string; Step has its own
	/// handler type.
	/// </summary>
	[ComEventInterface(typeof(INetworkLoaderProgress), typeof(INetworkLoaderProgress_EventProvider))]
	public interface INetworkLoaderProgress_Event
	{
		void add_PutMessage(INetworkLoaderProgress_PutMessageEventHandler A_1);
		void remove_PutMessage(INetworkLoaderProgress_PutMessageEventHandler A_1);
		void add_Step(INetworkLoaderProgress_StepEventHandler A_1);
		void remove_Step(INetworkLoaderProgress_StepEventHandler A_1);
	}

	/// <summary>
	/// OnCreate, OnDelete and OnChange share names with IRelationshipClassEvents_Event, but the
	/// delegate types differ, so a handler written for one companion must be converted for the
	/// other.
	/// </summary>
	[ComEventInterface(typeof(IObjectClassEvents), typeof(IObjectClassEvents_EventProvider))]
	public interface IObjectClassEvents_Event
	{
		void add_OnCreate(IObjectClassEvents_OnCreateEventHandler A_1);
		void remove_OnCreate(IObjectClassEvents_OnCreateEventHandler A_1);
		void add_OnDelete(IObjectClassEvents_OnDeleteEventHandler A_1);
		void remove_OnDelete(IObjectClassEvents_OnDeleteEventHandler A_1);
		void add_OnChange(IObjectClassEvents_OnChangeEventHandler A_1);
		void remove_OnChange(IObjectClassEvents_OnChangeEventHandler A_1);
	}

	/// <summary>
	/// OnAddField and OnDeleteField both take one-string handlers from EventDelegates.cs;
	/// OnBehaviorChanged uses a type of its own.
	/// </summary>
	[ComEventInterface(typeof(IObjectClassSchemaEvents), typeof(IObjectClassSchemaEvents_EventProvider))]
	public interface IObjectClassSchemaEvents_Event
	{
		void add_OnAddField(IObjectClassSchemaEvents_OnAddFieldEventHandler A_1);
		void remove_OnAddField(IObjectClassSchemaEvents_OnAddFieldEventHandler A_1);
		void add_OnDeleteField(IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1);
		void remove_OnDeleteField(IObjectClassSchemaEvents_OnDeleteFieldEventHandler A_1);
		void add_OnBehaviorChanged(IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1);
		void remove_OnBehaviorChanged(IObjectClassSchemaEvents_OnBehaviorChangedEventHandler A_1);
	}

	/// <summary>
	/// Startup is the only pair; IReplicaProgress_Event has the same single-pair shape with a
	/// distinct handler type.
	/// </summary>
	[ComEventInterface(typeof(IOperationProgress), typeof(IOperationProgress_EventProvider))]
	public interface IOperationProgress_Event
	{
		void add_Startup(IOperationProgress_StartupEventHandler A_1);
		void remove_Startup(IOperationProgress_StartupEventHandler A_1);
	}

	/// <summary>
	/// Four pairs for page units, size, margins and color changes.
	/// </summary>
	[ComEventInterface(typeof(IPageEvents), typeof(IPageEvents_EventProvider))]
	public interface IPageEvents_Event
	{
		void add_PageUnitsChanged(IPageEvents_PageUnitsChangedEventHandler A_1);
		void remove_PageUnitsChanged(IPageEvents_PageUnitsChangedEventHandler A_1);
		void add_PageSizeChanged(IPageEvents_PageSizeChangedEventHandler A_1);
		void remove_PageSizeChanged(IPageEvents_PageSizeChangedEventHandler A_1);
		void add_PageMarginsChanged(IPageEvents_PageMarginsChangedEventHandler A_1);
		void remove_PageMarginsChanged(IPageEvents_PageMarginsChangedEventHandler A_1);
		void add_PageColorChanged(IPageEvents_PageColorChangedEventHandler A_1);
		void remove_PageColorChanged(IPageEvents_PageColorChangedEventHandler A_1);
	}

	/// <summary>
	/// Sixteen pairs, the most of any companion here; its draw, extent, refresh and replacement
	/// handlers are the named-parameter delegates from EventDelegates.cs, and OnPageLayoutReplaced
	/// passes a single object.
	/// </summary>
	[ComEventInterface(typeof(IPageLayoutControlEvents), typeof(IPageLayoutControlEvents_EventProvider))]
	public interface IPageLayoutControlEvents_Event
	{
		void add_OnMouseDown(IPageLayoutControlEvents_OnMouseDownEventHandler A_1);
		void remove_OnMouseDown(IPageLayoutControlEvents_OnMouseDownEventHandler A_1);
		void add_OnMouseUp(IPageLayoutControlEvents_OnMouseUpEventHandler A_1);
		void remove_OnMouseUp(IPageLayoutControlEvents_OnMouseUpEventHandler A_1);
		void add_OnMouseMove(IPageLayoutControlEvents_OnMouseMoveEventHandler A_1);
		void remove_OnMouseMove(IPageLayoutControlEvents_OnMouseMoveEventHandler A_1);
		void add_OnDoubleClick(IPageLayoutControlEvents_OnDoubleClickEventHandler A_1);
		void remove_OnDoubleClick(IPageLayoutControlEvents_OnDoubleClickEventHandler A_1);
		void add_OnKeyDown(IPageLayoutControlEvents_OnKeyDownEventHandler A_1);
		void remove_OnKeyDown(IPageLayoutControlEvents_OnKeyDownEventHandler A_1);
		void add_OnKeyUp(IPageLayoutControlEvents_OnKeyUpEventHandler A_1);
		void remove_OnKeyUp(IPageLayoutControlEvents_OnKeyUpEventHandler A_1);
		void add_OnOleDrop(IPageLayoutControlEvents_OnOleDropEventHandler A_1);
		void remove_OnOleDrop(IPageLayoutControlEvents_OnOleDropEventHandler A_1);
		void add_OnViewRefreshed(IPageLayoutControlEvents_OnViewRefreshedEventHandler A_1);
		void remove_OnViewRefreshed(IPageLayoutControlEvents_OnViewRefreshedEventHandler A_1);
		/// <summary>
		/// OnAfterDraw delivers display and viewDrawPhase as object and int, the same shape as the
		/// map control's OnAfterDraw.
		/// </summary>
		void add_OnAfterDraw(IPageLayoutControlEvents_OnAfterDrawEventHandler A_1);
		void remove_OnAfterDraw(IPageLayoutControlEvents_OnAfterDrawEventHandler A_1);
		void add_OnExtentUpdated(IPageLayoutControlEvents_OnExtentUpdatedEventHandler A_1);
		void remove_OnExtentUpdated(IPageLayoutControlEvents_OnExtentUpdatedEventHandler A_1);
		void add_OnFullExtentUpdated(IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler A_1);
		void remove_OnFullExtentUpdated(IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler A_1);
		void add_OnFocusMapChanged(IPageLayoutControlEvents_OnFocusMapChangedEventHandler A_1);
		void remove_OnFocusMapChanged(IPageLayoutControlEvents_OnFocusMapChangedEventHandler A_1);
		void add_OnPageSizeChanged(IPageLayoutControlEvents_OnPageSizeChangedEventHandler A_1);
		void remove_OnPageSizeChanged(IPageLayoutControlEvents_OnPageSizeChangedEventHandler A_1);
		void add_OnPageLayoutReplaced(IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler A_1);
		void remove_OnPageLayoutReplaced(IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler A_1);
		void add_OnBeforeScreenDraw(IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler A_1);
		void remove_OnBeforeScreenDraw(IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler A_1);
		void add_OnAfterScreenDraw(IPageLayoutControlEvents_OnAfterScreenDrawEventHandler A_1);
		void remove_OnAfterScreenDraw(IPageLayoutControlEvents_OnAfterScreenDrawEventHandler A_1);
	}

	/// <summary>
	/// OnEvent, in event form, delivers a string and an untyped object.
	/// </summary>
	[ComEventInterface(typeof(IRasterDataManagementEvents), typeof(IRasterDataManagementEvents_EventProvider))]
	public interface IRasterDataManagementEvents_Event
	{
		event IRasterDataManagementEvents_OnEventEventHandler OnEvent;
	}

	/// <summary>
	/// Title and Message take one-string handlers from EventDelegates.cs; Continue uses a type of
	/// its own.
	/// </summary>
	[ComEventInterface(typeof(IRasterStatusEvent2), typeof(IRasterStatusEvent2_EventProvider))]
	public interface IRasterStatusEvent2_Event
	{
		event IRasterStatusEvent2_TitleEventHandler Title;
		event IRasterStatusEvent2_MessageEventHandler Message;
		event IRasterStatusEvent2_ContinueEventHandler Continue;
	}

	/// <summary>
	/// Eight pairs, one per kind of feed update plus connection status.
	/// </summary>
	[ComEventInterface(typeof(IRealTimeFeedEvents), typeof(IRealTimeFeedEvents_EventProvider))]
	public interface IRealTimeFeedEvents_Event
	{
		void add_PositionUpdated(IRealTimeFeedEvents_PositionUpdatedEventHandler A_1);
		void remove_PositionUpdated(IRealTimeFeedEvents_PositionUpdatedEventHandler A_1);
		void add_MagneticVarianceUpdated(IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler A_1);
		void remove_MagneticVarianceUpdated(IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler A_1);
		void add_GroundCourseUpdated(IRealTimeFeedEvents_GroundCourseUpdatedEventHandler A_1);
		void remove_GroundCourseUpdated(IRealTimeFeedEvents_GroundCourseUpdatedEventHandler A_1);
		void add_DopInfoUpdated(IRealTimeFeedEvents_DopInfoUpdatedEventHandler A_1);
		void remove_DopInfoUpdated(IRealTimeFeedEvents_DopInfoUpdatedEventHandler A_1);
		void add_SatelliteInfoUpdated(IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler A_1);
		void remove_SatelliteInfoUpdated(IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler A_1);
		void add_DateTimeUpdated(IRealTimeFeedEvents_DateTimeUpdatedEventHandler A_1);
		void remove_DateTimeUpdated(IRealTimeFeedEvents_DateTimeUpdatedEventHandler A_1);
		void add_DgpsInfoUpdated(IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler A_1);
		void remove_DgpsInfoUpdated(IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler A_1);
		void add_ConnectionStatusUpdated(IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler A_1);
		void remove_ConnectionStatusUpdated(IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler A_1);
	}

	/// <summary>
	/// The same eight updates as IRealTimeFeedEvents_Event plus RealTimeFeedChanged, but with
	/// manager-specific handler types, so handlers written for the feed companion do not fit here
	/// without conversion.
	/// </summary>
	[ComEventInterface(typeof(IRealTimeFeedManagerEvents), typeof(IRealTimeFeedManagerEvents_EventProvider))]
	public interface IRealTimeFeedManagerEvents_Event
	{
		void add_RealTimeFeedChanged(IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler A_1);
		void remove_RealTimeFeedChanged(IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler A_1);
		void add_PositionUpdated(IRealTimeFeedManagerEvents_PositionUpdatedEventHandler A_1);
		void remove_PositionUpdated(IRealTimeFeedManagerEvents_PositionUpdatedEventHandler A_1);
		void add_MagneticVarianceUpdated(IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler A_1);
		void remove_MagneticVarianceUpdated(IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler A_1);
		void add_GroundCourseUpdated(IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler A_1);
		void remove_GroundCourseUpdated(IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler A_1);
		void add_DopInfoUpdated(IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler A_1);
		void remove_DopInfoUpdated(IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler A_1);
		void add_SatelliteInfoUpdated(IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler A_1);
		void remove_SatelliteInfoUpdated(IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler A_1);
		void add_DateTimeUpdated(IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler A_1);
		void remove_DateTimeUpdated(IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler A_1);
		void add_DgpsInfoUpdated(IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler A_1);
		void remove_DgpsInfoUpdated(IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler A_1);
		void add_ConnectionStatusUpdated(IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler A_1);
		void remove_ConnectionStatusUpdated(IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler A_1);
	}

	/// <summary>
	/// Create, delete and change pairs, named like those of IObjectClassEvents_Event but typed
	/// separately.
	/// </summary>
	[ComEventInterface(typeof(IRelationshipClassEvents), typeof(IRelationshipClassEvents_EventProvider))]
	public interface IRelationshipClassEvents_Event
	{
		void add_OnCreate(IRelationshipClassEvents_OnCreateEventHandler A_1);
		void remove_OnCreate(IRelationshipClassEvents_OnCreateEventHandler A_1);
		void add_OnDelete(IRelationshipClassEvents_OnDeleteEventHandler A_1);
		void remove_OnDelete(IRelationshipClassEvents_OnDeleteEventHandler A_1);
		void add_OnChange(IRelationshipClassEvents_OnChangeEventHandler A_1);
		void remove_OnChange(IRelationshipClassEvents_OnChangeEventHandler A_1);
	}

	/// <summary>
	/// Five pairs; PutMessage uses the one-string handler from EventDelegates.cs, while
	/// MaxFeatures, StepValue, Step and IsCancelled have their own types.
	/// </summary>
	[ComEventInterface(typeof(IRepairConnectivityProgressEvents), typeof(IRepairConnectivityProgressEvents_EventProvider))]
	public interface IRepairConnectivityProgressEvents_Event
	{
		void add_PutMessage(IRepairConnectivityProgressEvents_PutMessageEventHandler A_1);
		void remove_PutMessage(IRepairConnectivityProgressEvents_PutMessageEventHandler A_1);
		void add_MaxFeatures(IRepairConnectivityProgressEvents_MaxFeaturesEventHandler A_1);
		void remove_MaxFeatures(IRepairConnectivityProgressEvents_MaxFeaturesEventHandler A_1);
		void add_StepValue(IRepairConnectivityProgressEvents_StepValueEventHandler A_1);
		void remove_StepValue(IRepairConnectivityProgressEvents_StepValueEventHandler A_1);
		void add_Step(IRepairConnectivityProgressEvents_StepEventHandler A_1);
		void remove_Step(IRepairConnectivityProgressEvents_StepEventHandler A_1);
		void add_IsCancelled(IRepairConnectivityProgressEvents_IsCancelledEventHandler A_1);
		void remove_IsCancelled(IRepairConnectivityProgressEvents_IsCancelledEventHandler A_1);
	}

	/// <summary>
	/// Startup is the only pair, with a handler type distinct from IOperationProgress_Event's.
	/// </summary>
	[ComEventInterface(typeof(IReplicaProgress), typeof(IReplicaProgress_EventProvider))]
	public interface IReplicaProgress_Event
	{
		void add_Startup(IReplicaProgress_StartupEventHandler A_1);
		void remove_Startup(IReplicaProgress_StartupEventHandler A_1);
	}

	/// <summary>
	/// Seven events in event form, subscribed with += and -=, whereas the globe control companion
	/// exposes its matching members as add_/remove_ methods.
	/// </summary>
	[ComEventInterface(typeof(ISceneControlEvents), typeof(ISceneControlEvents_EventProvider))]
	public interface ISceneControlEvents_Event
	{
		event ISceneControlEvents_OnMouseDownEventHandler OnMouseDown;
		event ISceneControlEvents_OnMouseUpEventHandler OnMouseUp;
		event ISceneControlEvents_OnMouseMoveEventHandler OnMouseMove;
		event ISceneControlEvents_OnDoubleClickEventHandler OnDoubleClick;
		event ISceneControlEvents_OnKeyDownEventHandler OnKeyDown;
		event ISceneControlEvents_OnKeyUpEventHandler OnKeyUp;
		event ISceneControlEvents_OnSceneReplacedEventHandler OnSceneReplaced;
	}

	/// <summary>
	/// Eight pairs; the first four names match the globe display companion's, but the handler types
	/// are separate.
	/// </summary>
	[ComEventInterface(typeof(ISceneGraphEvents), typeof(ISceneGraphEvents_EventProvider))]
	public interface ISceneGraphEvents_Event
	{
		void add_ActiveViewerChanged(ISceneGraphEvents_ActiveViewerChangedEventHandler A_1);
		void remove_ActiveViewerChanged(ISceneGraphEvents_ActiveViewerChangedEventHandler A_1);
		void add_ViewerAdded(ISceneGraphEvents_ViewerAddedEventHandler A_1);
		void remove_ViewerAdded(ISceneGraphEvents_ViewerAddedEventHandler A_1);
		void add_ViewerRemoved(ISceneGraphEvents_ViewerRemovedEventHandler A_1);
		void remove_ViewerRemoved(ISceneGraphEvents_ViewerRemovedEventHandler A_1);
		void add_InteractionStopped(ISceneGraphEvents_InteractionStoppedEventHandler A_1);
		void remove_InteractionStopped(ISceneGraphEvents_InteractionStoppedEventHandler A_1);
		void add_RecordingStarted(ISceneGraphEvents_RecordingStartedEventHandler A_1);
		void remove_RecordingStarted(ISceneGraphEvents_RecordingStartedEventHandler A_1);
		void add_RecordingStopped(ISceneGraphEvents_RecordingStoppedEventHandler A_1);
		void remove_RecordingStopped(ISceneGraphEvents_RecordingStoppedEventHandler A_1);
		void add_BeforeDraw(ISceneGraphEvents_BeforeDrawEventHandler A_1);
		void remove_BeforeDraw(ISceneGraphEvents_BeforeDrawEventHandler A_1);
		void add_AfterDraw(ISceneGraphEvents_AfterDrawEventHandler A_1);
		void remove_AfterDraw(ISceneGraphEvents_AfterDrawEventHandler A_1);
	}

	/// <summary>
	/// SelectionChanged is the only pair.
	/// </summary>
	[ComEventInterface(typeof(ISceneRendererEvents), typeof(ISceneRendererEvents_EventProvider))]
	public interface ISceneRendererEvents_Event
	{
		void add_SelectionChanged(ISceneRendererEvents_SelectionChangedEventHandler A_1);
		void remove_SelectionChanged(ISceneRendererEvents_SelectionChangedEventHandler A_1);
	}

	/// <summary>
	/// SelectionChanged is the only event, here in event form rather than as the method pair of the
	/// scene renderer companion above.
	/// </summary>
	[ComEventInterface(typeof(ISelectionEvents), typeof(ISelectionEvents_EventProvider))]
	public interface ISelectionEvents_Event
	{
		event ISelectionEvents_SelectionChangedEventHandler SelectionChanged;
	}

	/// <summary>
	/// Two pairs, ActiveViewReplaced and ActiveViewChanged.
	/// </summary>
	[ComEventInterface(typeof(ITOCBuddyEvents), typeof(ITOCBuddyEvents_EventProvider))]
	public interface ITOCBuddyEvents_Event
	{
		void add_ActiveViewReplaced(ITOCBuddyEvents_ActiveViewReplacedEventHandler A_1);
		void remove_ActiveViewReplaced(ITOCBuddyEvents_ActiveViewReplacedEventHandler A_1);
		void add_ActiveViewChanged(ITOCBuddyEvents_ActiveViewChangedEventHandler A_1);
		void remove_ActiveViewChanged(ITOCBuddyEvents_ActiveViewChangedEventHandler A_1);
	}

	/// <summary>
	/// Eight pairs: six mouse and key events plus OnBeginLabelEdit and OnEndLabelEdit.
	/// </summary>
	[ComEventInterface(typeof(ITOCControlEvents), typeof(ITOCControlEvents_EventProvider))]
	public interface ITOCControlEvents_Event
	{
		void add_OnMouseDown(ITOCControlEvents_OnMouseDownEventHandler A_1);
		void remove_OnMouseDown(ITOCControlEvents_OnMouseDownEventHandler A_1);
		void add_OnMouseUp(ITOCControlEvents_OnMouseUpEventHandler A_1);
		void remove_OnMouseUp(ITOCControlEvents_OnMouseUpEventHandler A_1);
		void add_OnMouseMove(ITOCControlEvents_OnMouseMoveEventHandler A_1);
		void remove_OnMouseMove(ITOCControlEvents_OnMouseMoveEventHandler A_1);
		void add_OnDoubleClick(ITOCControlEvents_OnDoubleClickEventHandler A_1);
		void remove_OnDoubleClick(ITOCControlEvents_OnDoubleClickEventHandler A_1);
		void add_OnKeyDown(ITOCControlEvents_OnKeyDownEventHandler A_1);
		void remove_OnKeyDown(ITOCControlEvents_OnKeyDownEventHandler A_1);
		void add_OnKeyUp(ITOCControlEvents_OnKeyUpEventHandler A_1);
		void remove_OnKeyUp(ITOCControlEvents_OnKeyUpEventHandler A_1);
		void add_OnBeginLabelEdit(ITOCControlEvents_OnBeginLabelEditEventHandler A_1);
		void remove_OnBeginLabelEdit(ITOCControlEvents_OnBeginLabelEditEventHandler A_1);
		void add_OnEndLabelEdit(ITOCControlEvents_OnEndLabelEditEventHandler A_1);
		void remove_OnEndLabelEdit(ITOCControlEvents_OnEndLabelEditEventHandler A_1);
	}

	/// <summary>
	/// Eight events in event form: six mouse and key events plus OnItemClick and OnBuddyChanged.
	/// </summary>
	[ComEventInterface(typeof(IToolbarControlEvents), typeof(IToolbarControlEvents_EventProvider))]
	public interface IToolbarControlEvents_Event
	{
		event IToolbarControlEvents_OnMouseDownEventHandler OnMouseDown;
		event IToolbarControlEvents_OnMouseUpEventHandler OnMouseUp;
		event IToolbarControlEvents_OnMouseMoveEventHandler OnMouseMove;
		event IToolbarControlEvents_OnDoubleClickEventHandler OnDoubleClick;
		event IToolbarControlEvents_OnKeyDownEventHandler OnKeyDown;
		event IToolbarControlEvents_OnKeyUpEventHandler OnKeyUp;
		event IToolbarControlEvents_OnItemClickEventHandler OnItemClick;
		event IToolbarControlEvents_OnBuddyChangedEventHandler OnBuddyChanged;
	}

	/// <summary>
	/// OnValidate is the only pair.
	/// </summary>
	[ComEventInterface(typeof(ITopologyClassEvents), typeof(ITopologyClassEvents_EventProvider))]
	public interface ITopologyClassEvents_Event
	{
		void add_OnValidate(ITopologyClassEvents_OnValidateEventHandler A_1);
		void remove_OnValidate(ITopologyClassEvents_OnValidateEventHandler A_1);
	}

	/// <summary>
	/// Four pairs, all with handler types from EventDelegates.cs: OnArchiveUpdated takes an object,
	/// and OnBeginReconcile, OnPost and OnDeleteVersion each take one string.
	/// </summary>
	[ComEventInterface(typeof(IVersionEvents2), typeof(IVersionEvents2_EventProvider))]
	public interface IVersionEvents2_Event
	{
		void add_OnArchiveUpdated(IVersionEvents2_OnArchiveUpdatedEventHandler A_1);
		void remove_OnArchiveUpdated(IVersionEvents2_OnArchiveUpdatedEventHandler A_1);
		void add_OnBeginReconcile(IVersionEvents2_OnBeginReconcileEventHandler A_1);
		void remove_OnBeginReconcile(IVersionEvents2_OnBeginReconcileEventHandler A_1);
		void add_OnPost(IVersionEvents2_OnPostEventHandler A_1);
		void remove_OnPost(IVersionEvents2_OnPostEventHandler A_1);
		void add_OnDeleteVersion(IVersionEvents2_OnDeleteVersionEventHandler A_1);
		void remove_OnDeleteVersion(IVersionEvents2_OnDeleteVersionEventHandler A_1);
	}

	/// <summary>
	/// A companion separate from IVersionEvents2_Event; OnReconcile's handler takes a string and a
	/// bool and OnRedefineVersion's two strings, while OnConflictsDetected and OnRefreshVersion use
	/// their own types.
	/// </summary>
	[ComEventInterface(typeof(IVersionEvents), typeof(IVersionEvents_EventProvider))]
	public interface IVersionEvents_Event
	{
		void add_OnConflictsDetected(IVersionEvents_OnConflictsDetectedEventHandler A_1);
		void remove_OnConflictsDetected(IVersionEvents_OnConflictsDetectedEventHandler A_1);
		void add_OnReconcile(IVersionEvents_OnReconcileEventHandler A_1);
		void remove_OnReconcile(IVersionEvents_OnReconcileEventHandler A_1);
		void add_OnRefreshVersion(IVersionEvents_OnRefreshVersionEventHandler A_1);
		void remove_OnRefreshVersion(IVersionEvents_OnRefreshVersionEventHandler A_1);
		void add_OnRedefineVersion(IVersionEvents_OnRedefineVersionEventHandler A_1);
		void remove_OnRedefineVersion(IVersionEvents_OnRedefineVersionEventHandler A_1);
	}

	/// <summary>
	/// Both pairs use handler types from EventDelegates.cs; each starts with the service
	/// description and two strings, and WMSException's also receives an exception handler object.
	/// </summary>
	[ComEventInterface(typeof(IWMSClientEvents), typeof(IWMSClientEvents_EventProvider))]
	public interface IWMSClientEvents_Event
	{
		void add_WMSRequest(IWMSClientEvents_WMSRequestEventHandler A_1);
		void remove_WMSRequest(IWMSClientEvents_WMSRequestEventHandler A_1);
		void add_WMSException(IWMSClientEvents_WMSExceptionEventHandler A_1);
		void remove_WMSException(IWMSClientEvents_WMSExceptionEventHandler A_1);
	}

	/// <summary>
	/// Seven events in event form for editing sessions and edit operations, each attached
	/// separately with +=.
	/// </summary>
	[ComEventInterface(typeof(IWorkspaceEditEvents), typeof(IWorkspaceEditEvents_EventProvider))]
	public interface IWorkspaceEditEvents_Event
	{
		event IWorkspaceEditEvents_OnStartEditingEventHandler OnStartEditing;
		event IWorkspaceEditEvents_OnStopEditingEventHandler OnStopEditing;
		event IWorkspaceEditEvents_OnStartEditOperationEventHandler OnStartEditOperation;
		event IWorkspaceEditEvents_OnAbortEditOperationEventHandler OnAbortEditOperation;
		event IWorkspaceEditEvents_OnStopEditOperationEventHandler OnStopEditOperation;
		event IWorkspaceEditEvents_OnUndoEditOperationEventHandler OnUndoEditOperation;
		event IWorkspaceEditEvents_OnRedoEditOperationEventHandler OnRedoEditOperation;
	}

	/// <summary>
	/// Three events in event form; OnRenameDataset's handler, from EventDelegates.cs, receives the
	/// dataset and two strings.
	/// </summary>
	[ComEventInterface(typeof(IWorkspaceEvents), typeof(IWorkspaceEvents_EventProvider))]
	public interface IWorkspaceEvents_Event
	{
		event IWorkspaceEvents_OnCreateDatasetEventHandler OnCreateDataset;
		event IWorkspaceEvents_OnRenameDatasetEventHandler OnRenameDataset;
		event IWorkspaceEvents_OnDeleteDatasetEventHandler OnDeleteDataset;
	}
}
