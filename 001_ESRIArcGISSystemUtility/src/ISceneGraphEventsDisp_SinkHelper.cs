/*
 * Acts as the COM sink for scene graph events. An event provider advises it on a connection point
 * and stores the returned cookie in m_dwCookie. The source then calls these methods, and each one
 * forwards to its delegate. Calls for events whose delegate is null do nothing.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Analyst3D;
namespace ESRI.ArcGIS.SystemUtility{
/// <summary>
/// No class interface is generated, so COM sees only the implemented event interface, and FHidden
/// hides the type in type-library browsers.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
 public sealed class ISceneGraphEventsDisp_SinkHelper : ISceneGraphEventsDisp {

public int m_dwCookie;
public ISceneGraphEventsDisp_ActiveViewerChangedEventHandler m_ActiveViewerChangedDelegate;

public void ActiveViewerChanged(ISceneViewer A_1)
{
 if (m_ActiveViewerChangedDelegate != null)
  m_ActiveViewerChangedDelegate(A_1); }
 

public ISceneGraphEventsDisp_ViewerAddedEventHandler m_ViewerAddedDelegate;

public void ViewerAdded(ISceneViewer A_1)
{
 if (m_ViewerAddedDelegate != null)
  m_ViewerAddedDelegate(A_1); }
 

public ISceneGraphEventsDisp_ViewerRemovedEventHandler m_ViewerRemovedDelegate;

public void ViewerRemoved(ISceneViewer A_1)
{
 if (m_ViewerRemovedDelegate != null)
  m_ViewerRemovedDelegate(A_1); }
 

public ISceneGraphEventsDisp_InteractionStoppedEventHandler m_InteractionStoppedDelegate;

public void InteractionStopped()
{
 if (m_InteractionStoppedDelegate != null)
  m_InteractionStoppedDelegate(); }
 

public ISceneGraphEventsDisp_RecordingStartedEventHandler m_RecordingStartedDelegate;

public void RecordingStarted(string A_1)
{
 if (m_RecordingStartedDelegate != null)
  m_RecordingStartedDelegate(A_1); }
 

public ISceneGraphEventsDisp_RecordingStoppedEventHandler m_RecordingStoppedDelegate;

public void RecordingStopped()
{
 if (m_RecordingStoppedDelegate != null)
  m_RecordingStoppedDelegate(); }
 

public ISceneGraphEventsDisp_BeforeDrawEventHandler m_BeforeDrawDelegate;

public  bool BeforeDraw(ISceneViewer A_1)
{
 // With no handler set, BeforeDraw returns false; otherwise the handler's bool result goes back to
 // the caller.
 if (m_BeforeDrawDelegate == null) { return false; }
 return m_BeforeDrawDelegate(A_1); }
 

public ISceneGraphEventsDisp_AfterDrawEventHandler m_AfterDrawDelegate;

public void AfterDraw(ISceneViewer A_1)
{
 if (m_AfterDrawDelegate != null)
  m_AfterDrawDelegate(A_1); }
 

/// <summary>
/// The internal constructor means only code in this assembly creates sinks. Every delegate starts
/// null and the cookie starts at 0 until a provider assigns them.
/// </summary>
internal ISceneGraphEventsDisp_SinkHelper() {
			m_dwCookie = 0 ;
			m_ActiveViewerChangedDelegate = null ;
			m_ViewerAddedDelegate = null ;
			m_ViewerRemovedDelegate = null ;
			m_InteractionStoppedDelegate = null ;
			m_RecordingStartedDelegate = null ;
			m_RecordingStoppedDelegate = null ;
			m_BeforeDrawDelegate = null ;
			m_AfterDrawDelegate = null ;
			}
}
}
