/*
 * Connects COM connection-point events to .NET delegates for several event-source interfaces. Each
 * *_Event interface ties its add_/remove_ methods, or events, to a source interface and a provider
 * type through ComEventInterface. A provider keeps only a weak reference to the event source. On
 * the first subscription it looks up the connection point and starts a list of sink helpers. Each
 * subscription advises a new helper carrying one delegate and its cookie; removing the last
 * helper, or Dispose, releases the connection point so a later add starts again with Init.
 */
namespace ESRI.ArcGIS.SystemUtility
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using System.Collections;
  using ESRI.ArcGIS.DataSourcesRaster;

  #region "ITransformEvents event member
  /// <summary>
  /// The add and remove methods of one event share a DispId, which is that event's dispatch id in
  /// the source interface. The second type named in ComEventInterface is the provider class that
  /// the runtime builds on the event source object.
  /// </summary>
  [TypeLibType(4160), ComEventInterface(typeof(ESRI.ArcGIS.Display.ITransformEvents), typeof(ITransformEvents_EventProvider))]
  public interface ITransformEvents_Event 
  {
    /// <summary>
    /// The handler type of each pair decides which single delegate field of the new sink helper is
    /// filled.
    /// </summary>
    [DispId(1)]
            void add_BoundsUpdated( ITransformEvents_BoundsUpdatedEventHandler A_1);
    [DispId(1)]
    void remove_BoundsUpdated( ITransformEvents_BoundsUpdatedEventHandler A_1);
    [DispId(2)]
        void add_VisibleBoundsUpdated( ITransformEvents_VisibleBoundsUpdatedEventHandler A_1);
    [DispId(2)]
    void remove_VisibleBoundsUpdated( ITransformEvents_VisibleBoundsUpdatedEventHandler A_1);
    [DispId(3)]
        void add_DeviceFrameUpdated( ITransformEvents_DeviceFrameUpdatedEventHandler A_1);
    [DispId(3)]
    void remove_DeviceFrameUpdated( ITransformEvents_DeviceFrameUpdatedEventHandler A_1);
    [DispId(4)]
        void add_ResolutionUpdated( ITransformEvents_ResolutionUpdatedEventHandler A_1);
    [DispId(4)]
    void remove_ResolutionUpdated( ITransformEvents_ResolutionUpdatedEventHandler A_1);
    [DispId(5)]
        void add_RotationUpdated( ITransformEvents_RotationUpdatedEventHandler A_1);
    [DispId(5)]
    void remove_RotationUpdated( ITransformEvents_RotationUpdatedEventHandler A_1);
    [DispId(6)]
        void add_UnitsUpdated( ITransformEvents_UnitsUpdatedEventHandler A_1);
    [DispId(6)]
    void remove_UnitsUpdated( ITransformEvents_UnitsUpdatedEventHandler A_1);
  }
  #endregion // ITransformEvents event member

  #region "ITransformEvents event member implementation"
  internal sealed partial class ITransformEvents_EventProvider : ITransformEvents_Event, IDisposable
  {
    /// <summary>
    /// Runs under the lock, either from the first add_ call or from the first one after the
    /// connection point was released. The source must still be alive, because the weak reference's
    /// Target returns null once it has been collected. Every run replaces the helper list with a
    /// new, empty one.
    /// </summary>
    private void Init()
    {
      IConnectionPoint tempConnectionPoint = null;
      // The id built from these bytes must name an event interface that the container exposes; a
      // failing lookup surfaces as an exception.
      Guid tempGUID = new Guid(new byte[]{0x01, 0xb0, 0xbd, 0xe6, 0x35, 0x4d, 0xd0, 0x11, 0x98, 0xbe, 0x00, 0x80, 0x5f, 0x7c, 0xed, 0x21});
      ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
      // The field is set only after the lookup returns, so if the lookup throws it stays null and
      // the next add_ tries Init again.
      m_ConnectionPoint = tempConnectionPoint;

      // The list and m_ConnectionPoint are set and cleared together, and the remove_ methods and
      // Dispose rely on that pairing.
      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Each call creates its own sink and its own connection. Adding the same delegate twice
    /// therefore advises two sinks, and the handler runs twice for each event.
    /// </summary>
    public void add_BoundsUpdated( ITransformEvents_BoundsUpdatedEventHandler A_1)
    {
      // Locks on the provider instance, so subscriptions, removals and Dispose on it run one at a
      // time.
      lock(this)
      {
        // Null means there has been no subscription yet, or the last one was removed, or Dispose
        // has run.
        if (m_ConnectionPoint == null) 
          Init();

        // A new helper starts with every delegate null, so it ignores callbacks until its delegate
        // is assigned below.
        ITransformEvents_SinkHelper tempSinkHelper = new ITransformEvents_SinkHelper();
        int tempdwCookie = 0;
        // Advise registers the sink with the source and returns the cookie that Unadvise needs
        // later. If Advise throws, nothing is added to the list.
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        // The cookie is kept on the helper so that the matching remove_ call, or Dispose, can
        // unadvise exactly this connection.
        tempSinkHelper.m_dwCookie = tempdwCookie;
        // The delegate is assigned after Advise. An event raised in that gap reaches a helper
        // whose delegate is still null, and the helper drops it.
        tempSinkHelper.m_BoundsUpdatedDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Scans in subscription order and removes only the first helper whose BoundsUpdated delegate
    /// equals A_1, so a handler added twice needs two removals. Helpers for the other events share
    /// the list but hold null in this field, so they are skipped. A handler that was never added,
    /// or a call after the list was cleared, changes nothing.
    /// </summary>
    public void remove_BoundsUpdated(ITransformEvents_BoundsUpdatedEventHandler A_1)
    {
      lock(this)
      {
        // Null once the last sink was removed or Dispose ran; there is then nothing to unadvise.
        if (m_aEventSinkHelpers != null)   
        {
          // The count is read before any removal. The loop breaks right after RemoveAt, so the
          // indexes never shift while it runs.
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            ITransformEvents_SinkHelper tempSinkHelper = (ITransformEvents_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_BoundsUpdatedDelegate != null && tempSinkHelper.m_BoundsUpdatedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // Unadvise uses the cookie that was stored when this helper was advised.
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              // nCount is the size before RemoveAt, so nCount <= 1 means the list has just become
              // empty. Example: with one helper nCount is 1, and after removal the list holds 0.
              if (nCount <= 1)
              {
                // Releasing the runtime wrapper and clearing both fields returns the provider to
                // its starting state, so the next add_ runs Init again.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Follows the same steps as add_BoundsUpdated, but fills only the VisibleBoundsUpdated
    /// delegate of the new helper.
    /// </summary>
    public void add_VisibleBoundsUpdated( ITransformEvents_VisibleBoundsUpdatedEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        ITransformEvents_SinkHelper tempSinkHelper = new ITransformEvents_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_VisibleBoundsUpdatedDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Matches on the VisibleBoundsUpdated delegate. Example: list [h1 for bounds, h2 for visible
    /// bounds]. Removing h2's handler skips index 0 because its field here is null, then removes
    /// index 1. Since nCount was 2, the connection point stays.
    /// </summary>
    public void remove_VisibleBoundsUpdated(ITransformEvents_VisibleBoundsUpdatedEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            ITransformEvents_SinkHelper tempSinkHelper = (ITransformEvents_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_VisibleBoundsUpdatedDelegate != null && tempSinkHelper.m_VisibleBoundsUpdatedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              // While helpers for any event of this provider remain, the connection point stays in
              // use.
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Subscribes a DeviceFrameUpdated handler through a sink of its own. The source reaches the
    /// handler only after Advise has returned and the delegate has been set.
    /// </summary>
    public void add_DeviceFrameUpdated( ITransformEvents_DeviceFrameUpdatedEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        ITransformEvents_SinkHelper tempSinkHelper = new ITransformEvents_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_DeviceFrameUpdatedDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// The same single-match removal, keyed on the DeviceFrameUpdated delegate.
    /// </summary>
    public void remove_DeviceFrameUpdated(ITransformEvents_DeviceFrameUpdatedEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            ITransformEvents_SinkHelper tempSinkHelper = (ITransformEvents_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_DeviceFrameUpdatedDelegate != null && tempSinkHelper.m_DeviceFrameUpdatedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Advises a new helper that forwards only ResolutionUpdated to A_1.
    /// </summary>
    public void add_ResolutionUpdated( ITransformEvents_ResolutionUpdatedEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        ITransformEvents_SinkHelper tempSinkHelper = new ITransformEvents_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_ResolutionUpdatedDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removes the first helper whose ResolutionUpdated delegate equals A_1, and releases the
    /// connection point if that helper was the last one.
    /// </summary>
    public void remove_ResolutionUpdated(ITransformEvents_ResolutionUpdatedEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            ITransformEvents_SinkHelper tempSinkHelper = (ITransformEvents_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_ResolutionUpdatedDelegate != null && tempSinkHelper.m_ResolutionUpdatedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Advises a new helper that forwards only RotationUpdated to A_1.
    /// </summary>
    public void add_RotationUpdated( ITransformEvents_RotationUpdatedEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        ITransformEvents_SinkHelper tempSinkHelper = new ITransformEvents_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_RotationUpdatedDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removal keyed on the RotationUpdated delegate; helpers for other events are left in place.
    /// </summary>
    public void remove_RotationUpdated(ITransformEvents_RotationUpdatedEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            ITransformEvents_SinkHelper tempSinkHelper = (ITransformEvents_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_RotationUpdatedDelegate != null && tempSinkHelper.m_RotationUpdatedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Advises a new helper that forwards only UnitsUpdated to A_1.
    /// </summary>
    public void add_UnitsUpdated( ITransformEvents_UnitsUpdatedEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        ITransformEvents_SinkHelper tempSinkHelper = new ITransformEvents_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_UnitsUpdatedDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removal keyed on the UnitsUpdated delegate; a missing or unknown handler leaves the state
    /// untouched.
    /// </summary>
    public void remove_UnitsUpdated(ITransformEvents_UnitsUpdatedEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            ITransformEvents_SinkHelper tempSinkHelper = (ITransformEvents_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_UnitsUpdatedDelegate != null && tempSinkHelper.m_UnitsUpdatedDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// The argument must implement IConnectionPointContainer, or the cast throws here. No
    /// connection is made until the first add_ call.
    /// </summary>
    public ITransformEvents_EventProvider(object A_1)
    {
      // A weak reference with trackResurrection false, so this provider does not keep the event
      // source alive.
      m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer) A_1, false);
    }

    public void Dispose()
    {
        // Unadvises every sink still advised and releases the connection point.
        System.Threading.Monitor.Enter(this);
        // A second call finds m_ConnectionPoint null and only suppresses finalization again.
        try
        {
            // The list is non-null whenever the connection point is, because Init and removal set
            // and clear them together.
            if (m_ConnectionPoint != null)
            {
                // Helpers are unadvised in list order, each with its stored cookie.
                foreach (ITransformEvents_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // After this, add_ calls are still accepted; they run Init again through the weak
                // reference.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        finally
        {
            // Exiting in finally releases the lock even when Unadvise or ReleaseComObject throws.
            System.Threading.Monitor.Exit(this);
        }
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Weak link to the event source; only Init reads it.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Helpers for every event of this provider, in subscription order. It is null before the first
    /// add_ and again after the last removal or Dispose.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// One connection point serves every advised helper of this provider, whichever event each one
    /// carries.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
  }
  #endregion // ITransformEvents_EventProvider implementation

  #region "IRasterStatus event member"
  /// <summary>
  /// Exposes the start, step and stop callbacks of IRasterStatus as add_/remove_ pairs, which
  /// IRasterStatus_EventProvider implements.
  /// </summary>
  [TypeLibType(4160), ComEventInterface(typeof(IRasterStatus), typeof(IRasterStatus_EventProvider))]
  public interface IRasterStatus_Event 
  {
    [DispId(1)] //0x00000001
    void add_FireStart( IRasterStatus_FireStartEventHandler A_1);
    [DispId(1)]
    void remove_FireStart( IRasterStatus_FireStartEventHandler A_1);
    [DispId(2)] //0x00000002
    void add_FireStep( IRasterStatus_FireStepEventHandler A_1);
    [DispId(2)]
    void remove_FireStep( IRasterStatus_FireStepEventHandler A_1);
    [DispId(3)] //0x00000003
    void add_FireStop( IRasterStatus_FireStopEventHandler A_1);
    [DispId(3)]
    void remove_FireStop( IRasterStatus_FireStopEventHandler A_1);
  }
  #endregion // IRasterStatus event member

  #region "IRasterStatus event provider"
  /// <summary>
  /// The sink object passed to Advise. It implements the source interface so the source can call
  /// it, and ClassInterfaceType.None exposes only that interface. Each instance serves one
  /// subscription, so at most one of its delegates is set.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IRasterStatus_SinkHelper : object, IRasterStatus 
  {
    /// <summary>
    /// Set by add_FireStart on the helper created for that subscription; remove_FireStart matches
    /// on this field.
    /// </summary>
    public IRasterStatus_FireStartEventHandler m_FireStartDelegate;
    public IRasterStatus_FireStepEventHandler m_FireStepDelegate;
    public IRasterStatus_FireStopEventHandler m_FireStopDelegate;
    /// <summary>
    /// The cookie returned by Advise; it stays zero until Advise returns.
    /// </summary>
    public int m_dwCookie;
    #region "Event raisers to call delegates"
    /// <summary>
    /// Called by the source and passes both integers on unchanged. The cast to object makes the
    /// null test a plain reference check, and a helper made for another event ignores the call.
    /// </summary>
    public void FireStart ( int A_1, int A_2)
    {
      if ((object) m_FireStartDelegate != null)
        m_FireStartDelegate(A_1, A_2);
      return;
    }

    /// <summary>
    /// Forwards the single step value only when this helper was made for FireStep.
    /// </summary>
    public void FireStep ( int A_1)
    {
      if ((object) m_FireStepDelegate != null)
        m_FireStepDelegate(A_1);
      return;
    }

    /// <summary>
    /// Without arguments; it runs the handler only on a FireStop helper.
    /// </summary>
    public void FireStop ( )
    {
      if ((object) m_FireStopDelegate != null)
        m_FireStopDelegate();
      return;
    }
    #endregion

    /// <summary>
    /// Internal, so only code in this assembly, such as the provider, creates helpers. The fields
    /// already default to these values, and the assignments spell out the starting state.
    /// </summary>
    internal IRasterStatus_SinkHelper()
    {
      m_dwCookie = 0;
      m_FireStartDelegate = null;
      m_FireStepDelegate = null;
      m_FireStopDelegate = null;
    }
  }
  #endregion // IRasterStatus event provider

  #region "IRasterStatus event member implementation"
  internal sealed partial class IRasterStatus_EventProvider : IRasterStatus_Event, IDisposable
  {
    /// <summary>
    /// The same lazy lookup as the transform provider, here for the IRasterStatus connection point.
    /// </summary>
    private void Init()
    {
      IConnectionPoint tempConnectionPoint = null;
      Guid tempGUID = new Guid(new byte[]{0x80, 0xcb, 0x58, 0x6c, 0x34, 0x58, 0xd4, 0x11, 0x8d, 0x9b, 0x00, 0xc0, 0x4f, 0x5b, 0x87, 0xb2});
      ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
      m_ConnectionPoint = tempConnectionPoint;

      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Advises a new helper that holds only the FireStart delegate, and records its cookie.
    /// </summary>
    public void add_FireStart( IRasterStatus_FireStartEventHandler A_1)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        IRasterStatus_SinkHelper tempSinkHelper = new IRasterStatus_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_FireStartDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removes the first helper whose FireStart delegate equals A_1; a helper added for FireStep or
    /// FireStop is never matched here.
    /// </summary>
    public void remove_FireStart(IRasterStatus_FireStartEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            IRasterStatus_SinkHelper tempSinkHelper = (IRasterStatus_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_FireStartDelegate != null && tempSinkHelper.m_FireStartDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              // Example: after adding handlers for FireStart and FireStop, removing the FireStart
              // one sees nCount 2 and keeps the connection; removing the FireStop one then sees
              // nCount 1 and releases it.
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Each FireStep subscription gets its own helper and cookie, as with FireStart.
    /// </summary>
    public void add_FireStep( IRasterStatus_FireStepEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        IRasterStatus_SinkHelper tempSinkHelper = new IRasterStatus_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_FireStepDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removal keyed on the FireStep delegate.
    /// </summary>
    public void remove_FireStep(IRasterStatus_FireStepEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            IRasterStatus_SinkHelper tempSinkHelper = (IRasterStatus_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_FireStepDelegate != null && tempSinkHelper.m_FireStepDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Advises a helper for FireStop, the callback that takes no arguments.
    /// </summary>
    public void add_FireStop( IRasterStatus_FireStopEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        IRasterStatus_SinkHelper tempSinkHelper = new IRasterStatus_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_FireStopDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removal keyed on the FireStop delegate.
    /// </summary>
    public void remove_FireStop(IRasterStatus_FireStopEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            IRasterStatus_SinkHelper tempSinkHelper = (IRasterStatus_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_FireStopDelegate != null && tempSinkHelper.m_FireStopDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Keeps the source only weakly, and the cast requires it to be a connection point container.
    /// </summary>
    public IRasterStatus_EventProvider(object A_1)
    {
      m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer) A_1, false);
    }

    public void Dispose()
    {
        // Unadvises every sink still advised and releases the connection point.
        System.Threading.Monitor.Enter(this);
        try
        {
            // Nothing was advised, or everything was already released, when this is null.
            if (m_ConnectionPoint != null)
            {
                foreach (IRasterStatus_SinkHelper helper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
        finally
        {
            // Releases the monitor taken above even if cleanup throws.
            System.Threading.Monitor.Exit(this);
        }
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Read only by Init; while any add_ is pending, its Target must still be alive.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
  }
  #endregion // IRasterStatus_EventProvider implementation

  #region "IRasterStatus2 event member"
  /// <summary>
  /// Exposes the title, message and continue callbacks of IRasterStatus2 as add_/remove_ pairs.
  /// </summary>
  [TypeLibType(4160), ComEventInterface(typeof(IRasterStatus2), typeof(IRasterStatus2_EventProvider))]
  public interface IRasterStatus2_Event 
  {
    [DispId(1)] //0x00000001
        void add_FireTitle( IRasterStatus2_FireTitleEventHandler A_1);
    [DispId(1)]
    void remove_FireTitle( IRasterStatus2_FireTitleEventHandler A_1);
    [DispId(2)] //0x00000002
        void add_FireMessage( IRasterStatus2_FireMessageEventHandler A_1);
    [DispId(2)]
    void remove_FireMessage( IRasterStatus2_FireMessageEventHandler A_1);
    [DispId(3)] //0x00000003
        void add_FireContinue( IRasterStatus2_FireContinueEventHandler A_1);
    [DispId(3)]
    void remove_FireContinue( IRasterStatus2_FireContinueEventHandler A_1);
  }
  #endregion // IRasterStatus2 event member

  #region "IRasterStatus2 event provider"
  /// <summary>
  /// The sink passed to Advise for IRasterStatus2. Each instance carries one subscription's
  /// delegate and the cookie for that subscription.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IRasterStatus2_SinkHelper : object, IRasterStatus2 
  {
    public IRasterStatus2_FireTitleEventHandler m_FireTitleDelegate;
    public IRasterStatus2_FireMessageEventHandler m_FireMessageDelegate;
    public IRasterStatus2_FireContinueEventHandler m_FireContinueDelegate;
    /// <summary>
    /// Zero until Advise returns a cookie for this helper.
    /// </summary>
    public int m_dwCookie;
    #region "Event raisers to call delegates"
    /// <summary>
    /// Passes the string on as received, null included, when a title handler is set.
    /// </summary>
    public void FireTitle ( string A_1)
    {
      if ((object) m_FireTitleDelegate != null)
        m_FireTitleDelegate(A_1);
      return;
    }

    /// <summary>
    /// Forwards the message string only on a helper made for FireMessage.
    /// </summary>
    public void FireMessage ( string A_1)
    {
      if ((object) m_FireMessageDelegate != null)
        m_FireMessageDelegate(A_1);
      return;
    }

    /// <summary>
    /// The handler's out argument is the ref parameter itself, so the value the handler assigns
    /// goes back to the source. For example, a handler that sets false hands false back. With no
    /// handler, the value passed in returns unchanged.
    /// </summary>
    public void FireContinue (ref bool A_1)
    {
      if ((object) m_FireContinueDelegate != null)
        m_FireContinueDelegate(out A_1);
      return;
    }
    #endregion

    /// <summary>
    /// The delegates start null and the cookie starts at zero until the provider fills them in.
    /// </summary>
    internal IRasterStatus2_SinkHelper()
    {
      m_dwCookie = 0;
      m_FireTitleDelegate = null;
      m_FireMessageDelegate = null;
      m_FireContinueDelegate = null;
    }
  }
  #endregion // IRasterStatus2 event provider

  #region "IRasterStatus2 event member implementation"
  internal sealed partial class IRasterStatus2_EventProvider : IRasterStatus2_Event, IDisposable
  {
    /// <summary>
    /// Lazy lookup of the IRasterStatus2 connection point; it needs the weakly held source to be
    /// alive.
    /// </summary>
    private void Init()
    {
      IConnectionPoint tempConnectionPoint = null;
      Guid tempGUID = new Guid(new byte[]{0xdd, 0xbc, 0xb4, 0xb3, 0x99, 0xb9, 0xbe, 0x4d, 0x8f, 0xec, 0x7b, 0xce, 0xdc, 0xe6, 0xda, 0xf3});
      ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
      m_ConnectionPoint = tempConnectionPoint;

      m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Advises a helper that carries only the FireTitle delegate.
    /// </summary>
    public void add_FireTitle( IRasterStatus2_FireTitleEventHandler A_1)
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        IRasterStatus2_SinkHelper tempSinkHelper = new IRasterStatus2_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_FireTitleDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removes the first FireTitle match and stops, so duplicate subscriptions are removed one call
    /// at a time.
    /// </summary>
    public void remove_FireTitle(IRasterStatus2_FireTitleEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            IRasterStatus2_SinkHelper tempSinkHelper = (IRasterStatus2_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_FireTitleDelegate != null && tempSinkHelper.m_FireTitleDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Advises a helper that carries only the FireMessage delegate.
    /// </summary>
    public void add_FireMessage( IRasterStatus2_FireMessageEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        IRasterStatus2_SinkHelper tempSinkHelper = new IRasterStatus2_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_FireMessageDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removal keyed on the FireMessage delegate.
    /// </summary>
    public void remove_FireMessage(IRasterStatus2_FireMessageEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            IRasterStatus2_SinkHelper tempSinkHelper = (IRasterStatus2_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_FireMessageDelegate != null && tempSinkHelper.m_FireMessageDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Advises a helper for FireContinue. Each advised helper with a handler writes the ref value
    /// in turn, depending on how the source calls its sinks.
    /// </summary>
    public void add_FireContinue( IRasterStatus2_FireContinueEventHandler A_1) 
    {
      lock(this)
      {
        if (m_ConnectionPoint == null) 
          Init();

        IRasterStatus2_SinkHelper tempSinkHelper = new IRasterStatus2_SinkHelper();
        int tempdwCookie = 0;
        m_ConnectionPoint.Advise(tempSinkHelper, out tempdwCookie);
        tempSinkHelper.m_dwCookie = tempdwCookie;
        tempSinkHelper.m_FireContinueDelegate = A_1;
        m_aEventSinkHelpers.Add(tempSinkHelper);
      }
    }

    /// <summary>
    /// Removal keyed on the FireContinue delegate; removing the last helper of any kind releases
    /// the connection point.
    /// </summary>
    public void remove_FireContinue(IRasterStatus2_FireContinueEventHandler A_1)
    {
      lock(this)
      {
        if (m_aEventSinkHelpers != null)   
        {
          int nCount = m_aEventSinkHelpers.Count;   
          for(int i = 0; i < nCount; i++)
          {
            IRasterStatus2_SinkHelper tempSinkHelper = (IRasterStatus2_SinkHelper) m_aEventSinkHelpers[i];   
            if (tempSinkHelper.m_FireContinueDelegate != null && tempSinkHelper.m_FireContinueDelegate.Equals(A_1))
            {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
              if (nCount <= 1)
              {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            };
          };
        }
      }
    }

    /// <summary>
    /// Stores only a weak reference; the first add_ makes the connection.
    /// </summary>
    public IRasterStatus2_EventProvider(object A_1)
    {
      m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer) A_1, false);
    }

    /// <summary>
    /// Disposing while handlers remain unadvises them all at once, without touching their
    /// delegates.
    /// </summary>
    public void Dispose()
    {
        // Unadvises every sink still advised and releases the connection point.
        System.Threading.Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint != null)
            {
                foreach (IRasterStatus2_SinkHelper helper in m_aEventSinkHelpers)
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

    /// <summary>
    /// Weak link to the IRasterStatus2 source.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Holds the helpers of all three IRasterStatus2 events together, in subscription order.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
  }
  #endregion // IRasterStatus2_EventProvider implementation

  #region "IRasterStatusEvent event member"
  /// <summary>
  /// Event-source interface for start, step and stop notifications, declared as events as its
  /// provider implements them.
  /// </summary>
  [TypeLibType(4160), ComEventInterface(typeof(IRasterStatusEvent), typeof(IRasterStatusEvent_EventProvider))]
  public interface IRasterStatusEvent_Event 
  {
    /// <summary>
    /// Dispatch ids 1 to 3 match the Start, Step and Stop methods of the sink helper below.
    /// </summary>
    [DispId(1)] //0x00000001
    event IRasterStatusEvent_StartEventHandler Start;
    [DispId(2)] //0x00000002
    event IRasterStatusEvent_StepEventHandler Step;
    [DispId(3)] //0x00000003
    event IRasterStatusEvent_StopEventHandler Stop;
  }
  #endregion // IRasterStatusEvent event member

  #region "IRasterStatusEvent event provider"
  /// <summary>
  /// The sink for IRasterStatusEvent. Its methods forward to whichever of the three delegates is
  /// set, and do nothing otherwise.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IRasterStatusEvent_SinkHelper : object, IRasterStatusEvent 
  {
    public IRasterStatusEvent_StartEventHandler m_StartDelegate;
    public IRasterStatusEvent_StepEventHandler m_StepDelegate;
    public IRasterStatusEvent_StopEventHandler m_StopDelegate;
    /// <summary>
    /// Holds the Advise cookie for this helper; it is zero until set.
    /// </summary>
    public int m_dwCookie;
    #region "Event raisers to call delegates"
    /// <summary>
    /// Forwards both integers to the Start delegate when one is set.
    /// </summary>
    public void Start ( int A_1, int A_2)
    {
      if ((object) m_StartDelegate != null)
        m_StartDelegate(A_1, A_2);
      return;
    }

    /// <summary>
    /// Forwards the step value to the Step delegate when one is set.
    /// </summary>
    public void Step ( int A_1)
    {
      if ((object) m_StepDelegate != null)
        m_StepDelegate(A_1);
      return;
    }

    /// <summary>
    /// Runs the Stop delegate when one is set; it has no arguments to pass.
    /// </summary>
    public void Stop ( )
    {
      if ((object) m_StopDelegate != null)
        m_StopDelegate();
      return;
    }
    #endregion

    /// <summary>
    /// Only code in this assembly can create these helpers, and each one starts with no delegates
    /// and a zero cookie.
    /// </summary>
    internal IRasterStatusEvent_SinkHelper()
    {
      m_dwCookie = 0;
      m_StartDelegate = null;
      m_StepDelegate = null;
      m_StopDelegate = null;
    }
  }
  #endregion // IRasterStatusEvent event provider
}
