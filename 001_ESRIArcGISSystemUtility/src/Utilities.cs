using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An event sink helper for the ILayerEvents event interface.</summary>
	internal sealed class ILayerEvents_EventProvider : ILayerEvents_Event, IDisposable
	{
		/// <summary>The connection point that represents the event interface.</summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>The connection point container object that contains the connection point.</summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>An object that contains list of SinkHelper objects.</summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>Initializes an instance of an event sink helper for the ILayerEvents interface.</summary>
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// The event interface IID is built from 16 bytes, which is the exact length
			// Guid(byte[]) requires. FindConnectionPoint looks the connection point up by this
			// IID.
			System.Guid iidEvent = new System.Guid (new byte[]{178, 38, 164, 189, 146, 166, 210, 17, 163, 0, 8, 0, 9, 182, 242, 43});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidEvent, out pConnectionPoint);
			// The connection point is kept for the provider's lifetime, or until the last handler
			// is removed.
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList ();
		}

		/// <summary>Implements the add and remove methods for the event defined in interface ILayerEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.ILayerEvents_VisibilityChangedEventHandler VisibilityChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					// lockTaken is set only once the lock is actually held. The finally block then
					// calls Exit only for a lock this call took, even if an exception occurs
					// during Enter.
					System.Threading.Monitor.Enter(this, ref lockTaken);

					ILayerEvents_SinkHelper pSink;
					int intCookie;
	
					// The connection point and the list are created together on the first add and
					// cleared together on the last remove, so checking one of them is enough.
					if (m_ConnectionPoint == null) Init();
					pSink = new ILayerEvents_SinkHelper();
					intCookie = 0;
					// The sink is advised before its delegate is stored. A callback that arrives
					// in between finds a null delegate and does nothing, rather than failing.
					m_ConnectionPoint.Advise(pSink, out intCookie);
					// Unadvise needs this cookie to detach exactly this sink.
					pSink.m_dwCookie = intCookie;
					pSink.m_VisibilityChangedDelegate = value;
					// If Advise throws, the sink is never added to the list. The connection point
					// found by Init stays in place for the next add.
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					ILayerEvents_SinkHelper pSink;
					// The list is null before the first add and after the last remove, so a remove
					// at those times does nothing.
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (ILayerEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (pSink.m_VisibilityChangedDelegate != null)
							{
								// Delegate equality compares target and method, so a new delegate
								// built from the same method on the same object matches. A handler
								// that was never added matches nothing, and the remove does
								// nothing.
								if (pSink.m_VisibilityChangedDelegate.Equals(value) == true)
								{
									// The sink leaves the list before Unadvise is called, so an
									// exception from Unadvise still leaves it out of the list.
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									// c is the count taken before RemoveAt, so c <= 1 means the
									// list is now empty. For example, c = 1 leads to the release
									// below, while c = 3 leaves two sinks and keeps the connection
									// point.
									if (c <= 1)
									{
										// After this release both fields go back to null, so the
										// next add runs Init again and looks the connection point
										// up afresh through the weak reference.
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									// Only the first matching sink is removed per call. A handler
									// added twice has two sinks and two cookies, and needs two
									// removes.
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Initializes an instance of an event sink helper for the ILayerEvents interface.</summary>
		/// <param name="A_1">The object that contains the connection point.</param>
		public ILayerEvents_EventProvider(object A_1)
		{
			// The cast makes a container that lacks IConnectionPointContainer fail here, at
			// construction, rather than at the first add. The weak reference does not track
			// resurrection and does not keep the container alive.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		/// <summary>Disposes this instance of the class.</summary>
        ~ILayerEvents_EventProvider()
        {
            Dispose(false);
        }

		/// <summary>Disposes this instance of the class.</summary>
        public void Dispose()
        {
            Dispose(true);
            // Nothing is left for the finalizer to do once Dispose has run.
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int c = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < c)
                    {
                        ILayerEvents_SinkHelper pSink = (ILayerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        index = index + 1;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An object that acts as an event sink helper for the ISelectionEvents interface.</summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ISelectionEvents_SinkHelper : ESRI.ArcGIS.Carto.ISelectionEvents
	{
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.ISelectionEvents_SelectionChangedEventHandler.</summary>
		public ESRI.ArcGIS.SystemUtility.ISelectionEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
		/// <summary>Contains a cookie that signifies the position of this sink helper object in an internal list.</summary>
		public int m_dwCookie;
	
		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.ISelectionEvents</summary>
		public void SelectionChanged()
		{
			// With no delegate set, the notification is ignored.
			if (m_SelectionChangedDelegate != null)
			{
				m_SelectionChangedDelegate.Invoke();
				return;
			}
		}

		/// <summary>Default constructor: initializes an instance of a sink helper.</summary>
		internal ISelectionEvents_SinkHelper()
		{
			// The cookie stays zero until Advise assigns the real one.
			m_dwCookie = 0;
			m_SelectionChangedDelegate = null;
		}
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An event sink helper for the ISelectionEvents event interface.</summary>
	internal sealed class ISelectionEvents_EventProvider : ISelectionEvents_Event, IDisposable
	{
		/// <summary>The connection point that represents the event interface.</summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>The connection point container object that contains the connection point.</summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>An object that contains list of SinkHelper objects.</summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>Initializes an instance of an event sink helper for the ISelectionEvents interface.</summary>
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// This is the IID of the selection event interface, used by FindConnectionPoint. It is
			// different from the layer provider's IID, so each provider opens its own connection
			// point.
			System.Guid iidEvent = new System.Guid (new byte[]{17, 19, 225, 7, 21, 214, 209, 17, 162, 27, 8, 0, 9, 182, 242, 43});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidEvent, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList ();
		}


		/// <summary>Implements the add and remove methods for the event defined in interface ISelectionEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.ISelectionEvents_SelectionChangedEventHandler SelectionChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);

					ISelectionEvents_SinkHelper pSink;
					int intCookie;
	
					if (m_ConnectionPoint == null) Init();
					pSink = new ISelectionEvents_SinkHelper();
					intCookie = 0;
					// Each handler is advised separately, so adding the same delegate twice gives
					// two sinks and two callbacks per event.
					m_ConnectionPoint.Advise(pSink, out intCookie);
					pSink.m_dwCookie = intCookie;
					pSink.m_SelectionChangedDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					ISelectionEvents_SinkHelper pSink;
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (ISelectionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (pSink.m_SelectionChangedDelegate != null)
							{
								// Equality follows delegate rules. Only the first match is
								// removed, and a handler that was never added leaves the list
								// unchanged.
								if (pSink.m_SelectionChangedDelegate.Equals(value) == true)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									// c is the count before removal. A value of 1 means the last
									// sink has just gone, so the connection point is released and
									// Init runs again on the next add.
									if (c <= 1)
									{
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Initializes an instance of an event sink helper for the ISelectionEvents interface.</summary>
		/// <param name="A_1">The object that contains the connection point.</param>
		public ISelectionEvents_EventProvider(object A_1)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		
		/// <summary>Disposes this instance of the class.</summary>
        ~ISelectionEvents_EventProvider()
        {
            Dispose(false);
        }

		/// <summary>Disposes this instance of the class.</summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int c = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < c)
                    {
                        ISelectionEvents_SinkHelper pSink = (ISelectionEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        index = index + 1;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An object that acts as an event sink helper for the IBasicOverposterEvents interface.</summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IBasicOverposterEvents_SinkHelper : ESRI.ArcGIS.Carto.IBasicOverposterEvents
	{
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IBasicOverposterEvents_LabelEventHandler.</summary>
		public IBasicOverposterEvents_LabelEventHandler m_LabelDelegate;
		/// <summary>Contains a cookie that signifies the position of this sink helper object in an internal list.</summary>
		public int m_dwCookie;
	
		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IBasicOverposterEvents</summary>
		/// <param name="A_1">An ESRI.ArcGIS.Carto.IPlacedObject</param>
		/// <param name="A_2">A System.Boolean by reference.</param>
		public void Label(ESRI.ArcGIS.Carto.IPlacedObject A_1, ref System.Boolean A_2)
		{
			// The delegate's out value is copied back into A_2 and reaches the COM caller. With no
			// delegate set, A_2 keeps the value it was passed.
			if (m_LabelDelegate != null)
			{
				m_LabelDelegate(A_1, out A_2);
				return;
			}
		}

		/// <summary>Default constructor: initializes an instance of a sink helper.</summary>
		internal IBasicOverposterEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_LabelDelegate = null;
		}
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An event sink helper for the IBasicOverposterEvents event interface.</summary>
	internal sealed class IBasicOverposterEvents_EventProvider : IBasicOverposterEvents_Event, IDisposable
	{
		/// <summary>The connection point that represents the event interface.</summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>The connection point container object that contains the connection point.</summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>An object that contains list of SinkHelper objects.</summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>Initializes an instance of an event sink helper for the IBasicOverposterEvents interface.</summary>
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// This is the IID of the label placement event interface that FindConnectionPoint
			// looks up.
			System.Guid iidEvent = new System.Guid (new byte[]{97, 24, 84, 196, 79, 90, 210, 17, 162, 192, 8, 0, 9, 182, 242, 43});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidEvent, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList ();
		}

		/// <summary>Implements the add and remove methods for the event defined in interface IBasicOverposterEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.IBasicOverposterEvents_LabelEventHandler Label
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);

					IBasicOverposterEvents_SinkHelper pSink;
					int intCookie;
	
					if (m_ConnectionPoint == null) Init();
					pSink = new IBasicOverposterEvents_SinkHelper();
					intCookie = 0;
					// The Label callback carries an out flag, and each advised sink writes its own
					// handler's answer into it.
					m_ConnectionPoint.Advise(pSink, out intCookie);
					pSink.m_dwCookie = intCookie;
					pSink.m_LabelDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					IBasicOverposterEvents_SinkHelper pSink;
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (IBasicOverposterEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (pSink.m_LabelDelegate != null)
							{
								if (pSink.m_LabelDelegate.Equals(value) == true)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									// The connection point is released only once the list has
									// emptied. For example, with c = 2 it stays open.
									if (c <= 1)
									{
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Initializes an instance of an event sink helper for the IBasicOverposterEvents interface.</summary>
		/// <param name="A_1">The object that contains the connection point.</param>
		public IBasicOverposterEvents_EventProvider(object A_1)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		
		/// <summary>Disposes this instance of the class.</summary>
        ~IBasicOverposterEvents_EventProvider()
        {
            Dispose(false);
        }

		/// <summary>Disposes this instance of the class.</summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int c = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < c)
                    {
                        IBasicOverposterEvents_SinkHelper pSink = (IBasicOverposterEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        index = index + 1;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An object that acts as an event sink helper for the IFeatureLayerSelectionEvents interface.</summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IFeatureLayerSelectionEvents_SinkHelper : ESRI.ArcGIS.Carto.IFeatureLayerSelectionEvents
	{
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler.</summary>
		public ESRI.ArcGIS.SystemUtility.IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler m_FeatureLayerSelectionChangedDelegate;
		/// <summary>Contains a cookie that signifies the position of this sink helper object in an internal list.</summary>
		public int m_dwCookie;
	
		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IFeatureLayerSelectionEvents</summary>
		public void FeatureLayerSelectionChanged()
		{
			// With no delegate set, the notification is ignored.
			if (m_FeatureLayerSelectionChangedDelegate != null)
			{
				m_FeatureLayerSelectionChangedDelegate.Invoke();
				return;
			}
		}

		/// <summary>Default constructor: initializes an instance of a sink helper.</summary>
		internal IFeatureLayerSelectionEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_FeatureLayerSelectionChangedDelegate = null;
		}
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An event sink helper for the IFeatureLayerSelectionEvents event interface.</summary>
	internal sealed class IFeatureLayerSelectionEvents_EventProvider : IFeatureLayerSelectionEvents_Event, IDisposable
	{
		/// <summary>The connection point that represents the event interface.</summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>The connection point container object that contains the connection point.</summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>An object that contains list of SinkHelper objects.</summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>Initializes an instance of an event sink helper for the IFeatureLayerSelectionEvents interface.</summary>
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// This is the IID of the feature layer selection event interface that
			// FindConnectionPoint looks up.
			System.Guid iidEvent = new System.Guid (new byte[]{190, 23, 118, 185, 82, 90, 211, 17, 159, 108, 0, 192, 79, 107, 200, 134});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidEvent, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList ();
		}


		/// <summary>Implements the add and remove methods for the event defined in interface IFeatureLayerSelectionEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler FeatureLayerSelectionChanged
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);

					IFeatureLayerSelectionEvents_SinkHelper pSink;
					int intCookie;
	
					if (m_ConnectionPoint == null) Init();
					pSink = new IFeatureLayerSelectionEvents_SinkHelper();
					intCookie = 0;
					m_ConnectionPoint.Advise(pSink, out intCookie);
					pSink.m_dwCookie = intCookie;
					pSink.m_FeatureLayerSelectionChangedDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					IFeatureLayerSelectionEvents_SinkHelper pSink;
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (IFeatureLayerSelectionEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (pSink.m_FeatureLayerSelectionChangedDelegate != null)
							{
								if (pSink.m_FeatureLayerSelectionChangedDelegate.Equals(value) == true)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									// The cookie stored at add time identifies this sink to the
									// connection point.
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									if (c <= 1)
									{
										// Once this release has run, the next add runs Init and
										// looks the connection point up again.
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Initializes an instance of an event sink helper for the IFeatureLayerSelectionEvents interface.</summary>
		/// <param name="A_1">The object that contains the connection point.</param>
		public IFeatureLayerSelectionEvents_EventProvider(object A_1)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		
		/// <summary>Disposes this instance of the class.</summary>
        ~IFeatureLayerSelectionEvents_EventProvider()
        {
            Dispose(false);
        }

		/// <summary>Disposes this instance of the class.</summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int c = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < c)
                    {
                        IFeatureLayerSelectionEvents_SinkHelper pSink = (IFeatureLayerSelectionEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        index = index + 1;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An object that acts as an event sink helper for the IGraphicsContainerEvents interface.</summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IGraphicsContainerEvents_SinkHelper : ESRI.ArcGIS.Carto.IGraphicsContainerEvents
	{
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementAddedEventHandler.</summary>
		public ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementAddedEventHandler m_ElementAddedDelegate;
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementsAddedEventHandler.</summary>
		public ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementsAddedEventHandler m_ElementsAddedDelegate;
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementDeletedEventHandler.</summary>
		public ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementDeletedEventHandler m_ElementDeletedDelegate;
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_AllElementsDeletedEventHandler.</summary>
		public ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_AllElementsDeletedEventHandler m_AllElementsDeletedDelegate;
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementUpdatedEventHandler.</summary>
		public ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementUpdatedEventHandler m_ElementUpdatedDelegate;
		/// <summary>Contains a cookie that signifies the position of this sink helper object in an internal list.</summary>
		public int m_dwCookie;
	
		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IGraphicsContainerEvents</summary>
		/// <param name="A_1">An ESRI.ArcGIS.Carto.IElement</param>
		public void ElementAdded(ESRI.ArcGIS.Carto.IElement A_1)
		{
			// Only the sink created for ElementAdded has this delegate set. On every other sink
			// this call does nothing.
			if (m_ElementAddedDelegate != null)
			{
				m_ElementAddedDelegate(A_1);
				return;
			}
		}

		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IGraphicsContainerEvents</summary>
		/// <param name="A_1">An ESRI.ArcGIS.Carto.IElementCollection</param>
		public void ElementsAdded(ESRI.ArcGIS.Carto.IElementCollection A_1)
		{
			if (m_ElementsAddedDelegate != null)
			{
				m_ElementsAddedDelegate(A_1);
				return;
			}
		}

		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IGraphicsContainerEvents</summary>
		/// <param name="A_1">An ESRI.ArcGIS.Carto.IElement</param>
		public void ElementDeleted(ESRI.ArcGIS.Carto.IElement A_1)
		{
			if (m_ElementDeletedDelegate != null)
			{
				m_ElementDeletedDelegate(A_1);
				return;
			}
		}

		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IGraphicsContainerEvents</summary>
		public void AllElementsDeleted()
		{
			// With no delegate set, the notification is ignored.
			if (m_AllElementsDeletedDelegate != null)
			{
				m_AllElementsDeletedDelegate();
				return;
			}
		}

		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IGraphicsContainerEvents</summary>
		/// <param name="A_1">An ESRI.ArcGIS.Carto.IElement</param>
		public void ElementUpdated(ESRI.ArcGIS.Carto.IElement A_1)
		{
			if (m_ElementUpdatedDelegate != null)
			{
				m_ElementUpdatedDelegate(A_1);
				return;
			}
		}

		/// <summary>Default constructor: initializes an instance of a sink helper.</summary>
		internal IGraphicsContainerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ElementAddedDelegate = null;
			m_ElementsAddedDelegate = null;
			m_ElementDeletedDelegate = null;
			m_AllElementsDeletedDelegate = null;
			m_ElementUpdatedDelegate = null;
		}
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An event sink helper for the IGraphicsContainerEvents event interface.</summary>
	internal sealed class IGraphicsContainerEvents_EventProvider : IGraphicsContainerEvents_Event, IDisposable
	{
		/// <summary>The connection point that represents the event interface.</summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>The connection point container object that contains the connection point.</summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>An object that contains list of SinkHelper objects.</summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>Initializes an instance of an event sink helper for the IGraphicsContainerEvents interface.</summary>
		private void Init ()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// Graphics events use this IID to find their single shared connection point.
			System.Guid iidEvent = new System.Guid (new byte[]{124, 112, 148, 134, 226, 212, 119, 79, 160, 47, 211, 99, 151, 168, 83, 77});
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iidEvent, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList ();
		}

		/// <summary>Implements the add and remove methods for the event defined in interface IGraphicsContainerEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementAddedEventHandler ElementAdded
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);

					IGraphicsContainerEvents_SinkHelper pSink;
					int intCookie;
	
					if (m_ConnectionPoint == null) Init();
					// Each handler gets its own sink with only one of the five delegate fields
					// set. COM still calls all five methods on every advised sink, and the sink
					// ignores the ones it has no delegate for.
					pSink = new IGraphicsContainerEvents_SinkHelper();
					intCookie = 0;
					m_ConnectionPoint.Advise(pSink, out intCookie);
					pSink.m_dwCookie = intCookie;
					pSink.m_ElementAddedDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					IGraphicsContainerEvents_SinkHelper pSink;
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (IGraphicsContainerEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Sinks created for the other four events leave this delegate null, so
							// this check skips them without calling Equals.
							if (pSink.m_ElementAddedDelegate != null)
							{
								if (pSink.m_ElementAddedDelegate.Equals(value) == true)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									// All five events of this provider share one list and one
									// connection point, so c counts sinks for every event, not
									// just ElementAdded. The connection point is released only
									// when the sink being removed was the last one of any kind.
									// For example, with one ElementAdded and one ElementDeleted
									// handler, c is 2 when ElementAdded is removed, so the
									// connection stays open; removing ElementDeleted afterwards
									// sees c = 1 and releases it.
									if (c <= 1)
									{
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Implements the add and remove methods for the event defined in interface IGraphicsContainerEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementsAddedEventHandler ElementsAdded
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);

					IGraphicsContainerEvents_SinkHelper pSink;
					int intCookie;
	
					if (m_ConnectionPoint == null) Init();
					pSink = new IGraphicsContainerEvents_SinkHelper();
					intCookie = 0;
					// The ElementsAdded sink goes into the same list as the other four graphics
					// events.
					m_ConnectionPoint.Advise(pSink, out intCookie);
					pSink.m_dwCookie = intCookie;
					pSink.m_ElementsAddedDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					IGraphicsContainerEvents_SinkHelper pSink;
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (IGraphicsContainerEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (pSink.m_ElementsAddedDelegate != null)
							{
								if (pSink.m_ElementsAddedDelegate.Equals(value) == true)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									// Here c counts sinks for all five graphics events, so
									// removing the last ElementsAdded handler can leave the
									// connection open.
									if (c <= 1)
									{
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Implements the add and remove methods for the event defined in interface IGraphicsContainerEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementDeletedEventHandler ElementDeleted
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);

					IGraphicsContainerEvents_SinkHelper pSink;
					int intCookie;
	
					if (m_ConnectionPoint == null) Init();
					pSink = new IGraphicsContainerEvents_SinkHelper();
					intCookie = 0;
					m_ConnectionPoint.Advise(pSink, out intCookie);
					pSink.m_dwCookie = intCookie;
					pSink.m_ElementDeletedDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					IGraphicsContainerEvents_SinkHelper pSink;
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (IGraphicsContainerEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (pSink.m_ElementDeletedDelegate != null)
							{
								if (pSink.m_ElementDeletedDelegate.Equals(value) == true)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									// Here c counts sinks for all five graphics events, so the
									// connection point survives while sinks for other events
									// remain.
									if (c <= 1)
									{
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Implements the add and remove methods for the event defined in interface IGraphicsContainerEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_AllElementsDeletedEventHandler AllElementsDeleted
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);

					IGraphicsContainerEvents_SinkHelper pSink;
					int intCookie;
	
					if (m_ConnectionPoint == null) Init();
					pSink = new IGraphicsContainerEvents_SinkHelper();
					intCookie = 0;
					m_ConnectionPoint.Advise(pSink, out intCookie);
					pSink.m_dwCookie = intCookie;
					pSink.m_AllElementsDeletedDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					IGraphicsContainerEvents_SinkHelper pSink;
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (IGraphicsContainerEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (pSink.m_AllElementsDeletedDelegate != null)
							{
								if (pSink.m_AllElementsDeletedDelegate.Equals(value) == true)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									// Here c counts sinks for all five graphics events, so the
									// connection closes only when no sink of any kind is left.
									if (c <= 1)
									{
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Implements the add and remove methods for the event defined in interface IGraphicsContainerEvents_Event</summary>
		public event ESRI.ArcGIS.SystemUtility.IGraphicsContainerEvents_ElementUpdatedEventHandler ElementUpdated
		{
			add
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);

					IGraphicsContainerEvents_SinkHelper pSink;
					int intCookie;
	
					if (m_ConnectionPoint == null) Init();
					pSink = new IGraphicsContainerEvents_SinkHelper();
					intCookie = 0;
					m_ConnectionPoint.Advise(pSink, out intCookie);
					pSink.m_dwCookie = intCookie;
					pSink.m_ElementUpdatedDelegate = value;
					m_aEventSinkHelpers.Add(pSink);
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				bool lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(this, ref lockTaken);
					int c, index;
					IGraphicsContainerEvents_SinkHelper pSink;
					if (m_aEventSinkHelpers != null)
					{
						c = m_aEventSinkHelpers.Count;
						index = 0;
						while (index < c)
						{
							pSink = (IGraphicsContainerEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (pSink.m_ElementUpdatedDelegate != null)
							{
								if (pSink.m_ElementUpdatedDelegate.Equals(value) == true)
								{
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
									// Here c counts sinks for all five graphics events, not only
									// ElementUpdated.
									if (c <= 1)
									{
										System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index = index + 1;
						};
					}
				}
				finally
				{
					if (lockTaken) System.Threading.Monitor.Exit(this);
				}
			}
		}

		/// <summary>Initializes an instance of an event sink helper for the IGraphicsContainerEvents interface.</summary>
		/// <param name="A_1">The object that contains the connection point.</param>
		public IGraphicsContainerEvents_EventProvider(object A_1)
		{
			// The cast fails here if A_1 is not a connection point container. The weak reference
			// does not keep the container alive.
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
		}

		
		/// <summary>Disposes this instance of the class.</summary>
        ~IGraphicsContainerEvents_EventProvider()
        {
            Dispose(false);
        }

		/// <summary>Disposes this instance of the class.</summary>
        public void Dispose()
        {
            Dispose(true);
            // Nothing is left for the finalizer to do once Dispose has run.
            System.GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint != null)
                {
                    int c = m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < c)
                    {
                        IGraphicsContainerEvents_SinkHelper pSink = (IGraphicsContainerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        index = index + 1;
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (lockTaken) System.Threading.Monitor.Exit(this);
            }
        }
	}
}
namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>An object that acts as an event sink helper for the IAnnotationErrorEvents interface.</summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IAnnotationErrorEvents_SinkHelper : ESRI.ArcGIS.Carto.IAnnotationErrorEvents
	{
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IAnnotationErrorEvents_ErrorAddingElementsEventHandler.</summary>
		public IAnnotationErrorEvents_ErrorAddingElementsEventHandler m_ErrorAddingElementsDelegate;
		/// <summary>Contains a delegate of type ESRI.ArcGIS.SystemUtility.IAnnotationErrorEvents_TooManyOverflowEventHandler.</summary>
		public IAnnotationErrorEvents_TooManyOverflowEventHandler m_TooManyOverflowDelegate;
		/// <summary>Contains a cookie that signifies the position of this sink helper object in an internal list.</summary>
		public int m_dwCookie;
	
		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IAnnotationErrorEvents</summary>
		public void ErrorAddingElements()
		{
			if (m_ErrorAddingElementsDelegate != null)
			{
				m_ErrorAddingElementsDelegate();
				return;
			}
		}

		/// <summary>Implements methods defined in interface ESRI.ArcGIS.Carto.IAnnotationErrorEvents</summary>
		/// <param name="A_1">An System.Int32</param>
		public System.Boolean TooManyOverflow(System.Int32 A_1)
		{
			// The handler's result goes back to the COM caller unchanged.
			if (m_TooManyOverflowDelegate != null)
				return m_TooManyOverflowDelegate(A_1);
			// With no handler attached, the answer is always false.
			return false;
		}

		/// <summary>Default constructor: initializes an instance of a sink helper.</summary>
		internal IAnnotationErrorEvents_SinkHelper()
		{
			// All delegates start out null, and a provider sets at most one of them per sink.
			m_dwCookie = 0;
			m_ErrorAddingElementsDelegate = null;
			m_TooManyOverflowDelegate = null;
		}
	}
}
