// Stand-in for the GIS host's DataSourcesRaster type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.DataSourcesRaster
{
	public interface IERasterStatus
	{
		void UpdateTaskName(string param1);
		bool QueryCancel();
		void UpdateTaskStatus(string param1, double param2);
		void ResetCancel();
	}

	public interface IRasterDataManagementEvents
	{
		void OnEvent(string param1, object param2);
	}

	public interface IRasterStatus
	{
		void FireStart(int A_1, int A_2);
		void FireStep(int A_1);
		void FireStop();
	}

	public interface IRasterStatus2
	{
		void FireTitle(string A_1);
		void FireMessage(string A_1);
		void FireContinue(ref bool A_1);
	}

	public interface IRasterStatusEvent
	{
		void Start(int A_1, int A_2);
		void Step(int A_1);
		void Stop();
	}

	public interface IRasterStatusEvent2
	{
		void Title(string param1);
		void Message(string param1);
		void Continue(ref bool param1);
	}
}
