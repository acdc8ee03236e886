/*
 * Connects .NET SelectionChanged handlers to the COM connection point of a scene renderer.
 * ISceneRendererEvents_SinkHelper is the COM sink that forwards SelectionChanged to its delegate.
 * ISceneRendererEvents_EventProvider advises one new sink per added handler and unadvises it on
 * removal. The provider looks up the connection point only when the first handler is added,
 * through a weakly held container, and releases it when its last sink is removed or on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Analyst3D;
namespace ESRI.ArcGIS.SystemUtility{
/// <summary>
/// Only the event interface is exposed to COM, and the type is hidden in type libraries.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
 public sealed class ISceneRendererEvents_SinkHelper : ISceneRendererEvents {

public int m_dwCookie;
public ISceneRendererEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;

public void SelectionChanged(ISceneRenderer A_1)
{
 if (m_SelectionChangedDelegate != null)
  m_SelectionChangedDelegate(A_1); }
 

/// <summary>
/// Sinks start with no delegate and cookie 0; the provider sets both after Advise.
/// </summary>
internal ISceneRendererEvents_SinkHelper() {
			m_dwCookie = 0 ;
			m_SelectionChangedDelegate = null ;
			}
}
	internal sealed partial class ISceneRendererEvents_EventProvider : ISceneRendererEvents_Event, IDisposable
	{
		public void add_SelectionChanged(ISceneRendererEvents_SelectionChangedEventHandler A_1)
		{
			lock (this) {
				if (m_ConnectionPoint == null) { Init() ; }
				// Every added handler gets its own sink and cookie, so adding one handler twice
				// makes two advised sinks.
				ISceneRendererEvents_SinkHelper Helper = new ISceneRendererEvents_SinkHelper() ;				int Cookie = 0 ;				m_ConnectionPoint.Advise(Helper,out Cookie) ;				Helper.m_dwCookie = Cookie;				Helper.m_SelectionChangedDelegate = A_1 ;				m_aEventSinkHelpers.Add(Helper) ;
			}
		}
		public void remove_SelectionChanged(ISceneRendererEvents_SelectionChangedEventHandler A_1)
		{
			lock(this) {
				if ( m_aEventSinkHelpers != null ) {
					// Count is taken before removal, so Count <= 1 means the last sink just went
					// and the connection point is released. A handler that was never added is
					// ignored.
					ISceneRendererEvents_SinkHelper Helper;					int Count = m_aEventSinkHelpers.Count ;					for ( int index=0; index < Count ; index ++ ) {				Helper = (ISceneRendererEvents_SinkHelper) m_aEventSinkHelpers[index];					if ( Helper.m_SelectionChangedDelegate !=null && Helper.m_SelectionChangedDelegate.Equals (A_1)) {						m_aEventSinkHelpers.RemoveAt(index);						m_ConnectionPoint.Unadvise(Helper.m_dwCookie);						if (Count <=1) {							Marshal.ReleaseComObject(m_ConnectionPoint) ;							m_ConnectionPoint = null;							m_aEventSinkHelpers = null;						}						break;					}				}			}			}
		}
		// Event provider
		public ISceneRendererEvents_EventProvider(object A_1)
		{
			// The container is held weakly, so the provider does not keep the renderer alive; a
			// source without IConnectionPointContainer throws on this cast.
			m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);
		}
		private void Init()
		{
			IConnectionPoint point = null;
			// This is the interface ID that FindConnectionPoint uses to select the renderer's
			// event connection point.
			Guid guid = new Guid(new byte[] {232, 194, 199, 187, 179, 31, 212, 17, 171, 114, 0, 8, 199, 63, 213, 12});
			(m_wkConnectionPointContainer.Target as IConnectionPointContainer).FindConnectionPoint(ref guid, out point);
			m_ConnectionPoint = point;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		private System.WeakReference m_wkConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null here means nothing is advised, so repeated Dispose calls are harmless.
				if (m_ConnectionPoint != null)
				{
					foreach (ISceneRendererEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			GC.SuppressFinalize(this);
		}
	}
}
