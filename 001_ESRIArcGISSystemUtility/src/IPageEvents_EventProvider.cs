using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.SystemUtility
{
	#region IPageEvents_SinkHelper
	#region SinkHelper Class
	/// <summary>
	/// This class provides sinks for the event sources.
	/// Sink class must implement the interface of the container's source interface they want to handle events for.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IPageEvents_SinkHelper : ESRI.ArcGIS.Carto.IPageEvents
	{
        #region Implementation of IPageEvents

		/// <summary>
		/// Implementation of the PageUnitsChanged that calls the PageUnitsChangedDelegate delegate,
		/// if it is not null.
		/// </summary>
		public void PageUnitsChanged()
		{
			// Each sink carries only the delegate for the event it was created for. The other
			// three stay null, so the container's calls for those events on this sink do nothing.
			if (m_PageUnitsChangedDelegate != null)
			{
				m_PageUnitsChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// Implementation of the PageSizeChanged that calls the PageSizeChangedDelegate delegate,
		/// if it is not null.
		/// </summary>
		public void PageSizeChanged()
		{
			// Every handler has its own sink, so one page size change reaches each registered
			// handler through a separate call.
			if (m_PageSizeChangedDelegate != null)
			{
				m_PageSizeChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// Implementation of the PageMarginsChanged that calls the PageMarginsChangedDelegate delegate,
		/// if it is not null.
		/// </summary>
		public void PageMarginsChanged()
		{
			if (m_PageMarginsChangedDelegate != null)
			{
				m_PageMarginsChangedDelegate();
				return;
			}
		}

		/// <summary>
		/// Implementation of the PageColorChanged that calls the PageColorChangedDelegate delegate,
		/// if it is not null.
		/// </summary>
		public void PageColorChanged()
		{
			if (m_PageColorChangedDelegate != null)
			{
				m_PageColorChangedDelegate();
				return;
			}
		}

		#endregion
		
        #region Class members
		/// <summary>
		/// The storage for the event handler.
		/// </summary>
		public IPageEvents_PageUnitsChangedEventHandler m_PageUnitsChangedDelegate;
		
		/// <summary>
		/// The storage for the event handler.
		/// </summary>
		public IPageEvents_PageSizeChangedEventHandler m_PageSizeChangedDelegate;
		
		/// <summary>
		/// The storage for the event handler.
		/// </summary>
		public IPageEvents_PageMarginsChangedEventHandler m_PageMarginsChangedDelegate;
		
		/// <summary>
		/// The storage for the event handler.
		/// </summary>
		public IPageEvents_PageColorChangedEventHandler m_PageColorChangedDelegate;
		
		/// <summary>
		/// Connection point cookie identifying the connection between the event provider and
		/// the container.
		/// </summary>
		public int m_dwCookie;
		#endregion
		
		/// <summary>
		/// Everything starts empty. The provider sets the cookie and exactly one delegate after
		/// Advise.
		/// </summary>
		internal IPageEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_PageUnitsChangedDelegate = null;
			m_PageSizeChangedDelegate = null;
			m_PageMarginsChangedDelegate = null;
			m_PageColorChangedDelegate = null;
		}
	}
	#endregion
	#region IPageEvents_EventProvider
	/// <summary>
	/// The delegate wrapper and management class that is used by the clients
	/// to add and remove event handlers to and from the connection point.
	/// </summary>
	internal sealed class IPageEvents_EventProvider : IPageEvents_Event, IDisposable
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

			// Identifies the outgoing interface to find on the container. It must match the
			// interface IPageEvents_SinkHelper implements.
			Guid struuid = new Guid(0x83BD34E5,0xce3b,0x11d1,0x87,0x6e,0x00,0x00,0xf8,0x75,0x17,0x20);

			// The container is held weakly, so Target is null once it is collected, and the first
			// add must come while it is alive.
			IConnectionPointContainer container = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			container.FindConnectionPoint(ref struuid, out pConnectionPoint);

			// Removing the last handler of any page event resets both fields, which brings control
			// back here on the next add.
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adds a new event handler (or the delegate, to be more exact).
		/// </summary>
		public void add_PageUnitsChanged(IPageEvents_PageUnitsChangedEventHandler handler)
		{
			// Locking the provider keeps the lazy Init, the Advise and the list insert together
			// when handlers are added from several threads.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				IPageEvents_SinkHelper helper = new IPageEvents_SinkHelper();
				int cookie = 0;
				// Advise comes before the list insert, so a failed Advise leaves no sink in the
				// list.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// The delegate is set after Advise, so an event raised in that gap reaches a sink
				// with no handler.
				helper.m_PageUnitsChangedDelegate = handler;
			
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
		public void remove_PageUnitsChanged(IPageEvents_PageUnitsChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// The list holds sinks for all four page events, so this count and the release
					// below cover all of them.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IPageEvents_SinkHelper helper = (IPageEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						// Sinks made for other events have this delegate null and are skipped.
						// Delegate equality matches on target and method, and only the first match
						// is removed.
						if ((helper.m_PageUnitsChangedDelegate != null) && (helper.m_PageUnitsChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(helperIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// The count is from before RemoveAt, so 1 means the list just became
							// empty. Example: one units handler plus one color handler gives a
							// count of 2 here, and the connection point stays.
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Required, because the stored count is stale after RemoveAt and the
							// next index could be past the end.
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
		public void add_PageSizeChanged(IPageEvents_PageSizeChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				IPageEvents_SinkHelper helper = new IPageEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_PageSizeChangedDelegate = handler;
			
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
		public void remove_PageSizeChanged(IPageEvents_PageSizeChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IPageEvents_SinkHelper helper = (IPageEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						// Same matching rule as for units, applied to the size delegate only.
						if ((helper.m_PageSizeChangedDelegate != null) && (helper.m_PageSizeChangedDelegate.Equals(handler)))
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
		/// Adds a new event handler (or the delegate, to be more exact).
		/// </summary>
		public void add_PageMarginsChanged(IPageEvents_PageMarginsChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				IPageEvents_SinkHelper helper = new IPageEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_PageMarginsChangedDelegate = handler;
			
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
		public void remove_PageMarginsChanged(IPageEvents_PageMarginsChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IPageEvents_SinkHelper helper = (IPageEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						// Same matching rule, applied to the margins delegate only. A sink for
						// another event never matches here.
						if ((helper.m_PageMarginsChangedDelegate != null) && (helper.m_PageMarginsChangedDelegate.Equals(handler)))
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
		/// Adds a new event handler (or the delegate, to be more exact).
		/// </summary>
		public void add_PageColorChanged(IPageEvents_PageColorChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				IPageEvents_SinkHelper helper = new IPageEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_PageColorChangedDelegate = handler;
			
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
		public void remove_PageColorChanged(IPageEvents_PageColorChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IPageEvents_SinkHelper helper = (IPageEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						// Same matching rule, applied to the color delegate only.
						if ((helper.m_PageColorChangedDelegate != null) && (helper.m_PageColorChangedDelegate.Equals(handler)))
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
		public IPageEvents_EventProvider(object container)
		{
			// Held weakly, so the provider does not keep the container alive. A container without
			// connection points fails this cast at construction.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
		}
		
		public void Dispose()
		{
      // Unadvises every sink still registered and releases the connection point.
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint != null)
        {
          if (m_aEventSinkHelpers != null)
          {
            foreach (IPageEvents_SinkHelper helper in m_aEventSinkHelpers)
              m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            m_aEventSinkHelpers = null;
          }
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
	#endregion
}
