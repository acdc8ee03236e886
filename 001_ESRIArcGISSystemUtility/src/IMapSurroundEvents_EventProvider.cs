using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcGIS.SystemUtility
{
	#region IMapSurroundEvents_EventProvider
	/// <summary>
	/// The delegate wrapper and management class that is used by the clients
	/// to add and remove event handlers to and from the connection point.
	/// </summary>
	internal sealed class IMapSurroundEvents_EventProvider : IMapSurroundEvents_Event, IDisposable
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

			// Identifies the outgoing event interface to look up on the container. The sink passed
			// to Advise must implement that same interface.
			Guid struuid = new Guid(0x0dca8f87,0xafa7,0x11d2,0x87,0xfb,0x00,0x00,0xf8,0x75,0x17,0x20);

			// The container must still be alive here. The reference is weak, so Target is null
			// once the container has been collected, and the call below then fails.
			IConnectionPointContainer container = (IConnectionPointContainer)m_wkConnectionPointContainer.Target;
			container.FindConnectionPoint(ref struuid, out pConnectionPoint);

			// Init runs again after the last handler is removed, because removal resets both
			// fields to null.
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Adds a new event handler (or the delegate, to be more exact).
		/// </summary>
		public void add_ContentsChanged(IMapSurroundEvents_ContentsChangedEventHandler handler)
		{
			// Add and remove both lock the provider itself, so the null check, the list and the
			// connection point change together.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				// Each handler gets its own sink and its own Advise call. Adding the same handler
				// twice makes two connections, and each needs its own remove.
				IMapSurroundEvents_SinkHelper helper = new IMapSurroundEvents_SinkHelper();
				int cookie = 0;
				// Advise runs before the sink is listed, so if it throws, the list never holds a
				// sink without a cookie.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ContentsChangedDelegate = handler;
			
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
		public void remove_ContentsChanged(IMapSurroundEvents_ContentsChangedEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// The list is shared by sinks for all three events, so this count covers all
					// of them.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IMapSurroundEvents_SinkHelper helper = (IMapSurroundEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						// Delegate equality compares target and method, so a different delegate
						// instance for the same method on the same object still matches. Only the
						// first match is removed.
						if ((helper.m_ContentsChangedDelegate != null) && (helper.m_ContentsChangedDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(helperIndex);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);

							// The count was read before RemoveAt, so 1 means the list is now empty
							// for every event. Example: with two handlers, removing one keeps the
							// connection point and removing the other releases it.
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Required, because after RemoveAt the stored count is stale and
							// continuing would index past the end.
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
		public void add_BeforeDraw(IMapSurroundEvents_BeforeDrawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				IMapSurroundEvents_SinkHelper helper = new IMapSurroundEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_BeforeDrawDelegate = handler;
			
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
		public void remove_BeforeDraw(IMapSurroundEvents_BeforeDrawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IMapSurroundEvents_SinkHelper helper = (IMapSurroundEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						if ((helper.m_BeforeDrawDelegate != null) && (helper.m_BeforeDrawDelegate.Equals(handler)))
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
		public void add_AfterDraw(IMapSurroundEvents_AfterDrawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					this.Init();
				IMapSurroundEvents_SinkHelper helper = new IMapSurroundEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_AfterDrawDelegate = handler;
			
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
		public void remove_AfterDraw(IMapSurroundEvents_AfterDrawEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int helperIndex = 0; helperIndex < helperCount; ++helperIndex)
					{
						IMapSurroundEvents_SinkHelper helper = (IMapSurroundEvents_SinkHelper) m_aEventSinkHelpers[helperIndex];
						if ((helper.m_AfterDrawDelegate != null) && (helper.m_AfterDrawDelegate.Equals(handler)))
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
		public IMapSurroundEvents_EventProvider(object container)
		{
			// The weak reference does not keep the container alive. The cast makes a container
			// without connection points fail here rather than on the first add.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
		}
		
		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IMapSurroundEvents_SinkHelper helper in m_aEventSinkHelpers)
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
	#endregion
}
