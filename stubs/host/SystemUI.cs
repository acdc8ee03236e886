// Stand-in for the GIS host's SystemUI type library: only the types and members this
// project's interop code names.
namespace ESRI.ArcGIS.SystemUI
{
	public interface IComPropertySheetEvents
	{
		void OnApply();
	}

	public interface ICommand { }
}
