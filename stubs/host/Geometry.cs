// Stand-in for the GIS host's Geometry type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.Geometry
{
	public interface IEnvelope { }

	public interface IGeometry { }
}
