/*
 * Bridges COM connection-point events from raster status and raster data management sources to
 * .NET delegates. Each event provider keeps only a weak reference to its source, and the first
 * handler added makes Init find the connection point for one fixed outgoing interface ID and start
 * an empty list of sink helpers. Every handler added gets its own sink helper: the sink is advised
 * on that connection point, keeps the returned cookie and calls the single delegate it holds.
 * Removing a handler unadvises the first matching sink, and removing the last sink, or calling
 * Dispose, releases the connection point so that a later add connects again. All add, remove and
 * Dispose bodies lock on the provider instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Security;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem; //ESRI System utility components
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.NetworkAnalysis;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.GlobeCore;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.SystemUtility
{
	#region Event Provider for IRasterStatusEvent_Event interface...

	/// <summary>
	/// Summary description for IRasterStatusEvent_EventProvider.
	/// </summary>
	internal sealed partial class IRasterStatusEvent_EventProvider : IRasterStatusEvent_Event, IDisposable
	{
		//"Local Fields" for events... an object for locks and references to delegates...
		WeakReference m_wkConnectionPointContainer; //IConnectionPointContainer reference within the class that implements this interface...
		/// <summary>
		/// Holds one sink helper per handler added to any of the Start, Step or Stop events. It is
		/// null until the first add, and null again after the last remove or after Dispose.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Set by Init. A null value means no connection exists, and every add accessor checks it
		/// to decide whether Init must run first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Initialize the connection point object...
		/// </summary>
		private void Init( )
		{
			// Needs the source object to still be alive. The weak reference does not keep it
			// alive, and a collected target gives null for the cast below.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// This fixed interface ID is passed to FindConnectionPoint, so the provider connects
			// only to that one outgoing interface of the container.
			System.Guid manInterfaceGuid = new System.Guid(0x3424B100,0x5836,0x11d4,0x8d,0x9b,0x00,0xc0,0x4f,0x5b,0x87,0xb2);
			( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target ).FindConnectionPoint( ref manInterfaceGuid, out tempConnectionPoint );
			m_ConnectionPoint = tempConnectionPoint;
			// Init creates a new, empty list each time it runs, so no sink from a released
			// connection point is carried into a new connection.
			m_aEventSinkHelpers = new System.Collections.ArrayList( );
		}

		#region Start Event Implementation
		#region Start Event Custom Members
		/// <summary>
		/// Start Event...
		/// </summary>
		public event IRasterStatusEvent_StartEventHandler Start
		{
			add
			{
				// Locks on the provider itself so that add, remove and Dispose on any of its
				// events never interleave over the list or the connection point.
				System.Threading.Monitor.Enter(this);
				try
				{
					// Lazy connection: nothing is looked up or advised until the first handler of
					// any of the three events is added.
					if ( null == m_ConnectionPoint )
						Init( );
					// Each add gets a separate sink. If the same delegate is added twice, two
					// sinks are advised, and each COM notification reaches that delegate twice.
					IRasterStatusEvent_SinkHelper aSinkHelper = new IRasterStatusEvent_SinkHelper( );
					int dwCookie = 0;
					// Advise registers the sink with the source and returns the cookie that
					// Unadvise needs later. If Advise throws, the sink never reaches the list.
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// remove finds this sink later through this Start slot, so the slot must hold
					// exactly the delegate the caller passed.
					aSinkHelper.m_StartDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
         				// A null list means the provider was never connected or has already
         				// released its connection, so removing a handler then does nothing.
         				if ( null != m_aEventSinkHelpers )
					{
						// count is the size before any removal. The loop breaks right after
						// RemoveAt, so it never reads the shifted indices.
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IRasterStatusEvent_SinkHelper aSinkHelper = (IRasterStatusEvent_SinkHelper)(m_aEventSinkHelpers[i]);
							// The null check skips sinks that hold no Start delegate before Equals
							// is called on the slot.
							if ( null != aSinkHelper.m_StartDelegate )
							{
								// Delegate equality compares target and method, so each remove
								// takes out only the first sink whose handler is equal to value.
								if ( aSinkHelper.m_StartDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									// Unadvise uses the cookie that add saved, which stops the
									// source from calling this sink.
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									// The list held exactly one sink, so it is now empty. For
									// example, after two adds, the first remove sees a count of 2
									// and keeps the connection, and the second remove sees 1 and
									// releases it, so the next add runs Init again.
									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		#region Step Event Implementation
		#region Step Event Custom Members
		/// <summary>
		/// Step Event...
		/// </summary>
		public event IRasterStatusEvent_StepEventHandler Step
		{
			add
			{
				// Step uses the same lock, lazy Init and per-handler sink as Start, so all three
				// events share one connection point and one list.
				System.Threading.Monitor.Enter(this);
				try
				{
					if ( null == m_ConnectionPoint )
						Init( );
					IRasterStatusEvent_SinkHelper aSinkHelper = new IRasterStatusEvent_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// Only the Step slot is filled, and remove for Step matches sinks by this slot
					// alone.
					aSinkHelper.m_StepDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
         				// Works the same way as Start's remove, but compares the Step slot. A
         				// Start or Stop handler that happens to be equal is not affected.
         				if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IRasterStatusEvent_SinkHelper aSinkHelper = (IRasterStatusEvent_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_StepDelegate )
							{
								if ( aSinkHelper.m_StepDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									// Releases the connection only when the last sink of any event
									// is removed, not when the last Step handler goes.
									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		#region Stop Event Implementation
		#region Stop Event Custom Members
		/// <summary>
		/// Stop Event...
		/// </summary>
		public event IRasterStatusEvent_StopEventHandler Stop
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ( null == m_ConnectionPoint )
						Init( );
					IRasterStatusEvent_SinkHelper aSinkHelper = new IRasterStatusEvent_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// Only the Stop slot is filled, and remove for Stop matches sinks by this slot
					// alone.
					aSinkHelper.m_StopDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
         				// Same pattern as the other removes. Removing a Stop handler that was
         				// never added leaves the list and the connection unchanged.
         				if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IRasterStatusEvent_SinkHelper aSinkHelper = (IRasterStatusEvent_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_StopDelegate )
							{
								if ( aSinkHelper.m_StopDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									// The list held exactly one sink, so the connection point is
									// released and both fields return to their unconnected null
									// state.
									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		/// <summary>
		/// Constructor...
		/// </summary>
		public IRasterStatusEvent_EventProvider( System.Object objRef )
		{
			// objRef must implement IConnectionPointContainer, or this cast throws. Only a weak
			// reference is stored, so the provider does not keep the source alive.
			m_wkConnectionPointContainer = new WeakReference( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objRef, false );
		}

		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means nothing is advised, so Dispose then only
				// suppresses finalization, and a second Dispose call changes nothing.
				if (m_ConnectionPoint != null)
				{
					// Unadvises every sink still in the list, across all three events, by its
					// saved cookie, and only then releases the connection point.
					foreach (IRasterStatusEvent_SinkHelper helper in m_aEventSinkHelpers)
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
			// The provider defines no finalizer, so this call has no effect on cleanup; cleanup
			// happens only through Dispose or through removing the last handler.
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion

	#region SinkHelper for IRasterStatusEvent2...
	/// <summary>
	/// Summary description for IRasterStatusEvent2_SinkHelper.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[TypeLibType( TypeLibTypeFlags.FHidden )]
	public sealed class IRasterStatusEvent2_SinkHelper : IRasterStatusEvent2
	{
		/// <summary>
		/// The provider's add fills exactly one of these three delegate slots for the event it
		/// serves. The constructor sets all three to null.
		/// </summary>
		public ESRI.ArcGIS.SystemUtility.IRasterStatusEvent2_TitleEventHandler m_TitleDelegate;
		public ESRI.ArcGIS.SystemUtility.IRasterStatusEvent2_MessageEventHandler m_MessageDelegate;
		public ESRI.ArcGIS.SystemUtility.IRasterStatusEvent2_ContinueEventHandler m_ContinueDelegate;
		/// <summary>
		/// The cookie returned by Advise, which the provider passes to Unadvise when this sink is
		/// removed or disposed.
		/// </summary>
		public int m_dwCookie;

		#region Interface Implementation
		#region IRasterStatusEvent2 Members

		/// <summary>
		/// Forwards only when this sink was created for Title. Otherwise the COM call returns
		/// without doing anything.
		/// </summary>
		public void Title( System.String param1 )
		{
			if ( null != m_TitleDelegate )
			{
				m_TitleDelegate( param1 );
				return;
			}//end if
		}
		
		public void Message( System.String param1 )
		{
			if ( null != m_MessageDelegate )
			{
				m_MessageDelegate( param1 );
				return;
			}//end if
		}
		
		/// <summary>
		/// The handler's out value is written straight back into the ref argument, so the COM
		/// caller reads the handler's answer. With no handler, param1 keeps the value the caller
		/// passed.
		/// </summary>
		public void Continue( ref System.Boolean param1 )
		{
			if ( null != m_ContinueDelegate )
			{
				m_ContinueDelegate( out param1 );
				return;
			}//end if
		}
		
		#endregion

		#endregion

		/// <summary>
		/// Starts with a zero cookie and no delegates. The provider sets both after Advise
		/// succeeds.
		/// </summary>
		internal IRasterStatusEvent2_SinkHelper( )
		{
			m_dwCookie = 0;
			m_TitleDelegate = null;
			m_MessageDelegate = null;
			m_ContinueDelegate = null;
		}

	}; 
	#endregion

	#region Event Provider for IRasterStatusEvent2_Event interface...

	/// <summary>
	/// Summary description for IRasterStatusEvent2_EventProvider.
	/// </summary>
	internal sealed partial class IRasterStatusEvent2_EventProvider : IRasterStatusEvent2_Event, IDisposable
	{
		//"Local Fields" for events... an object for locks and references to delegates...
		WeakReference m_wkConnectionPointContainer; //IConnectionPointContainer reference within the class that implements this interface...
		/// <summary>
		/// Holds one IRasterStatusEvent2_SinkHelper per handler added to Title, Message or
		/// Continue. It is null while the provider is unconnected.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Non-null only while at least one sink is advised. Every add checks it to decide whether
		/// Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Initialize the connection point object...
		/// </summary>
		private void Init( )
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// The fixed interface ID of IRasterStatusEvent2's outgoing interface, used to find the
			// connection point on the source.
			System.Guid manInterfaceGuid = new System.Guid(0x3872F080,0xB932,0x4A24,0x94,0x1D,0x21,0xEC,0x0D,0x43,0xF0,0xB7);
			( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target ).FindConnectionPoint( ref manInterfaceGuid, out tempConnectionPoint );
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList( );
		}

		#region Title Event Implementation
		#region Title Event Custom Members
		/// <summary>
		/// Title Event...
		/// </summary>
		public event IRasterStatusEvent2_TitleEventHandler Title
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// The first handler of any of the three events triggers Init. Later adds reuse
					// the same connection point.
					if ( null == m_ConnectionPoint )
						Init( );
					IRasterStatusEvent2_SinkHelper aSinkHelper = new IRasterStatusEvent2_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// The sink's other two slots stay null, as the constructor left them, so this
					// sink forwards only Title calls.
					aSinkHelper.m_TitleDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
					// A null list means the provider is unconnected or already disposed, so there
					// is nothing to remove.
					if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IRasterStatusEvent2_SinkHelper aSinkHelper = (IRasterStatusEvent2_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_TitleDelegate )
							{
								if ( aSinkHelper.m_TitleDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									// The list held only this sink. Releasing here and resetting
									// both fields lets the next add reconnect through Init.
									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		#region Message Event Implementation
		#region Message Event Custom Members
		/// <summary>
		/// Message Event...
		/// </summary>
		public event IRasterStatusEvent2_MessageEventHandler Message
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ( null == m_ConnectionPoint )
						Init( );
					IRasterStatusEvent2_SinkHelper aSinkHelper = new IRasterStatusEvent2_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// The sink's other two slots stay null, so this sink forwards only Message
					// calls, and remove finds it by this slot.
					aSinkHelper.m_MessageDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
					// Matches sinks by their Message slot. Sinks for Title or Continue have null
					// here and are skipped.
					if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IRasterStatusEvent2_SinkHelper aSinkHelper = (IRasterStatusEvent2_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_MessageDelegate )
							{
								if ( aSinkHelper.m_MessageDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		#region Continue Event Implementation
		#region Continue Event Custom Members
		/// <summary>
		/// Continue Event...
		/// </summary>
		public event IRasterStatusEvent2_ContinueEventHandler Continue
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ( null == m_ConnectionPoint )
						Init( );
					IRasterStatusEvent2_SinkHelper aSinkHelper = new IRasterStatusEvent2_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// The sink's other two slots stay null, so this sink answers only Continue
					// calls, through the ref argument.
					aSinkHelper.m_ContinueDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
					if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IRasterStatusEvent2_SinkHelper aSinkHelper = (IRasterStatusEvent2_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_ContinueDelegate )
							{
								if ( aSinkHelper.m_ContinueDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									// count was 1, so this was the last sink of any event. The COM
									// connection point is released and the provider returns to its
									// unconnected state.
									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		/// <summary>
		/// Constructor...
		/// </summary>
		public IRasterStatusEvent2_EventProvider( System.Object objRef )
		{
			// objRef must implement IConnectionPointContainer, or this cast throws. The weak
			// reference leaves the source's lifetime to other holders.
			m_wkConnectionPointContainer = new WeakReference( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objRef, false );
		}

		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// Every remaining Title, Message and Continue sink is unadvised before the
					// connection point is released.
					foreach (IRasterStatusEvent2_SinkHelper helper in m_aEventSinkHelpers)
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
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion

	#region SinkHelper for IERasterStatus...
	/// <summary>
	/// Summary description for IERasterStatus_SinkHelper.
	/// </summary>
	[TypeLibType( TypeLibTypeFlags.FHidden )]
	[ClassInterface( ClassInterfaceType.None )]
	public sealed class IERasterStatus_SinkHelper : IERasterStatus
	{
		/// <summary>
		/// Exactly one of these four slots is filled per sink, by the add accessor of the matching
		/// provider event.
		/// </summary>
		public ESRI.ArcGIS.SystemUtility.IERasterStatus_UpdateTaskNameEventHandler m_UpdateTaskNameDelegate;
		public ESRI.ArcGIS.SystemUtility.IERasterStatus_QueryCancelEventHandler m_QueryCancelDelegate;
		public ESRI.ArcGIS.SystemUtility.IERasterStatus_UpdateTaskStatusEventHandler m_UpdateTaskStatusDelegate;
		public ESRI.ArcGIS.SystemUtility.IERasterStatus_ResetCancelEventHandler m_ResetCancelDelegate;
		/// <summary>
		/// The cookie from Advise. The provider needs it to unadvise this sink.
		/// </summary>
		public int m_dwCookie;

		#region Interface Implementation
		#region IERasterStatus Members

		public void UpdateTaskName( System.String param1 )
		{
			if ( null != m_UpdateTaskNameDelegate )
			{
				m_UpdateTaskNameDelegate( param1 );
				return;
			}//end if
		}
		
		/// <summary>
		/// With no QueryCancel handler this returns false, so a sink created for another event
		/// always answers the caller with false.
		/// </summary>
		public System.Boolean QueryCancel(  )
		{
			if ( null != m_QueryCancelDelegate ) return m_QueryCancelDelegate( );
			return false;
		}
		
		/// <summary>
		/// Passes the text and number straight to the handler without checking them, and does
		/// nothing when no handler is set.
		/// </summary>
		public void UpdateTaskStatus( System.String param1, System.Double param2 )
		{
			if ( null != m_UpdateTaskStatusDelegate )
			{
				m_UpdateTaskStatusDelegate( param1, param2 );
				return;
			}//end if
		}
		
		/// <summary>
		/// Forwards only when this sink was created for ResetCancel. Otherwise the call is ignored.
		/// </summary>
		public void ResetCancel(  )
		{
			if ( null != m_ResetCancelDelegate )
			{
				m_ResetCancelDelegate( );
				return;
			}//end if
		}
		
		#endregion

		#endregion

		/// <summary>
		/// Starts with a zero cookie and all four slots null. The provider sets one slot and the
		/// cookie after Advise.
		/// </summary>
		internal IERasterStatus_SinkHelper( )
		{
			m_dwCookie = 0;
			m_UpdateTaskNameDelegate = null;
			m_QueryCancelDelegate = null;
			m_UpdateTaskStatusDelegate = null;
			m_ResetCancelDelegate = null;
		}

	}; 
	#endregion

	#region Event Provider for IERasterStatus_Event interface...

	/// <summary>
	/// Summary description for IERasterStatus_EventProvider.
	/// </summary>
	internal sealed partial class IERasterStatus_EventProvider : IERasterStatus_Event, IDisposable
	{
		//"Local Fields" for events... an object for locks and references to delegates...
		WeakReference m_wkConnectionPointContainer; //IConnectionPointContainer reference within the class that implements this interface...
		/// <summary>
		/// Holds one sink per handler added to any of the four IERasterStatus events, and is null
		/// while the provider is unconnected.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Non-null only while at least one sink is advised. All four add accessors test it before
		/// calling Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Initialize the connection point object...
		/// </summary>
		private void Init( )
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// The first part of this fixed interface ID is larger than int.MaxValue, so the
			// unchecked cast is needed to turn the hex literal into the int that the Guid
			// constructor takes.
			System.Guid manInterfaceGuid = new System.Guid(unchecked((int)0xCE4BCC80),0x2758,0x11d3,0x80,0xce,0x00,0x50,0x04,0x62,0xe9,0x55);
			( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target ).FindConnectionPoint( ref manInterfaceGuid, out tempConnectionPoint );
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList( );
		}

		#region UpdateTaskName Event Implementation
		#region UpdateTaskName Event Custom Members
		/// <summary>
		/// UpdateTaskName Event...
		/// </summary>
		public event IERasterStatus_UpdateTaskNameEventHandler UpdateTaskName
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Lazy connection shared by all four events: whichever event gets its first
					// handler first runs Init.
					if ( null == m_ConnectionPoint )
						Init( );
					IERasterStatus_SinkHelper aSinkHelper = new IERasterStatus_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// Only the UpdateTaskName slot is set, and remove for this event matches sinks
					// by that slot.
					aSinkHelper.m_UpdateTaskNameDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
         				// A null list means there is nothing advised, so removing a handler does
         				// nothing.
         				if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IERasterStatus_SinkHelper aSinkHelper = (IERasterStatus_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_UpdateTaskNameDelegate )
							{
								if ( aSinkHelper.m_UpdateTaskNameDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									// The list held exactly one sink, so it is now empty. The
									// connection point is released and both fields are reset for a
									// later Init.
									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		#region QueryCancel Event Implementation
		#region QueryCancel Event Custom Members
		/// <summary>
		/// QueryCancel Event...
		/// </summary>
		public event IERasterStatus_QueryCancelEventHandler QueryCancel
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ( null == m_ConnectionPoint )
						Init( );
					IERasterStatus_SinkHelper aSinkHelper = new IERasterStatus_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// Only the QueryCancel slot is set. Each QueryCancel handler added gets its
					// own sink and its own answer to the caller.
					aSinkHelper.m_QueryCancelDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
         				if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IERasterStatus_SinkHelper aSinkHelper = (IERasterStatus_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_QueryCancelDelegate )
							{
								// Delegate equality compares target and method, so only the first
								// matching QueryCancel sink is removed per call.
								if ( aSinkHelper.m_QueryCancelDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		#region UpdateTaskStatus Event Implementation
		#region UpdateTaskStatus Event Custom Members
		/// <summary>
		/// UpdateTaskStatus Event...
		/// </summary>
		public event IERasterStatus_UpdateTaskStatusEventHandler UpdateTaskStatus
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ( null == m_ConnectionPoint )
						Init( );
					IERasterStatus_SinkHelper aSinkHelper = new IERasterStatus_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// Only the UpdateTaskStatus slot is set, so this sink forwards the text and
					// the number only for that event.
					aSinkHelper.m_UpdateTaskStatusDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
         				if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IERasterStatus_SinkHelper aSinkHelper = (IERasterStatus_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_UpdateTaskStatusDelegate )
							{
								if ( aSinkHelper.m_UpdateTaskStatusDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									// The release happens only when the last sink of any of the
									// four events goes, not the last UpdateTaskStatus sink.
									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		#region ResetCancel Event Implementation
		#region ResetCancel Event Custom Members
		/// <summary>
		/// ResetCancel Event...
		/// </summary>
		public event IERasterStatus_ResetCancelEventHandler ResetCancel
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if ( null == m_ConnectionPoint )
						Init( );
					IERasterStatus_SinkHelper aSinkHelper = new IERasterStatus_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// Only the ResetCancel slot is set, and remove for ResetCancel matches sinks
					// by that slot.
					aSinkHelper.m_ResetCancelDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
         				if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IERasterStatus_SinkHelper aSinkHelper = (IERasterStatus_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_ResetCancelDelegate )
							{
								if ( aSinkHelper.m_ResetCancelDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		/// <summary>
		/// Constructor...
		/// </summary>
		public IERasterStatus_EventProvider( System.Object objRef )
		{
			// objRef must implement IConnectionPointContainer, or this cast throws. No strong
			// reference to the source is kept.
			m_wkConnectionPointContainer = new WeakReference( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objRef, false );
		}

		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// Unadvises the sinks of all four events by their cookies before releasing the
					// connection point.
					foreach (IERasterStatus_SinkHelper helper in m_aEventSinkHelpers)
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
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion

	#region SinkHelper for IRasterDataManagementEvents...
	/// <summary>
	/// Summary description for IRasterDataManagementEvents_SinkHelper.
	/// </summary>
	[TypeLibType( TypeLibTypeFlags.FHidden )]
	[ClassInterface( ClassInterfaceType.None )]
	public sealed class IRasterDataManagementEvents_SinkHelper : IRasterDataManagementEvents
	{
		/// <summary>
		/// The delegate set by the provider's OnEvent add. It stays null until Advise has succeeded
		/// and the provider fills it.
		/// </summary>
		public ESRI.ArcGIS.SystemUtility.IRasterDataManagementEvents_OnEventEventHandler m_OnEventDelegate;
		public int m_dwCookie;

		#region Interface Implementation
		#region IRasterDataManagementEvents Members

		/// <summary>
		/// Passes the string and the untyped argument through unchanged. With no handler the call
		/// is ignored.
		/// </summary>
		public void OnEvent( System.String param1, object param2 )
		{
			if ( null != m_OnEventDelegate )
			{
				m_OnEventDelegate( param1, param2 );
				return;
			}//end if
		}
		
		#endregion

		#endregion

		/// <summary>
		/// Starts with a zero cookie and no delegate. The provider fills both after Advise.
		/// </summary>
		internal IRasterDataManagementEvents_SinkHelper( )
		{
			m_dwCookie = 0;
			m_OnEventDelegate = null;
		}

	}; 
	#endregion

	#region Event Provider for IRasterDataManagementEvents_Event interface...

	/// <summary>
	/// Summary description for IRasterDataManagementEvents_EventProvider.
	/// </summary>
	internal sealed partial class IRasterDataManagementEvents_EventProvider : IRasterDataManagementEvents_Event, IDisposable
	{
		//"Local Fields" for events... an object for locks and references to delegates...
		WeakReference m_wkConnectionPointContainer; //IConnectionPointContainer reference within the class that implements this interface...
		/// <summary>
		/// Holds one sink per OnEvent handler. It is null while unconnected, and a new list is
		/// created by each Init.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Initialize the connection point object...
		/// </summary>
		private void Init( )
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// The fixed interface ID of the outgoing interface for raster data management events,
			// passed to FindConnectionPoint.
			System.Guid manInterfaceGuid = new System.Guid(0x5901C657,0xD66F,0x4C40,0x89,0x76,0x05,0xB6,0x63,0xCB,0x38,0xE2);
			( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target ).FindConnectionPoint( ref manInterfaceGuid, out tempConnectionPoint );
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList( );
		}

		#region OnEvent Event Implementation
		#region OnEvent Event Custom Members
		/// <summary>
		/// OnEvent Event...
		/// </summary>
		public event IRasterDataManagementEvents_OnEventEventHandler OnEvent
		{
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// Only the first OnEvent handler connects. Later handlers advise more sinks on
					// the same connection point.
					if ( null == m_ConnectionPoint )
						Init( );
					IRasterDataManagementEvents_SinkHelper aSinkHelper = new IRasterDataManagementEvents_SinkHelper( );
					int dwCookie = 0;
					m_ConnectionPoint.Advise( aSinkHelper, out dwCookie );

					aSinkHelper.m_dwCookie = dwCookie;
					// Each added handler lives in its own sink, so adding the same handler twice
					// makes it run twice per event.
					aSinkHelper.m_OnEventDelegate = value;
					m_aEventSinkHelpers.Add( aSinkHelper );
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
         				if ( null != m_aEventSinkHelpers )
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i=0; i<count; i++)
						{
							IRasterDataManagementEvents_SinkHelper aSinkHelper = (IRasterDataManagementEvents_SinkHelper)(m_aEventSinkHelpers[i]);
							if ( null != aSinkHelper.m_OnEventDelegate )
							{
								if ( aSinkHelper.m_OnEventDelegate.Equals(value) )
								{
									m_aEventSinkHelpers.RemoveAt( i );
									m_ConnectionPoint.Unadvise( aSinkHelper.m_dwCookie );

									// This provider has only one event, so count 1 means the last
									// OnEvent handler is gone and the connection point is
									// released.
									if ( 1 == count )
									{ //Release unmanaged resource and set to null...
										System.Runtime.InteropServices.Marshal.ReleaseComObject( m_ConnectionPoint );
										m_ConnectionPoint = null;
										m_aEventSinkHelpers = null;
									}
									break;
								}
							}//end if
						}//end for
					}//end if
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}//end remove	

		}
		#endregion
		#endregion

		/// <summary>
		/// Constructor...
		/// </summary>
		public IRasterDataManagementEvents_EventProvider( System.Object objRef )
		{
			// objRef must implement IConnectionPointContainer, or this cast throws. The weak
			// reference does not keep the source alive.
			m_wkConnectionPointContainer = new WeakReference( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objRef, false );
		}

		public void Dispose()
		{
			// Unadvises every sink still advised and releases the connection point.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// Unadvises every remaining OnEvent sink by its cookie, then releases the
					// connection point and clears both fields.
					foreach (IRasterDataManagementEvents_SinkHelper helper in m_aEventSinkHelpers)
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
			System.GC.SuppressFinalize(this);
		}
	};
	#endregion
}//end namespace
