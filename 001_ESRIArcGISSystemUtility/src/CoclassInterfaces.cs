/*
 * Declares empty coclass interfaces for the host's COM classes, then the member interfaces of six
 * helper classes: command registration and enumeration, command-line switch lookup, creation from
 * a ProgID, an error message box, server registration and registry key editing. Nothing here does
 * work itself; each call is answered by whatever object implements the interface.
 */
namespace ESRI.ArcGIS.SystemUtility
{
	// Coclass interfaces of the host's COM classes declared in this part (XClass implements X).
	public interface ARControlEventsListener { }
	/// <summary>
	/// Being empty, these interfaces give a caller nothing to call; to reach members, the same
	/// object must be cast to an interface that declares some.
	/// </summary>
	public interface ActiveViewEventsListener { }
	public interface AddCommands { }
	public interface AnnotationErrorEventsListener { }
	public interface BasicOverposterEventsListener { }
	public interface ComPropertySheetEventsListener { }
	public interface CommandEnum { }
	public interface CommandLineHelper { }
	public interface ComponentCategoryEnum { }
	public interface CreationHelper { }
	public interface CustomizeDialogEventsListener { }
	public interface DisplayEventsListener { }
	public interface ERasterStatusListener { }
	public interface ErrorDialog { }
	public interface ErrorMessage { }
	public interface FeatureLayerSelectionEventsListener { }
	public interface FeatureProgressListener { }
	public interface GeoReferenceEventsListener { }
	public interface GlobeControlEventsListener { }
	public interface GlobeDisplayEventsListener { }
	public interface GraphicsContainerEventsListener { }
	public interface LayerEventsListener { }
	public interface MapControlEvents2Listener { }
	public interface MapEvents2Listener { }
	public interface MapEvents3Listener { }
	public interface MapEventsListener { }
	public interface MapFrameEventsListener { }
	public interface MapSurroundEventsListener { }
	public interface NAContextEvents2Listener { }
	public interface NAContextEventsListener { }
	public interface NALayerEventsListener { }
	public interface NetworkLoaderProgressListener { }
	public interface ObjectClassEventsListener { }
	public interface ObjectClassSchemaEventsListener { }
	public interface OperationProgressListener { }
	public interface PageEventsListener { }
	public interface PageLayoutControlEventsListener { }
	public interface RasterDataManagementEventsListener { }
	public interface RasterStatus2Listener { }
	public interface RasterStatusEvent2Listener { }
	public interface RasterStatusEventListener { }
	public interface RasterStatusListener { }
	public interface RealTimeFeedEventsListener { }
	public interface RealTimeFeedManagerEventsListener { }
	public interface RegisterServer { }
	public interface RegistryHelper { }
	public interface RelationshipClassEventsListener { }
	public interface RepairConnectivityProgressEventsListener { }
	public interface ReplicaProgressListener { }
	public interface SceneControlEventsListener { }
	public interface SceneGraphEventsDispListener { }
	public interface SceneGraphEventsListener { }
	public interface SceneRendererEventsListener { }
	public interface SelectionEventsListener { }
	public interface TOCBuddyEventsListener { }
	public interface TOCControlEventsListener { }
	public interface ToolbarControlEventsListener { }
	public interface TopologyClassEventsListener { }
	public interface TransformEventsListener { }
	public interface VersionEvents2Listener { }
	public interface VersionEventsListener { }
	public interface WMSClientEventsListener { }
	public interface WorkspaceEditEventsListener { }
	public interface WorkspaceEventsListener { }

	// Interfaces of the host's helper classes, with the members their classes declare.
	public interface IAddCommands
	{
		void AddMultiCommands(string bsComponentCategory);
		void AddCommand(string bsComponentCategory, string bsCommandCoClass);
		/// <summary>
		/// Neither Reset nor Next takes an argument, so any position held between calls lives in
		/// the implementing object; Next returns one string per call.
		/// </summary>
		void Reset();
		string Next();
	}

	public interface ICommandLineHelper
	{
		/// <summary>
		/// The get_ prefix is how a COM property that takes an argument appears in C#, which cannot
		/// declare a named property with a parameter; both lookups take the switch flag as a
		/// string.
		/// </summary>
		string get_ArgumentBySwitch(string switchFlag);
		bool get_SwitchPresent(string switchFlag);
	}

	public interface ICreationHelper
	{
		/// <summary>
		/// The result comes back typed as object, so a caller casts it to the interface it needs,
		/// and an explicit cast to a type the object lacks throws InvalidCastException.
		/// </summary>
		object CreateProgID(string bsProgID);
	}

	public interface IErrorMessageBox
	{
		void Show(bool Show);
	}

	public interface IRegisterServer
	{
		void Register(string filename);
		void UnRegister(string filename);
	}

	public interface IRegistryHelper
	{
		/// <summary>
		/// CreateReplaceKey and DeleteKey take a parent key and a key, while KeyExists takes only a
		/// key; all three take an int key type whose values are not defined here.
		/// </summary>
		void CreateReplaceKey(int keyType, string Parent, string key);
		bool KeyExists(int keyType, string key);
		void DeleteKey(int keyType, string Parent, string key);
	}
}
