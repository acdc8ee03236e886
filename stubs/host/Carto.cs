// Stand-in for the GIS host's Carto type library: only the types and members this
// project's interop code names.
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Declares no members and no [Guid], unlike the Carto library's IActiveView. The event
	/// interfaces below carry no [Guid] either, so each one's Type.GUID is generated by the runtime
	/// instead of being the library's interface ID.
	/// </summary>
	public interface IActiveView { }

	public interface IActiveViewEvents
	{
		void ContentsChanged();
		void ContentsCleared();
		void ItemAdded(object A_1);
		void ItemDeleted(object A_1);
		void ItemReordered(object A_1, int A_2);
		void SelectionChanged();
		void ViewRefreshed(IActiveView A_1, esriViewDrawPhase A_2, object A_3, IEnvelope A_4);
		void AfterDraw(IDisplay A_1, esriViewDrawPhase A_2);
		void AfterItemDraw(short A_1, IDisplay A_2, esriDrawPhase A_3);
		void FocusMapChanged();
		void SpatialReferenceChanged();
	}

	public interface IAnnotationErrorEvents
	{
		void ErrorAddingElements();
		bool TooManyOverflow(int A_1);
	}

	public interface IBasicOverposterEvents
	{
		void Label(IPlacedObject A_1, ref bool A_2);
	}

	public interface IElement { }

	public interface IElementCollection { }

	public interface IFeatureLayerSelectionEvents
	{
		void FeatureLayerSelectionChanged();
	}

	public interface IGeoReferenceEvents
	{
		void GeoReferenceModified();
		void GeoReferenceReset();
	}

	public interface IGraphicsContainerEvents
	{
		void ElementAdded(IElement A_1);
		void ElementsAdded(IElementCollection A_1);
		void ElementDeleted(IElement A_1);
		void AllElementsDeleted();
		void ElementUpdated(IElement A_1);
	}

	public interface IGraphicsLayer { }

	public interface ILayer { }

	public interface ILayerEvents
	{
		void VisibilityChanged(bool param1);
	}

	public interface IMap { }

	public interface IMapDocument { }

	public interface IMapEvents
	{
		void VersionChanged(IVersion A_1, IVersion A_2);
		void FeatureClassChanged(IFeatureClass A_1, IFeatureClass A_2);
	}

	public interface IMapEvents2
	{
		void TableChanged(ITable A_1, ITable A_2);
		void ActiveGraphicsLayerChanged(IGraphicsLayer A_1, IGraphicsLayer A_2);
	}

	public interface IMapEvents3
	{
		void BeginBuildCache(IMap A_1);
		void EndBuildCache(IMap A_1);
	}

	public interface IMapFrameEvents
	{
		void MapFrameResized();
	}

	public interface IMapSurroundEvents
	{
		void ContentsChanged();
		void BeforeDraw(IDisplay A_1);
		void AfterDraw(IDisplay A_1);
	}

	public interface IPageEvents
	{
		void PageUnitsChanged();
		void PageSizeChanged();
		void PageMarginsChanged();
		void PageColorChanged();
	}

	public interface IPlacedObject { }

	public interface IRealTimeFeedEvents
	{
		void PositionUpdated(ref esriGpsPositionInfo A_1, bool A_2);
		void MagneticVarianceUpdated(ref esriGpsMagneticVariance A_1);
		void GroundCourseUpdated(ref esriGpsGroundCourse A_1);
		void DopInfoUpdated(ref esriGpsDOPInfo A_1);
		void SatelliteInfoUpdated(int A_1);
		void DateTimeUpdated(ref esriGpsDateTime A_1);
		void DgpsInfoUpdated(ref esriGpsDgpsInfo A_1);
		void ConnectionStatusUpdated(ref esriGpsConnectionStatus A_1);
	}

	public interface IRealTimeFeedManagerEvents
	{
		void RealTimeFeedChanged();
		void PositionUpdated(ref esriGpsPositionInfo A_1, bool A_2);
		void MagneticVarianceUpdated(ref esriGpsMagneticVariance A_1);
		void GroundCourseUpdated(ref esriGpsGroundCourse A_1);
		void DopInfoUpdated(ref esriGpsDOPInfo A_1);
		void SatelliteInfoUpdated(int A_1);
		void DateTimeUpdated(ref esriGpsDateTime A_1);
		void DgpsInfoUpdated(ref esriGpsDgpsInfo A_1);
		void ConnectionStatusUpdated(ref esriGpsConnectionStatus A_1);
	}

	public interface ISelectionEvents
	{
		void SelectionChanged();
	}

	/// <summary>
	/// Has no members, unlike the library's esriDrawPhase with its named draw phases, so any value
	/// of it here is only a number cast to the type.
	/// </summary>
	public enum esriDrawPhase { }

	/// <summary>
	/// Empty, unlike the library's GPS structs, which carry fields. Each of these can reach a
	/// handler only as its default value.
	/// </summary>
	public struct esriGpsConnectionStatus { }

	public struct esriGpsDOPInfo { }

	public struct esriGpsDateTime { }

	public struct esriGpsDgpsInfo { }

	public struct esriGpsGroundCourse { }

	public struct esriGpsMagneticVariance { }

	public struct esriGpsPositionInfo { }

	public enum esriViewDrawPhase { }
}
