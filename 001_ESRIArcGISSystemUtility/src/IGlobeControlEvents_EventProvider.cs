/*
 * Connects .NET handlers for the globe control's mouse, key and globe-replaced events to a COM
 * connection point, through one shared connection point and a list of sink helpers. The
 * constructor keeps only a weak reference to the connection point container, and nothing connects
 * until the first add. Each add method looks up the connection point through Init if needed, then
 * advises a new helper that carries just that handler, and records the helper's cookie. Each
 * remove method unadvises the first matching helper, and releases the connection point once the
 * last helper is gone, so a later add starts again from Init. Every method holds a lock on the
 * instance, and Dispose unadvises whatever is left.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;

namespace ESRI.ArcGIS.SystemUtility
{
	//**************** IGlobeControlEvents_EventProvider *************
	internal sealed class IGlobeControlEvents_EventProvider : IGlobeControlEvents_Event, IDisposable 
	{
		/// <summary>
		/// The container is held weakly, without resurrection tracking, so this provider does not
		/// by itself keep the COM object alive. Init reads Target each time it runs.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per add call, each with a single delegate field set and its own
		/// cookie. It is null until Init runs, and becomes null again after the last removal or
		/// Dispose.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Shared by every event kind in this class. A null value means "not connected" and makes
		/// the add methods call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs only under the lock while m_ConnectionPoint is null. It asks the container for the
		/// connection point matching the GUID below, then starts a fresh empty helper list in place
		/// of any earlier one.
		/// </summary>
		private void Init()
		{
			IConnectionPoint l_ConnectionPoint = null;

			// The event interface identifier is given as raw bytes to the Guid(byte[])
			// constructor.
			Guid l_EventGuid = new Guid(new Byte[]{105, 117, 26, 30, 19, 246, 241, 78, 161, 53, 57, 199, 253, 0, 113, 1});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref l_EventGuid, out l_ConnectionPoint);
			m_ConnectionPoint = l_ConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each subscription gets its own helper and its own Advise cookie. Adding the same handler
		/// twice therefore yields two helpers and needs two remove calls.
		/// </summary>
		public void add_OnMouseDown( IGlobeControlEvents_OnMouseDownEventHandler A_1 )
		{
			Boolean l_LockTaken = false;
			try
			{
				// Locking on this instance serializes all subscription changes. l_LockTaken lets
				// the finally block call Exit only if Enter actually took the lock.
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if (m_ConnectionPoint == null)
					Init();
				IGlobeControlEvents_SinkHelper l_SinkHelper = new IGlobeControlEvents_SinkHelper();
				Int32 l_Cookie = 0;
				// If Advise throws, the helper never reaches the list, so Dispose will not try to
				// unadvise it.
				m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
				l_SinkHelper.m_dwCookie = l_Cookie;
				l_SinkHelper.m_OnMouseDownDelegate = A_1;
				m_aEventSinkHelpers.Add(l_SinkHelper);
			} 
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first helper whose mouse-down field equals A_1. A handler that was
		/// never added, or a call made after the list was nulled, changes nothing.
		/// </summary>
		public void remove_OnMouseDown(IGlobeControlEvents_OnMouseDownEventHandler  A_1)
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if( m_aEventSinkHelpers != null)
				{
					// The count is read before removal. With two helpers, l_Count is 2 and the
					// connection stays after one is removed; with one helper, l_Count is 1 and the
					// connection point is released.
					Int32 l_Count = m_aEventSinkHelpers.Count;
					for (Int32 l_Counter = 0; l_Counter < l_Count; l_Counter++)
					{
						IGlobeControlEvents_SinkHelper l_SinkHelper = (IGlobeControlEvents_SinkHelper) m_aEventSinkHelpers[l_Counter];
						if( l_SinkHelper.m_OnMouseDownDelegate != null && l_SinkHelper.m_OnMouseDownDelegate.Equals(A_1) == true)
						{
							// Removing an item shifts the later indices, so the loop stops here
							// rather than continuing with a stale count.
							m_aEventSinkHelpers.RemoveAt(l_Counter);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							// Helpers for other event kinds count as well, so a remaining mouse-up
							// subscriber keeps the shared connection open.
							if( l_Count <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Nulling both fields sends the next add through Init, which
								// builds a new list.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like add_OnMouseDown, but stores the handler in the mouse-up field.
		/// </summary>
		public void add_OnMouseUp( IGlobeControlEvents_OnMouseUpEventHandler A_1 )
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if (m_ConnectionPoint == null)
					Init();
				IGlobeControlEvents_SinkHelper l_SinkHelper = new IGlobeControlEvents_SinkHelper();
				Int32 l_Cookie = 0;
				m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
				l_SinkHelper.m_dwCookie = l_Cookie;
				l_SinkHelper.m_OnMouseUpDelegate = A_1;
				m_aEventSinkHelpers.Add(l_SinkHelper);
			} 
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the mouse-up field only, so a mouse-down helper holding an equal delegate is
		/// left alone.
		/// </summary>
		public void remove_OnMouseUp(IGlobeControlEvents_OnMouseUpEventHandler  A_1)
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if( m_aEventSinkHelpers != null)
				{
					Int32 l_Count = m_aEventSinkHelpers.Count;
					for (Int32 l_Counter = 0; l_Counter < l_Count; l_Counter++)
					{
						IGlobeControlEvents_SinkHelper l_SinkHelper = (IGlobeControlEvents_SinkHelper) m_aEventSinkHelpers[l_Counter];
						if( l_SinkHelper.m_OnMouseUpDelegate != null && l_SinkHelper.m_OnMouseUpDelegate.Equals(A_1) == true)
						{
							m_aEventSinkHelpers.RemoveAt(l_Counter);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if( l_Count <= 1)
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
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like the other add methods, storing the handler in the mouse-move field.
		/// </summary>
		public void add_OnMouseMove( IGlobeControlEvents_OnMouseMoveEventHandler A_1 )
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if (m_ConnectionPoint == null)
					Init();
				IGlobeControlEvents_SinkHelper l_SinkHelper = new IGlobeControlEvents_SinkHelper();
				Int32 l_Cookie = 0;
				m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
				l_SinkHelper.m_dwCookie = l_Cookie;
				l_SinkHelper.m_OnMouseMoveDelegate = A_1;
				m_aEventSinkHelpers.Add(l_SinkHelper);
			} 
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same removal rules as remove_OnMouseDown, matched on the mouse-move field.
		/// </summary>
		public void remove_OnMouseMove(IGlobeControlEvents_OnMouseMoveEventHandler  A_1)
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if( m_aEventSinkHelpers != null)
				{
					Int32 l_Count = m_aEventSinkHelpers.Count;
					for (Int32 l_Counter = 0; l_Counter < l_Count; l_Counter++)
					{
						IGlobeControlEvents_SinkHelper l_SinkHelper = (IGlobeControlEvents_SinkHelper) m_aEventSinkHelpers[l_Counter];
						if( l_SinkHelper.m_OnMouseMoveDelegate != null && l_SinkHelper.m_OnMouseMoveDelegate.Equals(A_1) == true)
						{
							m_aEventSinkHelpers.RemoveAt(l_Counter);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if( l_Count <= 1)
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
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like the other add methods, storing the handler in the double-click field.
		/// </summary>
		public void add_OnDoubleClick( IGlobeControlEvents_OnDoubleClickEventHandler A_1 )
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if (m_ConnectionPoint == null)
					Init();
				IGlobeControlEvents_SinkHelper l_SinkHelper = new IGlobeControlEvents_SinkHelper();
				Int32 l_Cookie = 0;
				m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
				l_SinkHelper.m_dwCookie = l_Cookie;
				l_SinkHelper.m_OnDoubleClickDelegate = A_1;
				m_aEventSinkHelpers.Add(l_SinkHelper);
			} 
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same removal rules, matched on the double-click field.
		/// </summary>
		public void remove_OnDoubleClick(IGlobeControlEvents_OnDoubleClickEventHandler  A_1)
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if( m_aEventSinkHelpers != null)
				{
					Int32 l_Count = m_aEventSinkHelpers.Count;
					for (Int32 l_Counter = 0; l_Counter < l_Count; l_Counter++)
					{
						IGlobeControlEvents_SinkHelper l_SinkHelper = (IGlobeControlEvents_SinkHelper) m_aEventSinkHelpers[l_Counter];
						if( l_SinkHelper.m_OnDoubleClickDelegate != null && l_SinkHelper.m_OnDoubleClickDelegate.Equals(A_1) == true)
						{
							m_aEventSinkHelpers.RemoveAt(l_Counter);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if( l_Count <= 1)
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
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like the other add methods, storing the handler in the key-down field.
		/// </summary>
		public void add_OnKeyDown( IGlobeControlEvents_OnKeyDownEventHandler A_1 )
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if (m_ConnectionPoint == null)
					Init();
				IGlobeControlEvents_SinkHelper l_SinkHelper = new IGlobeControlEvents_SinkHelper();
				Int32 l_Cookie = 0;
				m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
				l_SinkHelper.m_dwCookie = l_Cookie;
				l_SinkHelper.m_OnKeyDownDelegate = A_1;
				m_aEventSinkHelpers.Add(l_SinkHelper);
			} 
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same removal rules, matched on the key-down field.
		/// </summary>
		public void remove_OnKeyDown(IGlobeControlEvents_OnKeyDownEventHandler  A_1)
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if( m_aEventSinkHelpers != null)
				{
					Int32 l_Count = m_aEventSinkHelpers.Count;
					for (Int32 l_Counter = 0; l_Counter < l_Count; l_Counter++)
					{
						IGlobeControlEvents_SinkHelper l_SinkHelper = (IGlobeControlEvents_SinkHelper) m_aEventSinkHelpers[l_Counter];
						if( l_SinkHelper.m_OnKeyDownDelegate != null && l_SinkHelper.m_OnKeyDownDelegate.Equals(A_1) == true)
						{
							m_aEventSinkHelpers.RemoveAt(l_Counter);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if( l_Count <= 1)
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
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like the other add methods, storing the handler in the key-up field.
		/// </summary>
		public void add_OnKeyUp( IGlobeControlEvents_OnKeyUpEventHandler A_1 )
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if (m_ConnectionPoint == null)
					Init();
				IGlobeControlEvents_SinkHelper l_SinkHelper = new IGlobeControlEvents_SinkHelper();
				Int32 l_Cookie = 0;
				m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
				l_SinkHelper.m_dwCookie = l_Cookie;
				l_SinkHelper.m_OnKeyUpDelegate = A_1;
				m_aEventSinkHelpers.Add(l_SinkHelper);
			} 
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same removal rules, matched on the key-up field.
		/// </summary>
		public void remove_OnKeyUp(IGlobeControlEvents_OnKeyUpEventHandler  A_1)
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if( m_aEventSinkHelpers != null)
				{
					Int32 l_Count = m_aEventSinkHelpers.Count;
					for (Int32 l_Counter = 0; l_Counter < l_Count; l_Counter++)
					{
						IGlobeControlEvents_SinkHelper l_SinkHelper = (IGlobeControlEvents_SinkHelper) m_aEventSinkHelpers[l_Counter];
						if( l_SinkHelper.m_OnKeyUpDelegate != null && l_SinkHelper.m_OnKeyUpDelegate.Equals(A_1) == true)
						{
							m_aEventSinkHelpers.RemoveAt(l_Counter);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if( l_Count <= 1)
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
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Works like the other add methods, storing the handler in the globe-replaced field.
		/// </summary>
		public void add_OnGlobeReplaced( IGlobeControlEvents_OnGlobeReplacedEventHandler A_1 )
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if (m_ConnectionPoint == null)
					Init();
				IGlobeControlEvents_SinkHelper l_SinkHelper = new IGlobeControlEvents_SinkHelper();
				Int32 l_Cookie = 0;
				m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
				l_SinkHelper.m_dwCookie = l_Cookie;
				l_SinkHelper.m_OnGlobeReplacedDelegate = A_1;
				m_aEventSinkHelpers.Add(l_SinkHelper);
			} 
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same removal rules, matched on the globe-replaced field.
		/// </summary>
		public void remove_OnGlobeReplaced(IGlobeControlEvents_OnGlobeReplacedEventHandler  A_1)
		{
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				if( m_aEventSinkHelpers != null)
				{
					Int32 l_Count = m_aEventSinkHelpers.Count;
					for (Int32 l_Counter = 0; l_Counter < l_Count; l_Counter++)
					{
						IGlobeControlEvents_SinkHelper l_SinkHelper = (IGlobeControlEvents_SinkHelper) m_aEventSinkHelpers[l_Counter];
						if( l_SinkHelper.m_OnGlobeReplacedDelegate != null && l_SinkHelper.m_OnGlobeReplacedDelegate.Equals(A_1) == true)
						{
							m_aEventSinkHelpers.RemoveAt(l_Counter);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if( l_Count <= 1)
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
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException here if A_1 does not implement
		/// IConnectionPointContainer. No connection point is looked up until the first add.
		/// </summary>
		public IGlobeControlEvents_EventProvider(Object A_1)
		{
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);
		}

		public void Dispose() 
		{
			// Unadvises every helper still connected and releases the connection point, then
			// suppresses finalization.
			Boolean l_LockTaken = false;
			try
			{
				System.Threading.Monitor.Enter(this, ref l_LockTaken);
				// A null connection point means nothing is advised, so a repeated Dispose goes
				// straight to SuppressFinalize.
				if (m_ConnectionPoint != null)
				{
					Int32 l_Count = m_aEventSinkHelpers.Count;
					for (Int32 l_Counter = 0; l_Counter < l_Count; l_Counter++)
					{
						IGlobeControlEvents_SinkHelper l_SinkHelper = (IGlobeControlEvents_SinkHelper) m_aEventSinkHelpers[l_Counter];
						m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
					}
					// Once this runs, a later add would reconnect through Init.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				if (l_LockTaken)
					System.Threading.Monitor.Exit(this);
			}
			// Runs outside the lock and whether or not anything was connected.
			GC.SuppressFinalize(this);
		}
	}
}
