using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.SystemUtility
{
	#region IRealTimeFeedManagerEvents_EventProvider Class
	/// <summary Class="IRealTimeFeedManagerEvents_EventProvider">Implements  Connection Point container.</summary>
	internal sealed partial class IRealTimeFeedManagerEvents_EventProvider : IRealTimeFeedManagerEvents_Event, IDisposable
	{
		#region Private Member Variables
		WeakReference	m_wkConnectionPointContainer;
		ArrayList		m_aEventSinkHelpers;
		IConnectionPoint m_ConnectionPoint = null;
		#endregion

		#region Construction
		/// <summary>
		///  Constructor
		/// </summary>
		public IRealTimeFeedManagerEvents_EventProvider(Object pUnk)
		{ 
			// Only a weak reference to the event source is kept, so this provider does not keep
			// the COM object alive. Init reads Target and therefore has to run while that object
			// still exists.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pUnk, false);
		}
		#endregion 

		#region Private Methods
		/// <summary>
		/// Integrates with connection point of COM object. Initializes the ConnectionPoint, EventSinkHelpers
		/// </summary>

		private void Init()
		{  
			// Locate a connection point corresponding interface ID 
			IConnectionPoint pConnectionPoint = null;
			// These 16 bytes form the IID of the outgoing event interface that FindConnectionPoint
			// looks up. The Guid constructor requires exactly 16 bytes.
			System.Guid guid = new System.Guid(new byte[] { 39, 248, 73, 5, 244, 179, 200, 79, 131, 206, 251, 246, 229, 70, 79, 73 });
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			// Set up Internal list that stores Connection Data
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion

		#region Public
		#region Event Registration
		/// <summary>
		/// Registers a delegate that handles RealTimeFeedChanged events.
		/// </summary>
		public void add_RealTimeFeedChanged(IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler Handler)
		{ 
			// Every add and remove locks the provider, so the sink list, the connection point and
			// the stored cookies change together.
			lock (this)
			{
				// The connection point is looked up lazily on the first subscription, and again
				// after the last removal has set it back to null.
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				// Each handler gets its own sink and its own Advise call, so adding the same
				// delegate twice makes two sinks with two cookies, and it takes two removes to
				// drop both.
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				// The cookie is the only key Unadvise accepts, so it is kept on the sink for the
				// matching remove.
				pSinkHelper.m_dwCookie = iCookie;
				// Only this delegate is set, and the sink's other delegates stay null. Events of
				// other kinds that reach this sink therefore do nothing.
				pSinkHelper.m_RealTimeFeedChangedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a RealTimeFeedChanged delegate.
		/// </summary>
		public void remove_RealTimeFeedChanged(IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler Handler)
		{ 
			lock (this)
			{
				// A null list means nothing is subscribed, either because no add has run yet or
				// because the last sink was removed.
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					// The list is shared by all event kinds, so the null check skips sinks made
					// for other events. Delegate equality compares target and method, so a newly
					// built but equal delegate still matches. A null Handler never matches.
					if (pSinkHelper.m_RealTimeFeedChangedDelegate != null && pSinkHelper.m_RealTimeFeedChangedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						// Unadvise stops the source from calling this sink, and it needs the
						// cookie that Advise returned for the sink.
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					// iLen holds the count from before RemoveAt, so a value of 1 means the sink
					// just removed was the last one of any event kind. The connection point is
					// then released and both fields are reset, so the next add calls Init again.
					if(iLen <= 1)
					{
						// Releasing the wrapper drops the COM reference held through the
						// connection point once no sink depends on it.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						// Only the first match is removed. Leaving at once also keeps the loop
						// from indexing past the list, which is now one shorter than iLen.
						break;
					} 
				} // end for
			}
		}
        
		/// <summary>
		/// Registers a delegate that handles PositionUpdated events.
		/// </summary>
		public void add_PositionUpdated(IRealTimeFeedManagerEvents_PositionUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				pSinkHelper.m_PositionUpdatedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a PositionUpdated delegate.
		/// </summary>
		public void remove_PositionUpdated(IRealTimeFeedManagerEvents_PositionUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (pSinkHelper.m_PositionUpdatedDelegate != null && pSinkHelper.m_PositionUpdatedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					// Same rule as in remove_RealTimeFeedChanged: iLen is the count before removal
					// across every event kind, not just PositionUpdated.
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        
		/// <summary>
		/// Registers a delegate that handles MagneticVarianceUpdated events.
		/// </summary>
		public void add_MagneticVarianceUpdated(IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				pSinkHelper.m_MagneticVarianceUpdatedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a MagneticVarianceUpdated delegate.
		/// </summary>
		public void remove_MagneticVarianceUpdated(IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (pSinkHelper.m_MagneticVarianceUpdatedDelegate != null && pSinkHelper.m_MagneticVarianceUpdatedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					// Same rule: 1 here means the list is now empty, so the connection point is
					// dropped.
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        
		/// <summary>
		/// Registers a delegate that handles GroundCourseUpdated events.
		/// </summary>
		public void add_GroundCourseUpdated(IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				pSinkHelper.m_GroundCourseUpdatedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a GroundCourseUpdated delegate.
		/// </summary>
		public void remove_GroundCourseUpdated(IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (pSinkHelper.m_GroundCourseUpdatedDelegate != null && pSinkHelper.m_GroundCourseUpdatedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					// Same rule: 1 here means the list is now empty, so the connection point is
					// dropped.
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        
		/// <summary>
		/// Registers a delegate that handles DopInfoUpdated events.
		/// </summary>
		public void add_DopInfoUpdated(IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				pSinkHelper.m_DopInfoUpdatedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a DopInfoUpdated delegate.
		/// </summary>
		public void remove_DopInfoUpdated(IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (pSinkHelper.m_DopInfoUpdatedDelegate != null && pSinkHelper.m_DopInfoUpdatedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        
		/// <summary>
		/// Registers a delegate that handles SatelliteInfoUpdated events.
		/// </summary>
		public void add_SatelliteInfoUpdated(IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				pSinkHelper.m_SatelliteInfoUpdatedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a SatelliteInfoUpdated delegate.
		/// </summary>
		public void remove_SatelliteInfoUpdated(IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (pSinkHelper.m_SatelliteInfoUpdatedDelegate != null && pSinkHelper.m_SatelliteInfoUpdatedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        
		/// <summary>
		/// Registers a delegate that handles DateTimeUpdated events.
		/// </summary>
		public void add_DateTimeUpdated(IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				pSinkHelper.m_DateTimeUpdatedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a DateTimeUpdated delegate.
		/// </summary>
		public void remove_DateTimeUpdated(IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (pSinkHelper.m_DateTimeUpdatedDelegate != null && pSinkHelper.m_DateTimeUpdatedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        
		/// <summary>
		/// Registers a delegate that handles DgpsInfoUpdated events.
		/// </summary>
		public void add_DgpsInfoUpdated(IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				pSinkHelper.m_DgpsInfoUpdatedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a DgpsInfoUpdated delegate.
		/// </summary>
		public void remove_DgpsInfoUpdated(IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (pSinkHelper.m_DgpsInfoUpdatedDelegate != null && pSinkHelper.m_DgpsInfoUpdatedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        
		/// <summary>
		/// Registers a delegate that handles ConnectionStatusUpdated events.
		/// </summary>
		public void add_ConnectionStatusUpdated(IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = new IRealTimeFeedManagerEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				pSinkHelper.m_ConnectionStatusUpdatedDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a ConnectionStatusUpdated delegate.
		/// </summary>
		public void remove_ConnectionStatusUpdated(IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IRealTimeFeedManagerEvents_SinkHelper pSinkHelper = (IRealTimeFeedManagerEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (pSinkHelper.m_ConnectionStatusUpdatedDelegate != null && pSinkHelper.m_ConnectionStatusUpdatedDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        #endregion
		#endregion
		#region IDispose
		/// <summary>
		/// Unadvises every sink still advised, releases the connection point and suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IRealTimeFeedManagerEvents_SinkHelper helper in m_aEventSinkHelpers)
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
		#endregion
	}
	#endregion
	
	#region INetworkLoaderProgress_SinkHelper Class
	/// <summary>
	/// This helper class encapsulates the IConnectionPoint Advise/Unadvise mechanism.
	/// </summary>
	/// <remarks>
	/// There is one helper class created per active event connection. 
	/// It also serves as a sink for events.
	/// </remarks>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class INetworkLoaderProgress_SinkHelper : ESRI.ArcGIS.NetworkAnalysis.INetworkLoaderProgress
	{  
		#region Member Variables
		/// <summary>
		/// The provider sets exactly one of these delegates per sink. A null delegate turns the
		/// matching callback into a no-op.
		/// </summary>
		public INetworkLoaderProgress_PutMessageEventHandler m_PutMessageDelegate;
		public INetworkLoaderProgress_StepEventHandler m_StepDelegate;
		/// <summary>
		/// Cookie returned by Advise for this sink. The provider passes it to Unadvise.
		/// </summary>
		public int m_dwCookie;
		#endregion
		/// <summary>
		/// The loader's maximum is accepted and discarded, because this sink keeps no progress
		/// totals.
		/// </summary>
		public int MaxFeatures
		{
			set	{}
		}
		/// <summary>
		/// The step size is accepted and discarded too. Each Step call simply forwards to the
		/// handler.
		/// </summary>
		public int StepValue
		{
			set	{}
		}
		/// <summary>
		/// Always reports not cancelled, so this sink never asks the loader to stop.
		/// </summary>
		public bool IsCancelled
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Both arguments are passed to the handler unchanged.
		/// </summary>
		public void PutMessage(ESRI.ArcGIS.NetworkAnalysis.esriNetworkLoaderProgress Message, string Message1)
		{
			if(m_PutMessageDelegate != null)
			{
				m_PutMessageDelegate(Message,Message1);
				return;
			}
		}
		public void Step()
		{
			if(m_StepDelegate != null)
			{
				m_StepDelegate();
				return;
			}
		}
		#region Public
		/// <summary>
		///  Constructor
		/// </summary>
		internal INetworkLoaderProgress_SinkHelper()
		{
			// The cookie stays zero until the provider stores the one Advise returns.
			m_dwCookie = 0;
			m_PutMessageDelegate = null;
			m_StepDelegate = null;
		}
		#endregion
	}
	#endregion

	#region INetworkLoaderProgress_EventProvider Class
	/// <summary>Implements  Connection Point container.</summary>
	internal sealed partial class INetworkLoaderProgress_EventProvider : INetworkLoaderProgress_Event, IDisposable
	{
		#region Private Member Variables
		WeakReference	m_wkConnectionPointContainer;
		ArrayList		m_aEventSinkHelpers;
		IConnectionPoint m_ConnectionPoint = null;
		#endregion

		#region Construction
		/// <summary>
		///  Constructor
		/// </summary>
		public INetworkLoaderProgress_EventProvider(Object pUnk)
		{ 
			// Same as the feed provider: a weak reference, so Init needs the source object to
			// still be alive.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pUnk, false);
		}
		#endregion 

		#region Private Methods
		/// <summary>
		/// Integrates with connection point of COM object. Initializes the ConnectionPoint, EventSinkHelpers
		/// </summary>

		private void Init()
		{  
			// Locate a connection point corresponding interface ID 
			IConnectionPoint pConnectionPoint = null;
			// The IID of the progress event interface as 16 raw bytes, used to find its connection
			// point.
			System.Guid guid = new System.Guid(new byte[] { 80, 139, 53, 172, 68, 171, 210, 17, 178, 188, 0, 0, 248, 120, 34, 158 });
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			// Set up Internal list that stores Connection Data
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion

		#region Public
		#region Event Registration
		/// <summary>
		/// Registers a delegate that handles PutMessage events.
		/// </summary>
		public void add_PutMessage(INetworkLoaderProgress_PutMessageEventHandler Handler)
		{ 
			// The lock covers the lazy Init as well as the Advise, so two first subscriptions
			// cannot both create the list.
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				INetworkLoaderProgress_SinkHelper pSinkHelper = new INetworkLoaderProgress_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				// Only the PutMessage delegate is set, so Step calls reaching this sink are
				// ignored.
				pSinkHelper.m_PutMessageDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a PutMessage delegate.
		/// </summary>
		public void remove_PutMessage(INetworkLoaderProgress_PutMessageEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					INetworkLoaderProgress_SinkHelper pSinkHelper = (INetworkLoaderProgress_SinkHelper)m_aEventSinkHelpers[i];
					// PutMessage and Step sinks share one list. The null check keeps a Step sink
					// from matching here.
					if (pSinkHelper.m_PutMessageDelegate != null && pSinkHelper.m_PutMessageDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					// iLen counts sinks of both kinds from before removal. The connection point is
					// released only when none are left.
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}  
  
		/// <summary>
		/// Registers a delegate that handles Step events.
		/// </summary>
		public void add_Step(INetworkLoaderProgress_StepEventHandler Handler)
		{ 
			lock (this)
			{
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				INetworkLoaderProgress_SinkHelper pSinkHelper = new INetworkLoaderProgress_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				// Only the Step delegate is set, so PutMessage calls reaching this sink are
				// ignored.
				pSinkHelper.m_StepDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a Step delegate.
		/// </summary>
		public void remove_Step(INetworkLoaderProgress_StepEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					INetworkLoaderProgress_SinkHelper pSinkHelper = (INetworkLoaderProgress_SinkHelper)m_aEventSinkHelpers[i];
					// Step and PutMessage sinks share one list. The null check keeps a PutMessage
					// sink from matching here.
					if (pSinkHelper.m_StepDelegate != null && pSinkHelper.m_StepDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					// Released only when this was the last sink of either kind.
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}  
		#endregion
		#endregion
		#region IDispose
		/// <summary>
		/// Unadvises every sink still advised, releases the connection point and suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (INetworkLoaderProgress_SinkHelper helper in m_aEventSinkHelpers)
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
		#endregion
	}
	#endregion

	#region IComPropertySheetEvents_SinkHelper Class
	/// <summary>
	/// This helper class encapsulates the IConnectionPoint Advise/Unadvise mechanism.
	/// </summary>
	/// <remarks>
	/// There is one helper class created per active event connection. 
	/// It also serves as a sink for events.
	/// </remarks>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed class IComPropertySheetEvents_SinkHelper : ESRI.ArcGIS.SystemUI.IComPropertySheetEvents
	{  
		#region Member Variables
		/// <summary>
		/// Set by the provider after Advise. While it is null, OnApply does nothing.
		/// </summary>
		public IComPropertySheetEvents_OnApplyEventHandler m_OnApplyDelegate;
		public int m_dwCookie;
		#endregion
		/// <summary>
		/// Forwards the apply action only when a handler is set. A sink without one accepts the
		/// call and returns.
		/// </summary>
		public void OnApply()
		{
			if(m_OnApplyDelegate != null)
			{
				m_OnApplyDelegate();
				return;
			}
		}
		#region Public
		/// <summary>
		///  Constructor
		/// </summary>
		internal IComPropertySheetEvents_SinkHelper()
		{
			// Zero until the provider stores the cookie that Advise returns.
			m_dwCookie = 0;
			m_OnApplyDelegate = null;
		}
		#endregion
	}
	#endregion

	#region IComPropertySheetEvents_EventProvider Class
	/// <summary>Implements  Connection Point container.</summary>
	internal sealed partial class IComPropertySheetEvents_EventProvider : IComPropertySheetEvents_Event, IDisposable
	{
		#region Private Member Variables
		WeakReference	m_wkConnectionPointContainer;
		ArrayList		m_aEventSinkHelpers;
		IConnectionPoint m_ConnectionPoint = null;
		#endregion

		#region Construction
		/// <summary>
		///  Constructor
		/// </summary>
		public IComPropertySheetEvents_EventProvider(Object pUnk)
		{ 
			// A weak reference to the property sheet's event source, which Init needs to be alive.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)pUnk, false);
		}
		#endregion 

		#region Private Methods
		/// <summary>
		/// Integrates with connection point of COM object. Initializes the ConnectionPoint, EventSinkHelpers
		/// </summary>

		private void Init()
		{  
			// Locate a connection point corresponding interface ID 
			IConnectionPoint pConnectionPoint = null;
			// The IID of the property sheet event interface as 16 raw bytes, used to find its
			// connection point.
			System.Guid guid = new System.Guid(new byte[] { 248, 87, 123, 107, 101, 87, 208, 17, 146, 217, 0, 128, 95, 124, 40, 176 });
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			// Set up Internal list that stores Connection Data
			m_aEventSinkHelpers = new ArrayList();
		}
		#endregion

		#region Public
		#region Event Registration
		/// <summary>
		/// Registers a delegate that handles OnApply events.
		/// </summary>
		public void add_OnApply(IComPropertySheetEvents_OnApplyEventHandler Handler)
		{ 
			lock (this)
			{
				// The connection point is found on the first subscription and found again after
				// the last removal.
				if(m_ConnectionPoint==null) Init();
			    // Create an event sink helper class for the new connection.
				IComPropertySheetEvents_SinkHelper pSinkHelper = new IComPropertySheetEvents_SinkHelper();
				int iCookie = 0;
				// Advise connection point between
				m_ConnectionPoint.Advise(pSinkHelper, out iCookie);
				pSinkHelper.m_dwCookie = iCookie;
				// This is the only event of this interface, so every sink in the list carries an
				// OnApply delegate.
				pSinkHelper.m_OnApplyDelegate = Handler;
				//  Add it to the list
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
		}
		 
		/// <summary>
		/// Removes and invalidates a OnApply delegate.
		/// </summary>
		public void remove_OnApply(IComPropertySheetEvents_OnApplyEventHandler Handler)
		{ 
			lock (this)
			{
				if (m_aEventSinkHelpers == null) return;
				int iLen = m_aEventSinkHelpers.Count;
				for (int i = 0 ; i < iLen ; i++)
				{
					// Find the connection data for this server
					IComPropertySheetEvents_SinkHelper pSinkHelper = (IComPropertySheetEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Delegate equality, so removing with a newly built delegate for the same
					// method and target works. Only the first equal sink goes.
					if (pSinkHelper.m_OnApplyDelegate != null && pSinkHelper.m_OnApplyDelegate.Equals(Handler))
					{
						//  Remove it from the list
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
					// iLen is the count before removal, so 1 means no sink remains and the
					// connection point can be released.
					if(iLen <= 1)
					{
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
						break;
					} 
				} // end for
			}
		}
        #endregion
		#endregion
		#region IDispose
		/// <summary>
		/// Unadvises every sink still advised, releases the connection point and suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IComPropertySheetEvents_SinkHelper helper in m_aEventSinkHelpers)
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
		#endregion
	}
	#endregion

}
