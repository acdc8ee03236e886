// Stand-in for the GIS host's NetworkAnalyst type library: only the types and members this
// project's interop code names.
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.NetworkAnalyst
{
	public interface INAContext { }

	public interface INAContextEvents
	{
		void OnNAContextUpdated(INAContext A_1);
		void OnNAResultUpdated(INAContext A_1);
	}

	public interface INAContextEvents2
	{
		void OnBindToNetworkDataset(INAContext A_1, INetworkDataset A_2);
	}

	public interface INALayer { }

	public interface INALayerEvents
	{
		void OnNAContextDetached(INALayer A_1, INAContext A_2);
		void OnNAContextAttached(INALayer A_1);
		void OnInUseByBackgroundChanged(INALayer A_1);
	}
}
