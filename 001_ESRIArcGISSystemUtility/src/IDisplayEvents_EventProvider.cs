/*
 * Bridges COM connection-point events from a display object to .NET delegates. Each add_ call
 * creates its own sink helper holding one delegate, advises it on the connection point that Init
 * finds lazily through the weakly held container, and stores the returned cookie in the helper.
 * Each remove_ call finds the first helper whose delegate of that kind equals the handler,
 * unadvises its cookie, and releases the connection point once that helper was the only one left.
 * Sink methods forward a COM callback only to a delegate that is set. Every add, remove and
 * Dispose call locks on the provider instance, and Dispose unadvises all remaining helpers at
 * once.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.SystemUtility // Do not change this line. 
{
	/// <summary>
	/// Sink object handed to the COM source; with no class interface generated, COM reaches it only
	/// through IDisplayEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IDisplayEvents_SinkHelper : IDisplayEvents
    {
		/// <summary>
		/// The provider sets just one of these four per helper, so a helper silently drops
		/// callbacks for the other three events.
		/// </summary>
		public IDisplayEvents_DisplayStartedEventHandler m_DisplayStartedDelegate;
		public IDisplayEvents_DisplayFinishedEventHandler m_DisplayFinishedDelegate;
		public IDisplayEvents_DisplayInvalidatedEventHandler m_DisplayInvalidatedDelegate;
		public IDisplayEvents_DisplayScrolledEventHandler m_DisplayScrolledDelegate;
		/// <summary>
		/// Cookie returned by Advise for this helper, needed to Unadvise exactly this sink; 0 until
		/// Advise returns.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Every event on the connection point reaches every advised helper, so this null check is
		/// what routes DisplayStarted only to helpers created by add_DisplayStarted.
		/// </summary>
		public void DisplayStarted(IDisplay p1)
		{
			if (m_DisplayStartedDelegate != null)
			{
				m_DisplayStartedDelegate(p1);
				return;
			}
		}
		public void DisplayFinished(IDisplay p1)
		{
			if (m_DisplayFinishedDelegate != null)
			{
				m_DisplayFinishedDelegate(p1);
				return;
			}
		}
		/// <summary>
		/// All four arguments are passed through in order without inspection.
		/// </summary>
		public void DisplayInvalidated(IDisplay p1, IEnvelope p2, bool p3, short p4)
		{
			if (m_DisplayInvalidatedDelegate != null)
			{
				m_DisplayInvalidatedDelegate(p1, p2, p3, p4);
				return;
			}
		}
		public void DisplayScrolled(IDisplay p1, int p2, int p3)
		{
			if (m_DisplayScrolledDelegate != null)
			{
				m_DisplayScrolledDelegate(p1, p2, p3);
				return;
			}
		}
		/// <summary>
		/// Internal so only this assembly creates helpers; the delegate and cookie are filled in by
		/// the add_ method after Advise succeeds.
		/// </summary>
		internal IDisplayEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_DisplayStartedDelegate = null;
			m_DisplayFinishedDelegate = null;
			m_DisplayInvalidatedDelegate = null;
			m_DisplayScrolledDelegate = null;
		}
	}
	internal sealed partial class IDisplayEvents_EventProvider : IDisplayEvents_Event, IDisposable
	{
        /// <summary>
        /// Called from the add_ methods whenever no connection point is held, including after the
        /// last remove or Dispose cleared it; it also replaces the helper list with an empty one.
        /// </summary>
        private void Init()
		{
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			Guid typeGUID;
			// Interface ID of the outgoing event interface, built from its 16 bytes in Guid
			// byte-array order.
			typeGUID = new System.Guid(new System.Byte[]{3,176,189,230,53,77,208,17,152,190,0,128,95,124,237,33});
			// Obtain a reference to a connectionpoint given the interface guid 
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref typeGUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		private WeakReference m_wkConnectionPointContainer; // Keep a weak reference to the object implementing the interface to be able to register for events
		/// <summary>
		/// One helper per successful add_ call, in subscription order; null before Init and again
		/// after the connection point is released.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; the add_ methods test it to decide whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// A handler added twice gets two helpers and two cookies, so it runs twice per event, and
		/// one remove_ detaches only one of them.
		/// </summary>
		public void add_DisplayStarted(IDisplayEvents_DisplayStartedEventHandler value)
		{

			// Unless already connected, create a new connectionpoint
			System.Threading.Monitor.Enter(this);
			try {
				// The first subscription, or the first after everything was removed, locates the
				// connection point here.
				if(m_ConnectionPoint == null) Init();
				IDisplayEvents_SinkHelper sinkHelper = new IDisplayEvents_SinkHelper();
				int cookie = 0;
				// If Advise throws, the helper is never added to the list and the finally block
				// still releases the lock.
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DisplayStartedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);

			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// A handler that was never added, or a null value, matches no helper and leaves the list
		/// and connection point unchanged.
		/// </summary>
		public void remove_DisplayStarted(IDisplayEvents_DisplayStartedEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null)	{
					//loop through the sinkhelpers
					int count = m_aEventSinkHelpers.Count;
					for(int i=0;i<count;i++){
						IDisplayEvents_SinkHelper sinkHelper = (IDisplayEvents_SinkHelper) m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method, so a new delegate built over
						// the same method and object still matches the stored one.
						if(sinkHelper.m_DisplayStartedDelegate != null && sinkHelper.m_DisplayStartedDelegate.Equals(value))	{
							//match found, remove from sinkhelper collection
							m_aEventSinkHelpers.RemoveAt(i);
							//unadvise 
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							//if SinkHelperscoll is empty, then release connectionpoint and remove from CPContainer
							if(count == 1){
								// count was read before RemoveAt, so count == 1 means the list is
								// now empty, for example 1 helper before and 0 after; the
								// connection point is released and both fields are nulled so the
								// next add_ calls Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
							}
							// Stop at the first match so each call removes at most one
							// subscription.
							break;
						}
					}
				}
			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Same sequence as add_DisplayStarted, but stores the handler in the DisplayFinished slot
		/// of a new helper.
		/// </summary>
		public void add_DisplayFinished(IDisplayEvents_DisplayFinishedEventHandler value)
		{

			// Unless already connected, create a new connectionpoint
			System.Threading.Monitor.Enter(this);
			try {
				if(m_ConnectionPoint == null) Init();
				IDisplayEvents_SinkHelper sinkHelper = new IDisplayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DisplayFinishedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);

			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches only helpers whose DisplayFinished slot is set, so helpers for other events are
		/// skipped.
		/// </summary>
		public void remove_DisplayFinished(IDisplayEvents_DisplayFinishedEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null)	{
					//loop through the sinkhelpers
					int count = m_aEventSinkHelpers.Count;
					for(int i=0;i<count;i++){
						IDisplayEvents_SinkHelper sinkHelper = (IDisplayEvents_SinkHelper) m_aEventSinkHelpers[i];
						if(sinkHelper.m_DisplayFinishedDelegate != null && sinkHelper.m_DisplayFinishedDelegate.Equals(value))	{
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
		/// Same sequence as add_DisplayStarted, storing the handler in the DisplayInvalidated slot.
		/// </summary>
		public void add_DisplayInvalidated(IDisplayEvents_DisplayInvalidatedEventHandler value)
		{

			// Unless already connected, create a new connectionpoint
			System.Threading.Monitor.Enter(this);
			try {
				if(m_ConnectionPoint == null) Init();
				IDisplayEvents_SinkHelper sinkHelper = new IDisplayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DisplayInvalidatedDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);

			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_DisplayInvalidated(IDisplayEvents_DisplayInvalidatedEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null)	{
					//loop through the sinkhelpers
					int count = m_aEventSinkHelpers.Count;
					for(int i=0;i<count;i++){
						IDisplayEvents_SinkHelper sinkHelper = (IDisplayEvents_SinkHelper) m_aEventSinkHelpers[i];
						if(sinkHelper.m_DisplayInvalidatedDelegate != null && sinkHelper.m_DisplayInvalidatedDelegate.Equals(value))	{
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
		/// Same sequence as add_DisplayStarted, storing the handler in the DisplayScrolled slot.
		/// </summary>
		public void add_DisplayScrolled(IDisplayEvents_DisplayScrolledEventHandler value)
		{

			// Unless already connected, create a new connectionpoint
			System.Threading.Monitor.Enter(this);
			try {
				if(m_ConnectionPoint == null) Init();
				IDisplayEvents_SinkHelper sinkHelper = new IDisplayEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DisplayScrolledDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);

			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_DisplayScrolled(IDisplayEvents_DisplayScrolledEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try {
				if(m_aEventSinkHelpers != null)	{
					//loop through the sinkhelpers
					int count = m_aEventSinkHelpers.Count;
					for(int i=0;i<count;i++){
						IDisplayEvents_SinkHelper sinkHelper = (IDisplayEvents_SinkHelper) m_aEventSinkHelpers[i];
						if(sinkHelper.m_DisplayScrolledDelegate != null && sinkHelper.m_DisplayScrolledDelegate.Equals(value))	{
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
		/// The cast runs here, so a non-null object that is not a connection-point container fails
		/// at construction; the weak reference lets the provider avoid keeping the source alive.
		/// </summary>
		public IDisplayEvents_EventProvider(Object punkContainer)
		{
			m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) punkContainer, false);
		}
		
		/// <summary>
		/// Unlike remove_, this detaches every remaining helper at once and leaves the fields as
		/// they were before the first add_, so a later add_ reconnects through Init.
		/// </summary>
		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means nothing is advised, so a second Dispose call does
				// nothing.
				if (m_ConnectionPoint != null)
				{
					foreach (IDisplayEvents_SinkHelper helper in m_aEventSinkHelpers)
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
			// Cleanup has already run, so the runtime is told not to finalize this object.
			GC.SuppressFinalize(this);
		}
	}
}
