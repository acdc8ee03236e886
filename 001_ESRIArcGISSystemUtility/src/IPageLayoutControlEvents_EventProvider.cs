using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>
	/// Helper class to implement a typed connection point.
	/// </summary>
	internal sealed partial class IPageLayoutControlEvents_EventProvider : IPageLayoutControlEvents_Event, IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the control alive. Init reads Target, so the
		/// container must still be reachable when the first handler is added.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// One sink helper per added delegate, each with its own Advise cookie. It is null before
		/// the first add and again after the last remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no live connection. It is found lazily by Init on the first add and released
		/// when the last sink is removed.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// This function initializes our typed connection point for outgoing interface IPageLayoutControlEvents.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			// This IID picks the connection point from the container. Guid(byte[]) takes the first
			// three groups in little-endian order, so the bytes must stay as written.
			Guid guid = new Guid(new byte[]{0xc5,0x6b,0x47,0x8b,0x54,0x4e,0x05,0x41,0xa7,0x77,0x33,0xcd,0xa2,0xca,0x66,0x72});
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid,out pCP); 
			m_ConnectionPoint = pCP;
			// A fresh list is made only together with a fresh connection point, so the list and
			// the connection point are both null or both set.
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnMouseDown(IPageLayoutControlEvents_OnMouseDownEventHandler A_1)
		{
			// Every add and remove, for any event, shares the same list and connection point, so
			// all of them lock the same object. Outside code that locks this provider also
			// contends here.
			lock(this)
			{
				// A first add, or the first add after all handlers were removed, looks the
				// connection point up again.
				if (m_ConnectionPoint==null) 	Init();
				// Each delegate gets its own sink and its own connection, never a shared one.
				// Adding the same delegate twice gives two sinks, and the handler runs twice per
				// event.
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// The cookie is written straight into the sink, where remove finds it. If Advise
				// throws, nothing is added to the list, but a connection point just found by Init
				// stays held.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				// Only this event's field is set on the sink. The remove methods match on their
				// own field alone, so only remove_OnMouseDown can find this sink.
				pSink.m_OnMouseDownDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnMouseDown(IPageLayoutControlEvents_OnMouseDownEventHandler A_1)
		{
			lock(this)
			{
				// A null list means no handler is attached. Removing then, or removing a delegate
				// that was never added, does nothing.
				if (m_aEventSinkHelpers != null) 
				{
					// The count is taken before RemoveAt. The loop breaks right after the removal,
					// so the stale count is never used as an index.
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						// Delegate Equals compares target and method, so a new delegate built from
						// the same method and target matches. Only the first match is removed on
						// each call.
						if ( (pSink.m_OnMouseDownDelegate != null) && 
							pSink.m_OnMouseDownDelegate.Equals(A_1) )
						{
							// The sink leaves the list before Unadvise, so if Unadvise throws the
							// sink is already gone from the list.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// nCount is the size before removal, so this is true only when the
							// list is now empty. With 1 sink it drops to 0 and the connection is
							// released; with 3 it drops to 2 and stays.
							if (nCount <= 1)
							{
								// This drops the runtime callable wrapper's reference to the
								// connection point. The next add gets a new one through Init.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Clearing the list with the connection point keeps the rule that
								// both are null together, which the null checks in add and remove
								// rely on.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnMouseUp(IPageLayoutControlEvents_OnMouseUpEventHandler A_1)
		{
			lock(this)
			{
				// Same scheme as OnMouseDown: one sink and one cookie per added OnMouseUp
				// delegate.
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnMouseUpDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnMouseUp(IPageLayoutControlEvents_OnMouseUpEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnMouseUpDelegate != null) && 
							pSink.m_OnMouseUpDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// True only when the removed OnMouseUp sink was the last sink of any
							// event kind.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnMouseMove(IPageLayoutControlEvents_OnMouseMoveEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// Each OnMouseMove handler gets its own connection, so the control calls every
				// sink for each move.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnMouseMoveDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnMouseMove(IPageLayoutControlEvents_OnMouseMoveEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnMouseMoveDelegate != null) && 
							pSink.m_OnMouseMoveDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Release happens only when no sink of any event remains, not just
							// when no OnMouseMove sink remains.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnDoubleClick(IPageLayoutControlEvents_OnDoubleClickEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink per OnDoubleClick delegate; repeated adds stay separate entries.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnDoubleClickDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnDoubleClick(IPageLayoutControlEvents_OnDoubleClickEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnDoubleClickDelegate != null) && 
							pSink.m_OnDoubleClickDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// The count before removal is compared, so 1 means the list is now
							// empty.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnKeyDown(IPageLayoutControlEvents_OnKeyDownEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnKeyDown delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnKeyDownDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnKeyDown(IPageLayoutControlEvents_OnKeyDownEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnKeyDownDelegate != null) && 
							pSink.m_OnKeyDownDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// The connection is shared by all events and is released only with the
							// last sink.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnKeyUp(IPageLayoutControlEvents_OnKeyUpEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnKeyUp delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnKeyUpDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnKeyUp(IPageLayoutControlEvents_OnKeyUpEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnKeyUpDelegate != null) && 
							pSink.m_OnKeyUpDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Same last-sink check as the other remove methods.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnOleDrop(IPageLayoutControlEvents_OnOleDropEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnOleDrop delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnOleDropDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnOleDrop(IPageLayoutControlEvents_OnOleDropEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnOleDropDelegate != null) && 
							pSink.m_OnOleDropDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Release only once every sink of every event is gone.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnViewRefreshed(IPageLayoutControlEvents_OnViewRefreshedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnViewRefreshed delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnViewRefreshedDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnViewRefreshed(IPageLayoutControlEvents_OnViewRefreshedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnViewRefreshedDelegate != null) && 
							pSink.m_OnViewRefreshedDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Same last-sink check as the other remove methods.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnAfterDraw(IPageLayoutControlEvents_OnAfterDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnAfterDraw delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnAfterDrawDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnAfterDraw(IPageLayoutControlEvents_OnAfterDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnAfterDrawDelegate != null) && 
							pSink.m_OnAfterDrawDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Release only once every sink of every event is gone.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnExtentUpdated(IPageLayoutControlEvents_OnExtentUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnExtentUpdated delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnExtentUpdatedDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnExtentUpdated(IPageLayoutControlEvents_OnExtentUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnExtentUpdatedDelegate != null) && 
							pSink.m_OnExtentUpdatedDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Same last-sink check as the other remove methods.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnFullExtentUpdated(IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnFullExtentUpdated delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnFullExtentUpdatedDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnFullExtentUpdated(IPageLayoutControlEvents_OnFullExtentUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnFullExtentUpdatedDelegate != null) && 
							pSink.m_OnFullExtentUpdatedDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Release only once every sink of every event is gone.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnFocusMapChanged(IPageLayoutControlEvents_OnFocusMapChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnFocusMapChanged delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnFocusMapChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnFocusMapChanged(IPageLayoutControlEvents_OnFocusMapChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnFocusMapChangedDelegate != null) && 
							pSink.m_OnFocusMapChangedDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Same last-sink check as the other remove methods.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnPageSizeChanged(IPageLayoutControlEvents_OnPageSizeChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnPageSizeChanged delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnPageSizeChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnPageSizeChanged(IPageLayoutControlEvents_OnPageSizeChangedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnPageSizeChangedDelegate != null) && 
							pSink.m_OnPageSizeChangedDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Release only once every sink of every event is gone.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnPageLayoutReplaced(IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnPageLayoutReplaced delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnPageLayoutReplacedDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnPageLayoutReplaced(IPageLayoutControlEvents_OnPageLayoutReplacedEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnPageLayoutReplacedDelegate != null) && 
							pSink.m_OnPageLayoutReplacedDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Same last-sink check as the other remove methods.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnBeforeScreenDraw(IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnBeforeScreenDraw delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnBeforeScreenDrawDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnBeforeScreenDraw(IPageLayoutControlEvents_OnBeforeScreenDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnBeforeScreenDrawDelegate != null) && 
							pSink.m_OnBeforeScreenDrawDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Release only once every sink of every event is gone.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This function binds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to bind to the connection point.</param> 
		public void add_OnAfterScreenDraw(IPageLayoutControlEvents_OnAfterScreenDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_ConnectionPoint==null) 	Init();
				IPageLayoutControlEvents_SinkHelper pSink = new IPageLayoutControlEvents_SinkHelper();
				// One sink and cookie per OnAfterScreenDraw delegate.
				m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);
				pSink.m_OnAfterScreenDrawDelegate = A_1;
				m_aEventSinkHelpers.Add(pSink);
			}
		}
		/// <summary>
		/// This function unbinds the delegate to the connection point associated with
		/// the outgoing interface IPageLayoutControlEvents.
		/// </summary>
		/// <param name="A_1">the delegate to unbind from the connection point.</param>
		public void remove_OnAfterScreenDraw(IPageLayoutControlEvents_OnAfterScreenDrawEventHandler A_1)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null) 
				{
					int nCount = m_aEventSinkHelpers.Count; 
					for (int i=0 ; i < nCount ; i++)
					{
						IPageLayoutControlEvents_SinkHelper pSink = (IPageLayoutControlEvents_SinkHelper)
																(m_aEventSinkHelpers[i]);
						if ( (pSink.m_OnAfterScreenDrawDelegate != null) && 
							pSink.m_OnAfterScreenDrawDelegate.Equals(A_1) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
							// Same last-sink check as the other remove methods.
							if (nCount <= 1)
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
		}
		/// <summary>
		/// This implementation of IPageLayoutControlEvents_EventProvider takes an RCW for IConnectionPointContainer as parameter (A_1).
		/// </summary>
		/// <param name="A_1">Reference to RCW corresponding to the source.</param>
		public IPageLayoutControlEvents_EventProvider(Object A_1) 
		{
			// The cast throws InvalidCastException right away if the source is not a connection
			// point container, so a bad source fails here and not at the first add. Resurrection
			// is not tracked.
			m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)A_1,false);
		}
		/// <summary>
		/// Disposes the event provider and suppresses its finalization.
		/// </summary>
		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IPageLayoutControlEvents_SinkHelper helper in m_aEventSinkHelpers)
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
