using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.SystemUtility
{
	#region IMapFrameEvents_EventProvider
	/// <summary>
	/// The delegate wrapper and management class that is used by the clients
	/// to add and remove event handlers to and from the connection point.
	/// </summary>
	internal sealed class IMapFrameEvents_EventProvider : IMapFrameEvents_Event, IDisposable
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

			// Identifies the outgoing interface to find on the container. It must be the one
			// IMapFrameEvents_SinkHelper implements, since that sink is what gets advised.
			Guid struuid = new Guid(0xfe3115eb,0xed6c,0x11d0,0x86,0x83,0x00,0x00,0xf8,0x75,0x17,0x20);

			// Target is null once the weakly held container has been collected, so the first add
			// must happen while it is alive.
			IConnectionPointContainer container = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			container.FindConnectionPoint(ref struuid, out pConnectionPoint);

			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adds a new event handler (or the delegate, to be more exact).
		/// </summary>
		public void add_MapFrameResized(IMapFrameEvents_MapFrameResizedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				// One sink and one cookie per handler, so duplicates need one remove each.
				IMapFrameEvents_SinkHelper helper = new IMapFrameEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MapFrameResizedDelegate = handler;
			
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
		public void remove_MapFrameResized(IMapFrameEvents_MapFrameResizedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IMapFrameEvents_SinkHelper helper = (IMapFrameEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						if ((helper.m_MapFrameResizedDelegate != null) && (helper.m_MapFrameResizedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(helperIndex);
							// The sink is already out of the list when Unadvise runs with its
							// cookie.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// helperCount was taken before removal, so 1 means no handler remains.
							// The connection point is released, and the next add runs Init again.
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after one match, because the loop bound is stale once an item
							// is removed.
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
		public IMapFrameEvents_EventProvider(object container)
		{
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
		}
		
		public void Dispose()
		{
      // Unadvises remaining handlers and releases the connection point.
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint != null)
        {
          int helperCount = m_aEventSinkHelpers.Count;
          for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
          {
            IMapFrameEvents_SinkHelper helper = (IMapFrameEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
          }
          m_aEventSinkHelpers = null;
          Marshal.ReleaseComObject(m_ConnectionPoint);
          m_ConnectionPoint = null;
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
	#region IMapFrameEvents_SinkHelper
	#region SinkHelper Class
	/// <summary>
	/// This class provides sinks for the event sources.
	/// Sink class must implement the interface of the container's source interface they want to handle events for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IMapFrameEvents_SinkHelper : ESRI.ArcGIS.Carto.IMapFrameEvents
	{
        #region Implementation of IMapFrameEvents

		/// <summary>
		/// Implementation of the MapFrameResized that calls the MapFrameResizedDelegate delegate,
		/// if it is not null.
		/// </summary>
		public void MapFrameResized()
		{
			// The provider sets this delegate only after Advise returns, so an event raised in
			// between finds null and is dropped.
			if (m_MapFrameResizedDelegate != null)
			{
				m_MapFrameResizedDelegate();
				return;
			}
		}

		#endregion
		
        #region Class members
		/// <summary>
		/// The storage for the event handler.
		/// </summary>
		public IMapFrameEvents_MapFrameResizedEventHandler m_MapFrameResizedDelegate;
		
		/// <summary>
		/// Connection point cookie identifying the connection between the event provider and
		/// the container.
		/// </summary>
		public int m_dwCookie;
		#endregion
		
		internal IMapFrameEvents_SinkHelper()
		{
			// The cookie stays 0 until the provider stores the value returned by Advise.
			m_dwCookie = 0;
			m_MapFrameResizedDelegate = null;
		}
	}
	#endregion
	#endregion
}
