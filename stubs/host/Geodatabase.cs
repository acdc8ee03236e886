// Stand-in for the GIS host's Geodatabase type library: only the types and members this
// project's interop code names.
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Declares no members and no [Guid], unlike the Geodatabase library's IDataset. The same holds
	/// for the other empty interfaces here, such as IFeatureClass, ITable and IVersion.
	/// </summary>
	public interface IDataset { }

	public interface IFeatureClass { }

	public interface IFeatureProgress
	{
		string FeatureClassName { set; }
		int MinFeatures { set; }
		int MaxFeatures { set; }
		int Position { set; }
		int StepValue { set; }
		bool IsCancelled { get; }
		void Step();
	}

	public interface INetworkDataset { }

	public interface IObject { }

	public interface IObjectClassEvents
	{
		void OnCreate(IObject A_1);
		void OnDelete(IObject A_1);
		void OnChange(IObject A_1);
	}

	public interface IObjectClassSchemaEvents
	{
		void OnAddField(string A_1);
		void OnDeleteField(string A_1);
		void OnBehaviorChanged();
	}

	public interface IRelationship { }

	public interface IRelationshipClassEvents
	{
		void OnCreate(IRelationship A_1);
		void OnDelete(IRelationship A_1);
		void OnChange(IRelationship A_1);
	}

	public interface IRepairConnectivityProgressEvents
	{
		void PutMessage(string A_1);
		void MaxFeatures(int A_1);
		void StepValue(int A_1);
		void Step();
		bool IsCancelled();
	}

	public interface ITable { }

	public interface ITopologyClassEvents
	{
		void OnValidate(IGeometry A_1);
	}

	public interface IVersion { }

	public interface IVersionEvents
	{
		void OnConflictsDetected(ref bool A_1, ref bool A_2, ref string A_3);
		void OnReconcile(string A_1, bool A_2);
		void OnRefreshVersion();
		void OnRedefineVersion(string A_1, string A_2);
	}

	public interface IVersionEvents2
	{
		void OnArchiveUpdated(object A_1);
		void OnBeginReconcile(string A_1);
		void OnPost(string A_1);
		void OnDeleteVersion(string A_1);
	}

	public interface IWorkspaceEditEvents
	{
		void OnStartEditing(bool A_1);
		void OnStopEditing(bool A_1);
		void OnStartEditOperation();
		void OnAbortEditOperation();
		void OnStopEditOperation();
		void OnUndoEditOperation();
		void OnRedoEditOperation();
	}

	public interface IWorkspaceEvents
	{
		void OnCreateDataset(IDataset A_1);
		void OnRenameDataset(IDataset A_1, string A_2, string A_3);
		void OnDeleteDataset(IDataset A_1);
	}
}
