/*
 * Turns a COM connection point into .NET events. Each event's add accessor finds the connection
 * point on the wrapped container through Init if needed, advises a new sink helper holding the
 * handler, and records that helper with its cookie in one list shared by every event. Each remove
 * accessor searches that shared list for the helper whose slot for that event equals the handler
 * and unadvises its cookie. When the list held a single helper before removal, it also releases
 * the connection point and drops the list, so the next add starts over through Init. Dispose
 * unadvises whatever helpers remain and releases the connection point the same way. All accessors
 * and Dispose take the monitor on this instance, so the connection point, the list and their null
 * state change together.
 */
namespace ESRI.ArcGIS.SystemUtility
{
	internal sealed partial class IARControlEvents_EventProvider : IARControlEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Each subscription gets its own sink helper and its own Advise call. Adding the same
		/// handler twice therefore yields two helpers and two cookies, and each remove takes away
		/// only one of them.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnMouseDownEventHandler OnMouseDown
		{
			add
			{
				// The monitor on this instance serializes this accessor with every other add,
				// remove and Dispose, because they all read and reset the same two fields,
				// m_ConnectionPoint and m_aEventSinkHelpers.
				System.Threading.Monitor.Enter(this);
				try
				{
					// A null connection point means either first use or a teardown by remove or
					// Dispose. Init both finds the point again and creates a new helper list, so
					// the list is non-null whenever the point is.
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					// Advise hands the sink to the COM source and returns a cookie. If it throws,
					// the helper never reaches the list and the finally block still releases the
					// monitor.
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					// The cookie is kept on the helper because Unadvise in remove and Dispose
					// needs it to undo this subscription.
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnMouseDownDelegate = value;
					// The list is shared by all events of this provider, so its count covers
					// handlers of every kind, not just mouse-down ones.
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Null means no add has run since construction or since the last teardown, so
					// removing then does nothing.
					if (m_aEventSinkHelpers == null)
						return;
					// count is read before RemoveAt, so it includes the helper about to be
					// removed; the loop breaks right after a removal, so the shrinking list is
					// never indexed past its end.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Matching uses delegate equality on this event's slot only, so helpers
						// registered for other events are skipped. The first match wins, and when
						// nothing matches the list is left unchanged.
						if (l_SinkHelper.m_OnMouseDownDelegate != null && l_SinkHelper.m_OnMouseDownDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							// Unadvise runs after the helper has left the list, using the cookie
							// saved by add.
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							// Worked example: with helpers [A, B] for any events, removing A sees
							// count 2, leaves [B] and keeps the connection point. Removing B then
							// sees count 1 and falls through to teardown.
							if (count > 1)
								break;
							// The last helper is gone, so the COM reference to the connection
							// point is released and both fields are nulled. The next add on any
							// event calls Init again.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Uses the same one-helper-per-handler scheme as OnMouseDown; only the delegate slot on
		/// the helper differs.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnBeforeScreenDrawEventHandler OnBeforeScreenDraw
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Init is shared by every event, so the first handler of any kind creates the
					// connection point used by all of them.
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnBeforeScreenDrawDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Equality is checked against the before-screen-draw slot alone, so a
						// helper carrying another event's handler is never matched here.
						if (l_SinkHelper.m_OnBeforeScreenDrawDelegate != null && l_SinkHelper.m_OnBeforeScreenDrawDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							// Teardown below affects every event, because the connection point and
							// the list are shared across all of them.
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Same subscription scheme again, with the handler stored in the after-screen-draw slot.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnAfterScreenDrawEventHandler OnAfterScreenDraw
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					// Every handler, even for the same event, becomes a separate advised sink, so
					// the source calls back once per subscription.
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnAfterScreenDrawDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Also returns quietly after Dispose, which nulls the list as well.
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (l_SinkHelper.m_OnAfterScreenDrawDelegate != null && l_SinkHelper.m_OnAfterScreenDrawDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							// With more than one helper left in the shared list, only this
							// subscription is undone and the connection point stays open.
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Document-loaded handlers follow the same pattern: lazy Init, one advised helper per
		/// handler, cookie kept for removal.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnDocumentLoadedEventHandler OnDocumentLoaded
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnDocumentLoadedDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Only the document-loaded slot is compared; a handler added to a
						// different event is never found by this removal.
						if (l_SinkHelper.m_OnDocumentLoadedDelegate != null && l_SinkHelper.m_OnDocumentLoadedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Document-unloaded handlers follow the same lock, lazy Init and per-handler Advise steps.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnDocumentUnloadedEventHandler OnDocumentUnloaded
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnDocumentUnloadedDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (l_SinkHelper.m_OnDocumentUnloadedDelegate != null && l_SinkHelper.m_OnDocumentUnloadedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							// count is the list size before removal, so 1 here means this was the
							// last helper of any event.
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Focus-map-changed handlers follow the same pattern; removing one can tear down the
		/// connection shared with all other events.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnFocusARMapChangedEventHandler OnFocusARMapChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnFocusARMapChangedDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (l_SinkHelper.m_OnFocusARMapChangedDelegate != null && l_SinkHelper.m_OnFocusARMapChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							// The cookie passed here comes from the add call that created this
							// helper.
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Current-view-changed handlers follow the same add and remove logic, with their own
		/// delegate slot on the helper.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnCurrentViewChangedEventHandler OnCurrentViewChanged
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnCurrentViewChangedDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (l_SinkHelper.m_OnCurrentViewChangedDelegate != null && l_SinkHelper.m_OnCurrentViewChangedDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							// The connection point is released only when no helper of any event
							// remains.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Mouse-up subscription, built the same way as mouse-down.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnMouseUpEventHandler OnMouseUp
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnMouseUpDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Removing a handler that was never added finds no match and leaves every
						// field unchanged.
						if (l_SinkHelper.m_OnMouseUpDelegate != null && l_SinkHelper.m_OnMouseUpDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Mouse-move subscription follows the same per-handler Advise scheme.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnMouseMoveEventHandler OnMouseMove
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnMouseMoveDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (l_SinkHelper.m_OnMouseMoveDelegate != null && l_SinkHelper.m_OnMouseMoveDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Double-click subscription follows the same pattern.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnDoubleClickEventHandler OnDoubleClick
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnDoubleClickDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						// A handler added twice is removed one helper per call, the earliest in
						// list order first.
						if (l_SinkHelper.m_OnDoubleClickDelegate != null && l_SinkHelper.m_OnDoubleClickDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Key-down subscription follows the same pattern.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnKeyDownEventHandler OnKeyDown
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnKeyDownDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (l_SinkHelper.m_OnKeyDownDelegate != null && l_SinkHelper.m_OnKeyDownDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Key-up subscription follows the same pattern.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnKeyUpEventHandler OnKeyUp
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnKeyUpDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (l_SinkHelper.m_OnKeyUpDelegate != null && l_SinkHelper.m_OnKeyUpDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Action subscription follows the same pattern.
		/// </summary>
		public event ESRI.ArcGIS.SystemUtility.IARControlEvents_OnActionEventHandler OnAction
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
						Init();
					ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = new ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper();
					int l_Cookie = 0;
					m_ConnectionPoint.Advise(l_SinkHelper, out l_Cookie);
					l_SinkHelper.m_dwCookie = l_Cookie;
					l_SinkHelper.m_OnActionDelegate = value;
					m_aEventSinkHelpers.Add(l_SinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; ++index)
					{
						ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper l_SinkHelper = (ESRI.ArcGIS.SystemUtility.IARControlEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (l_SinkHelper.m_OnActionDelegate != null && l_SinkHelper.m_OnActionDelegate.Equals(value))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(l_SinkHelper.m_dwCookie);
							if (count > 1)
								break;
							// After this release, m_ConnectionPoint is null again, so Dispose will
							// skip it and the next add will call Init.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// Looks up the connection point for a fixed interface id on the container behind the weak
		/// reference and starts an empty helper list. Callers invoke it while holding the monitor,
		/// and only when the connection point is null.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint l_ConnectionPoint = null;
			// The interface id is built from its sixteen raw bytes. The weak reference's Target
			// yields the container only while something else keeps it alive, because the weak
			// reference itself does not.
			System.Guid l_Guid = new System.Guid(new byte[]{ 170, 21, 160, 117, 58, 97, 249, 66, 177, 197, 39, 195, 213, 15, 233, 94 });
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref l_Guid, out l_ConnectionPoint);
			m_ConnectionPoint = l_ConnectionPoint;
			// The list is created here rather than in the constructor, so the list and the
			// connection point are created and dropped together.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Weak, so this provider does not keep the COM container alive; only Init reads it.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds the sink helpers of all events in the order they were added; it is null whenever
		/// m_ConnectionPoint is null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first add and after each teardown. Add tests it to decide whether to
		/// call Init, and Dispose tests it to decide whether anything needs releasing.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Only stores a weak reference to the container; no connection is made until the first
		/// handler is added.
		/// </summary>
		public IARControlEvents_EventProvider(object A_1)
		{
			// The cast throws InvalidCastException here, at construction, if A_1 does not
			// implement IConnectionPointContainer.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		/// <summary>
		/// Unadvises every sink still advised, releases the connection point and suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A second Dispose, or a Dispose before any add or after the last remove, finds a
				// null connection point and skips the release.
				if (m_ConnectionPoint != null)
				{
					// Each remaining helper is unadvised by its saved cookie before the connection
					// point itself is released.
					foreach (IARControlEvents_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
			// Runs outside the lock and on every call, including calls that found nothing to
			// release.
			System.GC.SuppressFinalize(this);
		}
	}
}
