using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.SystemUI;


namespace ESRI.ArcGIS.SystemUtility // Do not change this line. 
{
	internal sealed partial class IVersionEvents2_EventProvider : IVersionEvents2_Event, IDisposable
	{
        /// <summary>
        /// Looks up the connection point and starts an empty sink list. Both are set together here
        /// and cleared together on the last removal, so a null m_ConnectionPoint also means there
        /// is no list.
        /// </summary>
        private void Init()
		{
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid typeGUID;
			// Interface ID of the event interface whose connection point is requested. It must be
			// an interface IVersionEvents2_SinkHelper implements, because Advise hands that helper
			// to the source.
			typeGUID = new System.Guid(new System.Byte[]{25,151,70,151,154,130,215,64,130,213,168,64,142,92,39,110});
			// Obtain a reference to a connectionpoint given the interface guid 
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref typeGUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Held weakly so the provider does not keep the event source alive.
		/// </summary>
		WeakReference m_wkConnectionPointContainer; // Keep a weak reference to the object implementing the interface to be able to register for events
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Each handler gets its own sink helper and its own Advise cookie, so adding the same
		/// delegate twice makes two separate subscriptions.
		/// </summary>
		public void add_OnArchiveUpdated(IVersionEvents2_OnArchiveUpdatedEventHandler value)
		{

			// Unless already connected, create a new connectionpoint
			System.Threading.Monitor.Enter(this);
			try {
				// Runs on the first subscription, and again on the first one after the last
				// handler was removed.
				if(m_ConnectionPoint == null) Init();
				IVersionEvents2_SinkHelper sinkHelper = new IVersionEvents2_SinkHelper();
				int cookie = 0;
				// The cookie is kept on the helper because Unadvise needs exactly this value to
				// disconnect it.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// The delegate is set after Advise, so a notification arriving in between finds it
				// null and is dropped.
				sinkHelper.m_OnArchiveUpdatedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);

			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes at most one subscription: the first helper whose delegate equals value. If
		/// nothing matches, or no handler was ever added, nothing changes.
		/// </summary>
		public void remove_OnArchiveUpdated(IVersionEvents2_OnArchiveUpdatedEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null)	{
					//loop through the sinkhelpers
					int count = m_aEventSinkHelpers.Count;
					// count is read before RemoveAt. The break right after a removal keeps the
					// loop from indexing past the shortened list.
					for(int i=0;i<count;i++){
						IVersionEvents2_SinkHelper sinkHelper = (IVersionEvents2_SinkHelper) m_aEventSinkHelpers[i];
						// Only helpers created for this event have this field set, so handlers of
						// other events are never matched here.
						if(sinkHelper.m_OnArchiveUpdatedDelegate != null && sinkHelper.m_OnArchiveUpdatedDelegate.Equals(value))	{
							//match found, remove from sinkhelper collection
							m_aEventSinkHelpers.RemoveAt(i);
							//unadvise 
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							//if SinkHelperscoll is empty, then release connectionpoint and remove from CPContainer
							if(count == 1){
								// A count of 1 means the list is now empty. The connection point
								// is released only after Unadvise, and both fields are cleared so
								// the next add goes through Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnBeginReconcile(IVersionEvents2_OnBeginReconcileEventHandler value)
		{

			// Unless already connected, create a new connectionpoint
			System.Threading.Monitor.Enter(this);
			try {
				if(m_ConnectionPoint == null) Init();
				IVersionEvents2_SinkHelper sinkHelper = new IVersionEvents2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnBeginReconcileDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);

			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnBeginReconcile(IVersionEvents2_OnBeginReconcileEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null)	{
					//loop through the sinkhelpers
					int count = m_aEventSinkHelpers.Count;
					for(int i=0;i<count;i++){
						IVersionEvents2_SinkHelper sinkHelper = (IVersionEvents2_SinkHelper) m_aEventSinkHelpers[i];
						if(sinkHelper.m_OnBeginReconcileDelegate != null && sinkHelper.m_OnBeginReconcileDelegate.Equals(value))	{
							//match found, remove from sinkhelper collection
							m_aEventSinkHelpers.RemoveAt(i);
							//unadvise 
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							//if SinkHelperscoll is empty, then release connectionpoint and remove from CPContainer
							if(count == 1){
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnPost(IVersionEvents2_OnPostEventHandler value)
		{

			// Unless already connected, create a new connectionpoint
			System.Threading.Monitor.Enter(this);
			try {
				if(m_ConnectionPoint == null) Init();
				IVersionEvents2_SinkHelper sinkHelper = new IVersionEvents2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnPostDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);

			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnPost(IVersionEvents2_OnPostEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null)	{
					//loop through the sinkhelpers
					int count = m_aEventSinkHelpers.Count;
					for(int i=0;i<count;i++){
						IVersionEvents2_SinkHelper sinkHelper = (IVersionEvents2_SinkHelper) m_aEventSinkHelpers[i];
						if(sinkHelper.m_OnPostDelegate != null && sinkHelper.m_OnPostDelegate.Equals(value))	{
							//match found, remove from sinkhelper collection
							m_aEventSinkHelpers.RemoveAt(i);
							//unadvise 
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							//if SinkHelperscoll is empty, then release connectionpoint and remove from CPContainer
							if(count == 1){
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnDeleteVersion(IVersionEvents2_OnDeleteVersionEventHandler value)
		{

			// Unless already connected, create a new connectionpoint
			System.Threading.Monitor.Enter(this);
			try {
				if(m_ConnectionPoint == null) Init();
				IVersionEvents2_SinkHelper sinkHelper = new IVersionEvents2_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_OnDeleteVersionDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);

			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnDeleteVersion(IVersionEvents2_OnDeleteVersionEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null)	{
					//loop through the sinkhelpers
					int count = m_aEventSinkHelpers.Count;
					for(int i=0;i<count;i++){
						IVersionEvents2_SinkHelper sinkHelper = (IVersionEvents2_SinkHelper) m_aEventSinkHelpers[i];
						if(sinkHelper.m_OnDeleteVersionDelegate != null && sinkHelper.m_OnDeleteVersionDelegate.Equals(value))	{
							//match found, remove from sinkhelper collection
							m_aEventSinkHelpers.RemoveAt(i);
							//unadvise 
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							//if SinkHelperscoll is empty, then release connectionpoint and remove from CPContainer
							if(count == 1){
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The cast throws here, not at the first subscription, if the object is not a connection
		/// point container.
		/// </summary>
		public IVersionEvents2_EventProvider(Object punkContainer)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) punkContainer, false);
		}
		
		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IVersionEvents2_SinkHelper helper in m_aEventSinkHelpers)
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
