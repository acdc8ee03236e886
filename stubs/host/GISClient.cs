// Stand-in for the GIS host's GISClient type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.GISClient
{
	public interface IWMSClientEvents
	{
		void WMSRequest(IWMSServiceDescription A_1, string A_2, string A_3);
		void WMSException(IWMSServiceDescription A_1, string A_2, string A_3, IWMSServiceExceptionHandler A_4);
	}

	public interface IWMSServiceDescription { }

	public interface IWMSServiceExceptionHandler { }
}
