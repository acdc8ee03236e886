// Stand-in for the GIS host's NetworkAnalysis type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.NetworkAnalysis
{
	public interface INetworkLoaderProgress
	{
		int MaxFeatures { set; }
		int StepValue { set; }
		bool IsCancelled { get; }
		void PutMessage(esriNetworkLoaderProgress Message, string Message1);
		void Step();
	}

	public enum esriNetworkLoaderProgress { }
}
