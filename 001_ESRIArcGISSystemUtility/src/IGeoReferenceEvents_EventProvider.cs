using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.SystemUtility
{
	#region IGeoReferenceEvents_SinkHelper
	#region SinkHelper Class
	/// <summary>
	/// This class provides sinks for the event sources.
	/// Sink class must implement the interface of the container's source interface they want to handle events for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGeoReferenceEvents_SinkHelper : ESRI.ArcGIS.Carto.IGeoReferenceEvents
	{
        #region Implementation of IGeoReferenceEvents

		/// <summary>
		/// Implementation of the GeoReferenceModified that calls the GeoReferenceModifiedDelegate delegate,
		/// if it is not null.
		/// </summary>
		public void GeoReferenceModified()
		{
			// Each sink holds only the delegate for the event it was made for. The call for the
			// other event finds null and does nothing.
			if (m_GeoReferenceModifiedDelegate != null)
			{
				m_GeoReferenceModifiedDelegate();
				return;
			}
		}

		/// <summary>
		/// Implementation of the GeoReferenceReset that calls the GeoReferenceResetDelegate delegate,
		/// if it is not null.
		/// </summary>
		public void GeoReferenceReset()
		{
			// The delegate is assigned after Advise, so a reset raised before that assignment is
			// dropped for this sink.
			if (m_GeoReferenceResetDelegate != null)
			{
				m_GeoReferenceResetDelegate();
				return;
			}
		}

		#endregion
		
        #region Class members
		/// <summary>
		/// The storage for the event handler.
		/// </summary>
		public IGeoReferenceEvents_GeoReferenceModifiedEventHandler m_GeoReferenceModifiedDelegate;
		
		/// <summary>
		/// The storage for the event handler.
		/// </summary>
		public IGeoReferenceEvents_GeoReferenceResetEventHandler m_GeoReferenceResetDelegate;
		
		/// <summary>
		/// Connection point cookie identifying the connection between the event provider and
		/// the container.
		/// </summary>
		public int m_dwCookie;
		#endregion
		
		/// <summary>
		/// The cookie stays 0 until the provider stores the one returned by Advise.
		/// </summary>
		internal IGeoReferenceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_GeoReferenceModifiedDelegate = null;
			m_GeoReferenceResetDelegate = null;
		}
	}
	#endregion
	#region IGeoReferenceEvents_EventProvider
	/// <summary>
	/// The delegate wrapper and management class that is used by the clients
	/// to add and remove event handlers to and from the connection point.
	/// </summary>
	internal sealed class IGeoReferenceEvents_EventProvider : IGeoReferenceEvents_Event, IDisposable
	{
		/// <summary>
		/// The stored weak reference to the event container object.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		
		/// <summary>
		/// The list of the event handlers (sinks).
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// The connection point of the container for the event source interface.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point of the container we get events from and
		/// initializes the event sink list.
		/// Called on first use from the add handlers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;

			// Identifies the outgoing interface to find on the container. It must be the interface
			// IGeoReferenceEvents_SinkHelper implements.
			Guid struuid = new Guid(0xbc2e6acb,0xee59,0x4b6d,0x91,0xce,0x4e,0x17,0x43,0xd4,0x03,0xb3);

			// Target is null once the weakly held container has been collected, so the first add
			// requires a live container.
			IConnectionPointContainer container = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			container.FindConnectionPoint(ref struuid, out pConnectionPoint);

			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adds a new event handler (or the delegate, to be more exact).
		/// </summary>
		public void add_GeoReferenceModified(IGeoReferenceEvents_GeoReferenceModifiedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				// One sink and one Advise per handler. The same handler added twice needs two
				// removes.
				IGeoReferenceEvents_SinkHelper helper = new IGeoReferenceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Advise succeeded before this point. If it throws, the sink is never listed and
				// no cookie is lost.
				helper.m_GeoReferenceModifiedDelegate = handler;
			
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes an event handler.
		/// </summary>
		public void remove_GeoReferenceModified(IGeoReferenceEvents_GeoReferenceModifiedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// Sinks for both events share this list, so the count includes handlers of the
					// other event.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IGeoReferenceEvents_SinkHelper helper = (IGeoReferenceEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						// Sinks for the other event have this delegate null and are skipped. The
						// first sink whose delegate has the same target and method is removed.
						if ((helper.m_GeoReferenceModifiedDelegate != null) && (helper.m_GeoReferenceModifiedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(helperIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// The count is from before removal, so 1 means nothing is left for
							// either event. Example: one modified handler plus one reset handler
							// gives a count of 2, and the connection stays.
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Required, because the list shrank and the stored count would run the
							// index past the end.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds a new event handler (or the delegate, to be more exact).
		/// </summary>
		public void add_GeoReferenceReset(IGeoReferenceEvents_GeoReferenceResetEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				IGeoReferenceEvents_SinkHelper helper = new IGeoReferenceEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GeoReferenceResetDelegate = handler;
			
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// Removes an event handler.
		/// </summary>
		public void remove_GeoReferenceReset(IGeoReferenceEvents_GeoReferenceResetEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IGeoReferenceEvents_SinkHelper helper = (IGeoReferenceEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						if ((helper.m_GeoReferenceResetDelegate != null) && (helper.m_GeoReferenceResetDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(helperIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							if (helperCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		
		/// <summary>
		/// The constructor that accepts the reference to the container we get events from.
		/// </summary>
		public IGeoReferenceEvents_EventProvider(object container)
		{
			// The weak reference leaves the container's lifetime to others. The cast makes a
			// container without connection points fail here.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
		}
		
		public void Dispose()
		{
      // Unadvises all remaining handlers and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IGeoReferenceEvents_SinkHelper helper = (IGeoReferenceEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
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
	#endregion
	#endregion
}
