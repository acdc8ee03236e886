/*
 * Connects .NET event handlers to the GPS feed events that a COM object raises through the
 * standard COM connection-point mechanism. The provider finds the connection point lazily, on the
 * first handler added. For each handler it creates one sink helper, advises it on the connection
 * point and keeps it in a list with its cookie. The source then calls the helper's interface
 * methods, and each helper forwards the call to the single delegate it carries. Removing the last
 * helper or calling Dispose unadvises the sinks and releases the connection point, so a later add
 * has to run Init again.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>
	/// COM sees this object as the sink for the feed events. A helper carries only the delegate
	/// that its add method assigned, so it forwards just that one event and ignores the others.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IRealTimeFeedEvents_SinkHelper : ESRI.ArcGIS.Carto.IRealTimeFeedEvents
	{
		/// <summary>
		/// The connection point returns this cookie from Advise. The provider passes it back to
		/// Unadvise to detach exactly this helper.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Only one of these delegate fields is set in each helper. The rest stay null, which makes
		/// the matching sink methods do nothing.
		/// </summary>
		public IRealTimeFeedEvents_PositionUpdatedEventHandler m_PositionUpdatedDelegate;
		public IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler m_MagneticVarianceUpdatedDelegate;
		public IRealTimeFeedEvents_GroundCourseUpdatedEventHandler m_GroundCourseUpdatedDelegate;
		public IRealTimeFeedEvents_DopInfoUpdatedEventHandler m_DopInfoUpdatedDelegate;
		public IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler m_SatelliteInfoUpdatedDelegate;
		public IRealTimeFeedEvents_DateTimeUpdatedEventHandler m_DateTimeUpdatedDelegate;
		public IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler m_DgpsInfoUpdatedDelegate;
		public IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler m_ConnectionStatusUpdatedDelegate;

		internal IRealTimeFeedEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_PositionUpdatedDelegate = null;
			m_MagneticVarianceUpdatedDelegate = null;
			m_GroundCourseUpdatedDelegate = null;
			m_DopInfoUpdatedDelegate = null;
			m_SatelliteInfoUpdatedDelegate = null;
			m_DateTimeUpdatedDelegate = null;
			m_DgpsInfoUpdatedDelegate = null;
			m_ConnectionStatusUpdatedDelegate = null;
		}
		/// <summary>
		/// Each sink method follows this pattern. The null check drops any event for which this
		/// helper holds no handler, including an event that arrives after Advise but before the add
		/// method has stored the delegate.
		/// </summary>
		public void PositionUpdated(ref ESRI.ArcGIS.Carto.esriGpsPositionInfo A_1,bool A_2)
		{
			if ((this.m_PositionUpdatedDelegate != null))
			{
				this.m_PositionUpdatedDelegate(ref A_1,A_2);
			}
		}
		public void MagneticVarianceUpdated(ref ESRI.ArcGIS.Carto.esriGpsMagneticVariance A_1)
		{
			if ((this.m_MagneticVarianceUpdatedDelegate != null))
			{
				this.m_MagneticVarianceUpdatedDelegate(ref A_1);
			}
		}
		public void GroundCourseUpdated(ref ESRI.ArcGIS.Carto.esriGpsGroundCourse A_1)
		{
			if ((this.m_GroundCourseUpdatedDelegate != null))
			{
				this.m_GroundCourseUpdatedDelegate(ref A_1);
			}
		}
		public void DopInfoUpdated(ref ESRI.ArcGIS.Carto.esriGpsDOPInfo A_1)
		{
			if ((this.m_DopInfoUpdatedDelegate != null))
			{
				this.m_DopInfoUpdatedDelegate(ref A_1);
			}
		}
		/// <summary>
		/// This is the one feed callback that passes its argument by value. The others hand the
		/// structure on by reference, so the handler works on the same variable the sink method
		/// received.
		/// </summary>
		public void SatelliteInfoUpdated(int A_1)
		{
			if ((this.m_SatelliteInfoUpdatedDelegate != null))
			{
				this.m_SatelliteInfoUpdatedDelegate(A_1);
			}
		}
		public void DateTimeUpdated(ref ESRI.ArcGIS.Carto.esriGpsDateTime A_1)
		{
			if ((this.m_DateTimeUpdatedDelegate != null))
			{
				this.m_DateTimeUpdatedDelegate(ref A_1);
			}
		}
		public void DgpsInfoUpdated(ref ESRI.ArcGIS.Carto.esriGpsDgpsInfo A_1)
		{
			if ((this.m_DgpsInfoUpdatedDelegate != null))
			{
				this.m_DgpsInfoUpdatedDelegate(ref A_1);
			}
		}
		public void ConnectionStatusUpdated(ref ESRI.ArcGIS.Carto.esriGpsConnectionStatus A_1)
		{
			if ((this.m_ConnectionStatusUpdatedDelegate != null))
			{
				this.m_ConnectionStatusUpdatedDelegate(ref A_1);
			}
		}
	}
	internal sealed partial class IRealTimeFeedEvents_EventProvider : IRealTimeFeedEvents_Event, IDisposable
	{
		/// <summary>
		/// The source is held only weakly, so the provider does not keep the COM object alive. Init
		/// reads Target to reach the container.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer = null;
		/// <summary>
		/// This list is null until Init runs. It becomes null again when the last helper is removed
		/// or when Dispose runs.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers = null;
		/// <summary>
		/// A null value here means nothing is advised. Every add method tests it to decide whether
		/// Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

		/// <summary>
		/// Asks the container for the connection point of the event interface and starts a fresh,
		/// empty helper list. This relies on the weakly held container still being reachable.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint oConnectionPoint = null;
			// The interface id of the event interface whose connection point is requested, built
			// from its 16 raw bytes.
			System.Guid riid = new System.Guid(new byte[]{ 35, 155, 16, 158, 17, 147, 118, 75, 171, 154, 126, 213, 206, 7, 192, 142 });
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref riid,out oConnectionPoint);
			this.m_ConnectionPoint = oConnectionPoint;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Every call advises a separate helper, even for a handler that was added before. For
		/// example, adding the same handler twice gives two helpers with two cookies, and the
		/// source calls each of them once per event.
		/// </summary>
		public void add_PositionUpdated(IRealTimeFeedEvents_PositionUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				IRealTimeFeedEvents_SinkHelper oSinkHelper;
				oSinkHelper = new IRealTimeFeedEvents_SinkHelper();
				int dwCookie = 0;
				// If Advise throws, the exception propagates and the helper is never added to the
				// list.
				m_ConnectionPoint.Advise(oSinkHelper,out dwCookie);
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_PositionUpdatedDelegate = (A_1);
				// Recording the helper lets the remove method and Dispose find its cookie again.
				this.m_aEventSinkHelpers.Add(oSinkHelper);
			}
		}
		/// <summary>
		/// Unadvises the first helper, in order of adding, whose position delegate equals the
		/// handler, then stops. If the same handler was added twice, one call removes only one of
		/// those subscriptions. A handler that is not found changes nothing.
		/// </summary>
		public void remove_PositionUpdated(IRealTimeFeedEvents_PositionUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					for (int nCur = 0; (nCur < nCount); nCur = (nCur + 1))
					{
						IRealTimeFeedEvents_SinkHelper typedHelper = ((IRealTimeFeedEvents_SinkHelper)(this.m_aEventSinkHelpers[nCur]));
						// Delegate equality compares the target and the method. Helpers created
						// for other events have a null field here and are skipped.
						if (((typedHelper.m_PositionUpdatedDelegate != null) 
									&& typedHelper.m_PositionUpdatedDelegate.Equals(A_1)))
						{
							this.m_aEventSinkHelpers.RemoveAt(nCur);
							this.m_ConnectionPoint.Unadvise(typedHelper.m_dwCookie);
							// nCount was read before RemoveAt. A value of 1 means the list is now
							// empty, so the connection point is released and both fields are
							// cleared. For example, with 3 helpers and a match, the list shrinks
							// to 2 and the connection stays open.
							if ((nCount > 1))
							{
								break;
							}
							else
							{
								// After this release, the next add call finds a null connection
								// point and runs Init, which looks it up again from the container.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_PositionUpdated; only the stored delegate field differs.
		/// </summary>
		public void add_MagneticVarianceUpdated(IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				IRealTimeFeedEvents_SinkHelper oSinkHelper;
				oSinkHelper = new IRealTimeFeedEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper,out dwCookie);
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_MagneticVarianceUpdatedDelegate = (A_1);
				this.m_aEventSinkHelpers.Add(oSinkHelper);
			}
		}
		/// <summary>
		/// Same search and teardown as remove_PositionUpdated, matched on the magnetic-variance
		/// delegate.
		/// </summary>
		public void remove_MagneticVarianceUpdated(IRealTimeFeedEvents_MagneticVarianceUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					for (int nCur = 0; (nCur < nCount); nCur = (nCur + 1))
					{
						IRealTimeFeedEvents_SinkHelper typedHelper = ((IRealTimeFeedEvents_SinkHelper)(this.m_aEventSinkHelpers[nCur]));
						if (((typedHelper.m_MagneticVarianceUpdatedDelegate != null) 
									&& typedHelper.m_MagneticVarianceUpdatedDelegate.Equals(A_1)))
						{
							this.m_aEventSinkHelpers.RemoveAt(nCur);
							this.m_ConnectionPoint.Unadvise(typedHelper.m_dwCookie);
							if ((nCount > 1))
							{
								break;
							}
							else
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_PositionUpdated, storing the ground-course delegate.
		/// </summary>
		public void add_GroundCourseUpdated(IRealTimeFeedEvents_GroundCourseUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				IRealTimeFeedEvents_SinkHelper oSinkHelper;
				oSinkHelper = new IRealTimeFeedEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper,out dwCookie);
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_GroundCourseUpdatedDelegate = (A_1);
				this.m_aEventSinkHelpers.Add(oSinkHelper);
			}
		}
		/// <summary>
		/// Same search and teardown as remove_PositionUpdated, matched on the ground-course
		/// delegate.
		/// </summary>
		public void remove_GroundCourseUpdated(IRealTimeFeedEvents_GroundCourseUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					for (int nCur = 0; (nCur < nCount); nCur = (nCur + 1))
					{
						IRealTimeFeedEvents_SinkHelper typedHelper = ((IRealTimeFeedEvents_SinkHelper)(this.m_aEventSinkHelpers[nCur]));
						if (((typedHelper.m_GroundCourseUpdatedDelegate != null) 
									&& typedHelper.m_GroundCourseUpdatedDelegate.Equals(A_1)))
						{
							this.m_aEventSinkHelpers.RemoveAt(nCur);
							this.m_ConnectionPoint.Unadvise(typedHelper.m_dwCookie);
							if ((nCount > 1))
							{
								break;
							}
							else
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_PositionUpdated, storing the DOP delegate.
		/// </summary>
		public void add_DopInfoUpdated(IRealTimeFeedEvents_DopInfoUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				IRealTimeFeedEvents_SinkHelper oSinkHelper;
				oSinkHelper = new IRealTimeFeedEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper,out dwCookie);
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_DopInfoUpdatedDelegate = (A_1);
				this.m_aEventSinkHelpers.Add(oSinkHelper);
			}
		}
		/// <summary>
		/// Same search and teardown as remove_PositionUpdated, matched on the DOP delegate.
		/// </summary>
		public void remove_DopInfoUpdated(IRealTimeFeedEvents_DopInfoUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					for (int nCur = 0; (nCur < nCount); nCur = (nCur + 1))
					{
						IRealTimeFeedEvents_SinkHelper typedHelper = ((IRealTimeFeedEvents_SinkHelper)(this.m_aEventSinkHelpers[nCur]));
						if (((typedHelper.m_DopInfoUpdatedDelegate != null) 
									&& typedHelper.m_DopInfoUpdatedDelegate.Equals(A_1)))
						{
							this.m_aEventSinkHelpers.RemoveAt(nCur);
							this.m_ConnectionPoint.Unadvise(typedHelper.m_dwCookie);
							if ((nCount > 1))
							{
								break;
							}
							else
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_PositionUpdated, storing the satellite-info delegate.
		/// </summary>
		public void add_SatelliteInfoUpdated(IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				IRealTimeFeedEvents_SinkHelper oSinkHelper;
				oSinkHelper = new IRealTimeFeedEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper,out dwCookie);
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_SatelliteInfoUpdatedDelegate = (A_1);
				this.m_aEventSinkHelpers.Add(oSinkHelper);
			}
		}
		/// <summary>
		/// Same search and teardown as remove_PositionUpdated, matched on the satellite-info
		/// delegate.
		/// </summary>
		public void remove_SatelliteInfoUpdated(IRealTimeFeedEvents_SatelliteInfoUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					for (int nCur = 0; (nCur < nCount); nCur = (nCur + 1))
					{
						IRealTimeFeedEvents_SinkHelper typedHelper = ((IRealTimeFeedEvents_SinkHelper)(this.m_aEventSinkHelpers[nCur]));
						if (((typedHelper.m_SatelliteInfoUpdatedDelegate != null) 
									&& typedHelper.m_SatelliteInfoUpdatedDelegate.Equals(A_1)))
						{
							this.m_aEventSinkHelpers.RemoveAt(nCur);
							this.m_ConnectionPoint.Unadvise(typedHelper.m_dwCookie);
							if ((nCount > 1))
							{
								break;
							}
							else
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_PositionUpdated, storing the date-time delegate.
		/// </summary>
		public void add_DateTimeUpdated(IRealTimeFeedEvents_DateTimeUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				IRealTimeFeedEvents_SinkHelper oSinkHelper;
				oSinkHelper = new IRealTimeFeedEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper,out dwCookie);
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_DateTimeUpdatedDelegate = (A_1);
				this.m_aEventSinkHelpers.Add(oSinkHelper);
			}
		}
		/// <summary>
		/// Same search and teardown as remove_PositionUpdated, matched on the date-time delegate.
		/// </summary>
		public void remove_DateTimeUpdated(IRealTimeFeedEvents_DateTimeUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					for (int nCur = 0; (nCur < nCount); nCur = (nCur + 1))
					{
						IRealTimeFeedEvents_SinkHelper typedHelper = ((IRealTimeFeedEvents_SinkHelper)(this.m_aEventSinkHelpers[nCur]));
						if (((typedHelper.m_DateTimeUpdatedDelegate != null) 
									&& typedHelper.m_DateTimeUpdatedDelegate.Equals(A_1)))
						{
							this.m_aEventSinkHelpers.RemoveAt(nCur);
							this.m_ConnectionPoint.Unadvise(typedHelper.m_dwCookie);
							if ((nCount > 1))
							{
								break;
							}
							else
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_PositionUpdated, storing the DGPS delegate.
		/// </summary>
		public void add_DgpsInfoUpdated(IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				IRealTimeFeedEvents_SinkHelper oSinkHelper;
				oSinkHelper = new IRealTimeFeedEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper,out dwCookie);
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_DgpsInfoUpdatedDelegate = (A_1);
				this.m_aEventSinkHelpers.Add(oSinkHelper);
			}
		}
		/// <summary>
		/// Same search and teardown as remove_PositionUpdated, matched on the DGPS delegate.
		/// </summary>
		public void remove_DgpsInfoUpdated(IRealTimeFeedEvents_DgpsInfoUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					for (int nCur = 0; (nCur < nCount); nCur = (nCur + 1))
					{
						IRealTimeFeedEvents_SinkHelper typedHelper = ((IRealTimeFeedEvents_SinkHelper)(this.m_aEventSinkHelpers[nCur]));
						if (((typedHelper.m_DgpsInfoUpdatedDelegate != null) 
									&& typedHelper.m_DgpsInfoUpdatedDelegate.Equals(A_1)))
						{
							this.m_aEventSinkHelpers.RemoveAt(nCur);
							this.m_ConnectionPoint.Unadvise(typedHelper.m_dwCookie);
							if ((nCount > 1))
							{
								break;
							}
							else
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_PositionUpdated, storing the connection-status delegate.
		/// </summary>
		public void add_ConnectionStatusUpdated(IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_ConnectionPoint == null))
				{
					this.Init();
				}
				IRealTimeFeedEvents_SinkHelper oSinkHelper;
				oSinkHelper = new IRealTimeFeedEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(oSinkHelper,out dwCookie);
				oSinkHelper.m_dwCookie = dwCookie;
				oSinkHelper.m_ConnectionStatusUpdatedDelegate = (A_1);
				this.m_aEventSinkHelpers.Add(oSinkHelper);
			}
		}
		/// <summary>
		/// Same search and teardown as remove_PositionUpdated, matched on the connection-status
		/// delegate.
		/// </summary>
		public void remove_ConnectionStatusUpdated(IRealTimeFeedEvents_ConnectionStatusUpdatedEventHandler A_1)
		{
			lock(this)
			{
				if ((this.m_aEventSinkHelpers != null))
				{
					int nCount = this.m_aEventSinkHelpers.Count;
					for (int nCur = 0; (nCur < nCount); nCur = (nCur + 1))
					{
						IRealTimeFeedEvents_SinkHelper typedHelper = ((IRealTimeFeedEvents_SinkHelper)(this.m_aEventSinkHelpers[nCur]));
						if (((typedHelper.m_ConnectionStatusUpdatedDelegate != null) 
									&& typedHelper.m_ConnectionStatusUpdatedDelegate.Equals(A_1)))
						{
							this.m_aEventSinkHelpers.RemoveAt(nCur);
							this.m_ConnectionPoint.Unadvise(typedHelper.m_dwCookie);
							if ((nCount > 1))
							{
								break;
							}
							else
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Unadvises every sink still advised, releases the connection point and suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			// This takes the same monitor as the lock(this) blocks in the add and remove methods,
			// so teardown cannot interleave with a subscription change.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means no helper is advised, so Dispose has nothing to
				// release, and a second call does nothing.
				if (m_ConnectionPoint != null)
				{
					foreach (IRealTimeFeedEvents_SinkHelper helper in m_aEventSinkHelpers)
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
			// This call runs after the monitor is released and whether or not anything was torn
			// down.
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The cast throws if the source object does not implement IConnectionPointContainer. No
		/// connection point is requested here; that waits for the first add call.
		/// </summary>
		public IRealTimeFeedEvents_EventProvider(object A_1)
		{
			this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(A_1)),false);
		}
	}
}
