// Stand-in for the GIS host's esriSystem type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.esriSystem
{
	public interface UID { }
}
