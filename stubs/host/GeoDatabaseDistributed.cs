// Stand-in for the GIS host's GeoDatabaseDistributed type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
	public interface IOperationProgress
	{
		esriOperationProgress CurrentOperation { set; }
		int Operations { set; }
		int ObjectCount { set; }
		void Startup(esriOperationProgress operation);
	}

	public interface IReplicaProgress
	{
		esriReplicaProgress CurrentReplicaOperation { set; }
		int ReplicaOperations { set; }
		int ReplicaObjectCount { set; }
		void Startup(esriReplicaProgress A_1);
	}

	public enum esriOperationProgress { }

	public enum esriReplicaProgress { }
}
