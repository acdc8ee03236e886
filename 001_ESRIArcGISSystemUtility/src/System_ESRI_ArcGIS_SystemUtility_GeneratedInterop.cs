/*
 * Connects COM connection-point events to .NET delegates. Each sink helper implements a COM event
 * interface, holds one delegate per event plus the cookie from Advise, and passes each incoming
 * call to its delegate when one is set. The event provider holds the event source weakly and finds
 * the connection point only on the first subscription. Each added handler gets its own advised
 * sink in a shared list. Removing the last sink, or disposing, unadvises it and releases the
 * connection point, so the next add calls Init again.
 */
namespace ESRI.ArcGIS.SystemUtility
{
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class ITOCBuddyEvents_SinkHelper : ESRI.ArcGIS.Controls.ITOCBuddyEvents
	{
		/// <summary>
		/// The provider's add method sets only one of these two delegates on each sink; the other
		/// stays null, so calls for the other event reach this sink but do nothing.
		/// </summary>
		public ITOCBuddyEvents_ActiveViewReplacedEventHandler m_ActiveViewReplacedDelegate;
		public ITOCBuddyEvents_ActiveViewChangedEventHandler m_ActiveViewChangedDelegate;
		/// <summary>
		/// Cookie returned by Advise; Unadvise needs it back to detach exactly this sink. It stays
		/// 0 until the provider stores it.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Called by the COM source. It forwards only if this sink was created for this event.
		/// </summary>
		public void ActiveViewReplaced(ESRI.ArcGIS.Carto.IActiveView A_1)
		{
			if (m_ActiveViewReplacedDelegate != null)
			{
				m_ActiveViewReplacedDelegate(A_1);
				return;
			}
		}
		public void ActiveViewChanged(bool A_1)
		{
			if (m_ActiveViewChangedDelegate != null)
			{
				m_ActiveViewChangedDelegate(A_1);
				return;
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly creates sinks; the provider fills the cookie and
		/// one delegate after Advise.
		/// </summary>
		internal ITOCBuddyEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ActiveViewReplacedDelegate = null;
			m_ActiveViewChangedDelegate = null;
		}
	}
	internal sealed partial class ITOCBuddyEvents_EventProvider : ITOCBuddyEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the source alive; Init reads Target, so the source
		/// must still exist at the first subscription.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Advised sinks for both events; null before Init and after the last sink is removed or
		/// Dispose runs.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not initialized or already torn down; both add methods test it to decide
		/// whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			System.Guid tempGuid = new System.Guid(new byte[]{49,97,198,184,143,33,139,65,169,96,204,11,100,148,135,232});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			this.m_ConnectionPoint = tempConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Each call advises a new sink, so adding the same handler twice gives two sinks that need
		/// two removes.
		/// </summary>
		public void add_ActiveViewReplaced(ITOCBuddyEvents_ActiveViewReplacedEventHandler A_1)
		{
			ITOCBuddyEvents_SinkHelper tempSinkHelper;
			int nCookie;
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				tempSinkHelper = new ITOCBuddyEvents_SinkHelper();
				nCookie = 0;
				// Advise runs before the sink is listed, so if it throws, nothing is added to the
				// list.
				m_ConnectionPoint.Advise(tempSinkHelper, out nCookie);
				tempSinkHelper.m_dwCookie = nCookie;
				tempSinkHelper.m_ActiveViewReplacedDelegate = A_1;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		/// <summary>
		/// Removes the first sink whose delegate equals the handler; delegate equality compares
		/// target and method. An unknown handler or an empty provider is a no-op.
		/// </summary>
		public void remove_ActiveViewReplaced(ITOCBuddyEvents_ActiveViewReplacedEventHandler A_1)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITOCBuddyEvents_SinkHelper tempSinkHelper = (ITOCBuddyEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tempSinkHelper.m_ActiveViewReplacedDelegate != null) && (tempSinkHelper.m_ActiveViewReplacedDelegate.Equals(A_1)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							// nCount is the count before RemoveAt and includes sinks for both
							// events. With 3 sinks, it breaks and 2 stay advised. With 1, it
							// releases the connection point and nulls the list, so the next add
							// runs Init again.
							if (nCount > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_ActiveViewReplaced, but it sets the other delegate; both events share
		/// one connection point and one list.
		/// </summary>
		public void add_ActiveViewChanged(ITOCBuddyEvents_ActiveViewChangedEventHandler A_1)
		{
			ITOCBuddyEvents_SinkHelper tempSinkHelper;
			int nCookie;
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();
				tempSinkHelper = new ITOCBuddyEvents_SinkHelper();
				nCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out nCookie);
				tempSinkHelper.m_dwCookie = nCookie;
				tempSinkHelper.m_ActiveViewChangedDelegate = A_1;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		/// <summary>
		/// Mirror of remove_ActiveViewReplaced, matching on the changed-event delegate.
		/// </summary>
		public void remove_ActiveViewChanged(ITOCBuddyEvents_ActiveViewChangedEventHandler A_1)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						ITOCBuddyEvents_SinkHelper tempSinkHelper = (ITOCBuddyEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tempSinkHelper.m_ActiveViewChangedDelegate != null) && (tempSinkHelper.m_ActiveViewChangedDelegate.Equals(A_1)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (nCount > 1)
								break;
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException if the object is not a connection point container;
		/// nothing is looked up until the first add.
		/// </summary>
		public ITOCBuddyEvents_EventProvider(object A_1) : base()
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1), false);
		}
		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null here means no sinks remain, so there is nothing to unadvise.
				if (m_ConnectionPoint != null)
				{
					foreach (ITOCBuddyEvents_SinkHelper helper in m_aEventSinkHelpers)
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
			System.GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Same sink pattern for a control event interface, with thirteen delegates and one cookie.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IARControlEvents_SinkHelper : ESRI.ArcGIS.PublisherControls.IARControlEvents
	{
		public IARControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		public IARControlEvents_OnBeforeScreenDrawEventHandler m_OnBeforeScreenDrawDelegate;
		public IARControlEvents_OnAfterScreenDrawEventHandler m_OnAfterScreenDrawDelegate;
		public IARControlEvents_OnDocumentLoadedEventHandler m_OnDocumentLoadedDelegate;
		public IARControlEvents_OnDocumentUnloadedEventHandler m_OnDocumentUnloadedDelegate;
		public IARControlEvents_OnFocusARMapChangedEventHandler m_OnFocusARMapChangedDelegate;
		public IARControlEvents_OnCurrentViewChangedEventHandler m_OnCurrentViewChangedDelegate;
		public IARControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		public IARControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		public IARControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
		public IARControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		public IARControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
		public IARControlEvents_OnActionEventHandler m_OnActionDelegate;
		public int m_dwCookie;
		/// <summary>
		/// The four mouse arguments are forwarded unchanged and in the same order.
		/// </summary>
		public void OnMouseDown(int A_1, int A_2, int A_3, int A_4)
		{
			if (m_OnMouseDownDelegate != null)
			{
				m_OnMouseDownDelegate(A_1, A_2, A_3, A_4);
				return;
			}
		}
		public void OnBeforeScreenDraw()
		{
			if (m_OnBeforeScreenDrawDelegate != null)
			{
				m_OnBeforeScreenDrawDelegate();
				return;
			}
		}
		public void OnAfterScreenDraw()
		{
			if (m_OnAfterScreenDrawDelegate != null)
			{
				m_OnAfterScreenDrawDelegate();
				return;
			}
		}
		public void OnDocumentLoaded(string A_1)
		{
			if (m_OnDocumentLoadedDelegate != null)
			{
				m_OnDocumentLoadedDelegate(A_1);
				return;
			}
		}
		public void OnDocumentUnloaded()
		{
			if (m_OnDocumentUnloadedDelegate != null)
			{
				m_OnDocumentUnloadedDelegate();
				return;
			}
		}
		public void OnFocusARMapChanged(ESRI.ArcGIS.PublisherControls.ARMap A_1)
		{
			if (m_OnFocusARMapChangedDelegate != null)
			{
				m_OnFocusARMapChangedDelegate(A_1);
				return;
			}
		}
		public void OnCurrentViewChanged(object A_1)
		{
			if (m_OnCurrentViewChangedDelegate != null)
			{
				m_OnCurrentViewChangedDelegate(A_1);
				return;
			}
		}
		public void OnMouseUp(int A_1, int A_2, int A_3, int A_4)
		{
			if (m_OnMouseUpDelegate != null)
			{
				m_OnMouseUpDelegate(A_1, A_2, A_3, A_4);
				return;
			}
		}
		public void OnMouseMove(int A_1, int A_2, int A_3, int A_4)
		{
			if (m_OnMouseMoveDelegate != null)
			{
				m_OnMouseMoveDelegate(A_1, A_2, A_3, A_4);
				return;
			}
		}
		public void OnDoubleClick(int A_1, int A_2, int A_3, int A_4)
		{
			if (m_OnDoubleClickDelegate != null)
			{
				m_OnDoubleClickDelegate(A_1, A_2, A_3, A_4);
				return;
			}
		}
		/// <summary>
		/// Key arguments are forwarded as received.
		/// </summary>
		public void OnKeyDown(int A_1, int A_2)
		{
			if (m_OnKeyDownDelegate != null)
			{
				m_OnKeyDownDelegate(A_1, A_2);
				return;
			}
		}
		public void OnKeyUp(int A_1, int A_2)
		{
			if (m_OnKeyUpDelegate != null)
			{
				m_OnKeyUpDelegate(A_1, A_2);
				return;
			}
		}
		/// <summary>
		/// The flag is passed by ref so a handler's change reaches the COM caller; with no delegate
		/// the flag is left as it came.
		/// </summary>
		public void OnAction(ESRI.ArcGIS.PublisherControls.esriARAction A_1, object A_2, ref bool A_3)
		{
			if (m_OnActionDelegate != null)
			{
				m_OnActionDelegate(A_1, A_2,ref A_3);
				return;
			}
		}
		/// <summary>
		/// Every delegate starts null, so a sink ignores every event until the provider assigns
		/// one.
		/// </summary>
		internal IARControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnMouseDownDelegate = null;
			m_OnBeforeScreenDrawDelegate = null;
			m_OnAfterScreenDrawDelegate = null;
			m_OnDocumentLoadedDelegate = null;
			m_OnDocumentUnloadedDelegate = null;
			m_OnFocusARMapChangedDelegate = null;
			m_OnCurrentViewChangedDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnDoubleClickDelegate = null;
			m_OnKeyDownDelegate = null;
			m_OnKeyUpDelegate = null;
			m_OnActionDelegate = null;
		}
	}
}
