/*
 * Connects COM connection-point events to .NET delegates. Each event provider keeps a weak
 * reference to the event source's IConnectionPointContainer and finds its connection point lazily
 * on the first add. Every add then creates a new sink helper, advises it to get a cookie, stores
 * the delegate in one field of that helper and keeps the helper in a list. Each remove unadvises
 * the first helper whose field matches and releases the connection point once the list is empty.
 * Dispose unadvises whatever helpers remain. The sink helpers are the COM-visible objects the
 * source calls, and each one forwards the call to whichever delegate field is set.
 */
namespace ESRI.ArcGIS.SystemUtility
{

using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

using ESRI.ArcGIS.Geometry;
using System.Collections;
using System.Threading;
using ESRI.ArcGIS.Geodatabase;

#pragma warning disable 1591

  internal sealed partial class IRepairConnectivityProgressEvents_EventProvider : IRepairConnectivityProgressEvents_Event, IDisposable
  {
      // Private stuff
      private System.WeakReference m_wkConnectionPointContainer;
      /// <summary>
      /// Holds one sink helper per add call, in the order added. It is null before Init runs and
      /// again after the last removal or Dispose, and it is always set or cleared together with
      /// m_ConnectionPoint.
      /// </summary>
      private System.Collections.ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// A null value means the provider is not connected. Every add method tests this field to
      /// decide whether Init must run first.
      /// </summary>
      private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

      // Initializes the IConnectionPoint variable m_ConnectionPoint.
      private void Init()
      {
         System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;

         // The byte array forms the interface ID of the outgoing event interface that
         // FindConnectionPoint looks up on the container.
         System.Guid riid = new System.Guid(new byte[] { 6,180,165,207,22,91,23,72,134,229,188,99,42,121,136,200 });
         ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pConnectionPoint);
         // If the weakly referenced container has already been collected, Target is null and the
         // call above throws, so neither field is assigned.
         m_ConnectionPoint = pConnectionPoint;

         // A fresh list is created each time the connection point is found, because removing the
         // last helper or calling Dispose nulls both fields.
         m_aEventSinkHelpers = new System.Collections.ArrayList();
      }

      // Event maintenance
      public void add_PutMessage(IRepairConnectivityProgressEvents_PutMessageEventHandler A_1)
      {
         try
         {
            // Every add, remove and Dispose call locks on this instance, so the connection point
            // and the helper list change together.
            System.Threading.Monitor.Enter(this);
            // Init runs on the first subscription and again after the last removal has reset the
            // provider.
            if (m_ConnectionPoint == null) Init();
            // Each subscription gets its own helper, and with it its own cookie. Adding the same
            // delegate twice therefore advises the source twice, and each copy needs its own
            // remove.
            IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper = new IRepairConnectivityProgressEvents_SinkHelper();
            int pdwCookie = 0;
            // If Advise throws, the helper is never added to the list, and the lock is still
            // released by the finally block.
            m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
            pEventSinkHelper.m_dwCookie = pdwCookie;
            // Only this one delegate field is set, so this helper ignores every other event of the
            // interface.
            pEventSinkHelper.m_PutMessageDelegate = A_1;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Removes only the first helper whose PutMessage delegate equals the argument. If nothing
      /// matches, nothing changes.
      /// </summary>
      public void remove_PutMessage(IRepairConnectivityProgressEvents_PutMessageEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null)
            {
               // The count is read before RemoveAt. A value below 2 therefore means the matched
               // helper was the only one left and the list is now empty.
               int size = m_aEventSinkHelpers.Count;
               for (int index = 0; index < size; index++)
               {
                  IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper =
                     (IRepairConnectivityProgressEvents_SinkHelper)m_aEventSinkHelpers[index];
                  // The null check skips helpers created for the other events, because each helper
                  // has only the one field its add method set.
                  if (pEventSinkHelper.m_PutMessageDelegate != null)
                     if (pEventSinkHelper.m_PutMessageDelegate.Equals(A_1))
                     {
                        // RemoveAt shifts the later items down, but the break below stops the loop
                        // right away, so no shifted item is skipped or read past the end.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                        if (size < 2)
                        {
                           // Once no helper is left, the connection point's runtime callable
                           // wrapper is released. Nulling both fields makes the next add run Init
                           // again.
                           System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
      /// Follows the same steps as add_PutMessage, but stores the delegate in
      /// m_MaxFeaturesDelegate.
      /// </summary>
      public void add_MaxFeatures(IRepairConnectivityProgressEvents_MaxFeaturesEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_ConnectionPoint == null) Init();
            IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper = new IRepairConnectivityProgressEvents_SinkHelper();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
            pEventSinkHelper.m_dwCookie = pdwCookie;
            pEventSinkHelper.m_MaxFeaturesDelegate = A_1;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Follows the same steps as remove_PutMessage, but matches on m_MaxFeaturesDelegate.
      /// </summary>
      public void remove_MaxFeatures(IRepairConnectivityProgressEvents_MaxFeaturesEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null)
            {
               int size = m_aEventSinkHelpers.Count;
               for (int index = 0; index < size; index++)
               {
                  IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper =
                     (IRepairConnectivityProgressEvents_SinkHelper)m_aEventSinkHelpers[index];
                  if (pEventSinkHelper.m_MaxFeaturesDelegate != null)
                     if (pEventSinkHelper.m_MaxFeaturesDelegate.Equals(A_1))
                     {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                        // Example: with two helpers, size is 2, so the connection point stays open
                        // for the remaining one.
                        if (size < 2)
                        {
                           System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
      /// Follows the same steps as add_PutMessage, but stores the delegate in m_StepValueDelegate.
      /// </summary>
      public void add_StepValue(IRepairConnectivityProgressEvents_StepValueEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_ConnectionPoint == null) Init();
            IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper = new IRepairConnectivityProgressEvents_SinkHelper();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
            pEventSinkHelper.m_dwCookie = pdwCookie;
            pEventSinkHelper.m_StepValueDelegate = A_1;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Follows the same steps as remove_PutMessage, but matches on m_StepValueDelegate.
      /// </summary>
      public void remove_StepValue(IRepairConnectivityProgressEvents_StepValueEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null)
            {
               int size = m_aEventSinkHelpers.Count;
               for (int index = 0; index < size; index++)
               {
                  IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper =
                     (IRepairConnectivityProgressEvents_SinkHelper)m_aEventSinkHelpers[index];
                  if (pEventSinkHelper.m_StepValueDelegate != null)
                     if (pEventSinkHelper.m_StepValueDelegate.Equals(A_1))
                     {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                        if (size < 2)
                        {
                           System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
      /// Follows the same steps as add_PutMessage, but stores the delegate in m_StepDelegate.
      /// </summary>
      public void add_Step(IRepairConnectivityProgressEvents_StepEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_ConnectionPoint == null) Init();
            IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper = new IRepairConnectivityProgressEvents_SinkHelper();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
            pEventSinkHelper.m_dwCookie = pdwCookie;
            pEventSinkHelper.m_StepDelegate = A_1;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Follows the same steps as remove_PutMessage, but matches on m_StepDelegate.
      /// </summary>
      public void remove_Step(IRepairConnectivityProgressEvents_StepEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null)
            {
               int size = m_aEventSinkHelpers.Count;
               for (int index = 0; index < size; index++)
               {
                  IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper =
                     (IRepairConnectivityProgressEvents_SinkHelper)m_aEventSinkHelpers[index];
                  if (pEventSinkHelper.m_StepDelegate != null)
                     if (pEventSinkHelper.m_StepDelegate.Equals(A_1))
                     {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                        if (size < 2)
                        {
                           System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
      /// Follows the same steps as add_PutMessage, but stores the delegate in
      /// m_IsCancelledDelegate.
      /// </summary>
      public void add_IsCancelled(IRepairConnectivityProgressEvents_IsCancelledEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_ConnectionPoint == null) Init();
            IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper = new IRepairConnectivityProgressEvents_SinkHelper();
            int pdwCookie = 0;
            m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
            pEventSinkHelper.m_dwCookie = pdwCookie;
            pEventSinkHelper.m_IsCancelledDelegate = A_1;
            m_aEventSinkHelpers.Add(pEventSinkHelper);
         }
         finally
         {
            System.Threading.Monitor.Exit(this);
         }
      }

      /// <summary>
      /// Follows the same steps as remove_PutMessage, but matches on m_IsCancelledDelegate.
      /// </summary>
      public void remove_IsCancelled(IRepairConnectivityProgressEvents_IsCancelledEventHandler A_1)
      {
         try
         {
            System.Threading.Monitor.Enter(this);
            if (m_aEventSinkHelpers != null)
            {
               int size = m_aEventSinkHelpers.Count;
               for (int index = 0; index < size; index++)
               {
                  IRepairConnectivityProgressEvents_SinkHelper pEventSinkHelper =
                     (IRepairConnectivityProgressEvents_SinkHelper)m_aEventSinkHelpers[index];
                  if (pEventSinkHelper.m_IsCancelledDelegate != null)
                     if (pEventSinkHelper.m_IsCancelledDelegate.Equals(A_1))
                     {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                        if (size < 2)
                        {
                           System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
      /// The cast throws InvalidCastException when the argument is not an
      /// IConnectionPointContainer. The weak reference, with resurrection tracking off, lets the
      /// source object be collected while this provider lives.
      /// </summary>
      public IRepairConnectivityProgressEvents_EventProvider(object A_1) { m_wkConnectionPointContainer = 
                                                                           new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false); }
      public void Dispose()
      {
        // Unadvises every sink still advised and releases the connection point.
        System.Threading.Monitor.Enter(this);
        try
        {
          // If the provider never connected, or was already reset by a removal or an earlier
          // Dispose, the block is skipped. A second Dispose therefore only suppresses finalization
          // again.
          if (m_ConnectionPoint != null)
          {
            // Each remaining cookie is unadvised, whichever event its helper was created for. The
            // helpers' delegate fields stay as they are, and only the list is dropped.
            foreach (IRepairConnectivityProgressEvents_SinkHelper helper in m_aEventSinkHelpers)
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
        // Runs after the lock is released and also on the path where nothing was connected.
        System.GC.SuppressFinalize(this);
      }
  }

  /// <summary>
  /// FHidden marks the type hidden in type library terms. ClassInterfaceType.None means COM clients
  /// see only the implemented event interface, which is what Advise hands to the source.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IObjectClassEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.IObjectClassEvents
  {
    /// <summary>
    /// Holds the cookie Advise returned for this helper. The provider passes it to Unadvise when
    /// the matching remove or Dispose runs.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Set only by the provider's add_OnCreate. When it stays null, the OnCreate calls from the
    /// source are ignored.
    /// </summary>
    public IObjectClassEvents_OnCreateEventHandler m_OnCreateDelegate;
    /// <summary>
    /// Called by the event source through the connection point. It forwards the object argument
    /// unchanged to the stored delegate, if there is one.
    /// </summary>
    public void OnCreate(ESRI.ArcGIS.Geodatabase.IObject A_1)
    {
      if (m_OnCreateDelegate != null)
        m_OnCreateDelegate(A_1);
    }

    public IObjectClassEvents_OnDeleteEventHandler m_OnDeleteDelegate;
    /// <summary>
    /// Forwards to m_OnDeleteDelegate in the same way, and does nothing while that field is null.
    /// </summary>
    public void OnDelete(ESRI.ArcGIS.Geodatabase.IObject A_1)
    {
      if (m_OnDeleteDelegate != null)
        m_OnDeleteDelegate(A_1);
    }

    public IObjectClassEvents_OnChangeEventHandler m_OnChangeDelegate;
    /// <summary>
    /// Forwards to m_OnChangeDelegate in the same way, and does nothing while that field is null.
    /// </summary>
    public void OnChange(ESRI.ArcGIS.Geodatabase.IObject A_1)
    {
      if (m_OnChangeDelegate != null)
        m_OnChangeDelegate(A_1);
    }

    /// <summary>
    /// Internal, so only this assembly's providers create helpers. They set the cookie and one
    /// delegate right after Advise returns.
    /// </summary>
    internal IObjectClassEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnCreateDelegate = null;
      m_OnDeleteDelegate = null;
      m_OnChangeDelegate = null;
    }
  }

  internal sealed partial class IObjectClassEvents_EventProvider : IObjectClassEvents_Event, IDisposable
  {
    // Private stuff
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// One helper per add_OnCreate, add_OnDelete or add_OnChange call. The field is null while the
    /// provider is not connected.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    // Initializes the IConnectionPoint variable m_ConnectionPoint.
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;

      // The interface ID that FindConnectionPoint looks up for this provider's event interface.
      System.Guid riid = new System.Guid(new byte[] { 14,251,58,229,212,230,210,17,159,41,0,192,79,107,201,121 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pConnectionPoint);
      m_ConnectionPoint = pConnectionPoint;

      // The list is rebuilt together with the connection point, so after a full reset the old
      // helpers are not reused.
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    // Event maintenance
    public void add_OnCreate(IObjectClassEvents_OnCreateEventHandler A_1)
    {
      try
      {
        // A single lock on the instance serializes all three add/remove pairs and Dispose.
        System.Threading.Monitor.Enter(this);
        if (m_ConnectionPoint == null) Init();
        IObjectClassEvents_SinkHelper pEventSinkHelper = new IObjectClassEvents_SinkHelper();
        int pdwCookie = 0;
        // The helper is advised before the delegate is stored, but the source sees the new sink
        // only while this lock is held by the subscriber.
        m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
        pEventSinkHelper.m_dwCookie = pdwCookie;
        pEventSinkHelper.m_OnCreateDelegate = A_1;
        m_aEventSinkHelpers.Add(pEventSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Unadvises the first helper holding an equal OnCreate delegate. Example: with helpers
    /// [create, delete], removing create leaves size at 2, so the connection point stays open for
    /// delete.
    /// </summary>
    public void remove_OnCreate(IObjectClassEvents_OnCreateEventHandler A_1)
    {
      try
      {
        System.Threading.Monitor.Enter(this);
        if (m_aEventSinkHelpers != null)
        {
          int size = m_aEventSinkHelpers.Count;
          for (int index = 0; index < size; index++)
          {
            IObjectClassEvents_SinkHelper pEventSinkHelper =
              (IObjectClassEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (pEventSinkHelper.m_OnCreateDelegate != null)
              if (pEventSinkHelper.m_OnCreateDelegate.Equals(A_1))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                // With one helper the count was 1, so the connection point is released and the
                // next add must call Init again.
                if (size < 2)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// Follows the same steps as add_OnCreate, but fills m_OnDeleteDelegate.
    /// </summary>
    public void add_OnDelete(IObjectClassEvents_OnDeleteEventHandler A_1)
    {
      try
      {
        System.Threading.Monitor.Enter(this);
        if (m_ConnectionPoint == null) Init();
        IObjectClassEvents_SinkHelper pEventSinkHelper = new IObjectClassEvents_SinkHelper();
        int pdwCookie = 0;
        m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
        pEventSinkHelper.m_dwCookie = pdwCookie;
        pEventSinkHelper.m_OnDeleteDelegate = A_1;
        m_aEventSinkHelpers.Add(pEventSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Follows the same steps as remove_OnCreate, matching on m_OnDeleteDelegate, so an OnCreate
    /// helper with an equal delegate is not touched.
    /// </summary>
    public void remove_OnDelete(IObjectClassEvents_OnDeleteEventHandler A_1)
    {
      try
      {
        System.Threading.Monitor.Enter(this);
        if (m_aEventSinkHelpers != null)
        {
          int size = m_aEventSinkHelpers.Count;
          for (int index = 0; index < size; index++)
          {
            IObjectClassEvents_SinkHelper pEventSinkHelper =
              (IObjectClassEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (pEventSinkHelper.m_OnDeleteDelegate != null)
              if (pEventSinkHelper.m_OnDeleteDelegate.Equals(A_1))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                if (size < 2)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// Follows the same steps as add_OnCreate, but fills m_OnChangeDelegate.
    /// </summary>
    public void add_OnChange(IObjectClassEvents_OnChangeEventHandler A_1)
    {
      try
      {
        System.Threading.Monitor.Enter(this);
        if (m_ConnectionPoint == null) Init();
        IObjectClassEvents_SinkHelper pEventSinkHelper = new IObjectClassEvents_SinkHelper();
        int pdwCookie = 0;
        m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
        pEventSinkHelper.m_dwCookie = pdwCookie;
        pEventSinkHelper.m_OnChangeDelegate = A_1;
        m_aEventSinkHelpers.Add(pEventSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Follows the same steps as remove_OnCreate, matching on m_OnChangeDelegate.
    /// </summary>
    public void remove_OnChange(IObjectClassEvents_OnChangeEventHandler A_1)
    {
      try
      {
        System.Threading.Monitor.Enter(this);
        if (m_aEventSinkHelpers != null)
        {
          int size = m_aEventSinkHelpers.Count;
          for (int index = 0; index < size; index++)
          {
            IObjectClassEvents_SinkHelper pEventSinkHelper =
              (IObjectClassEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (pEventSinkHelper.m_OnChangeDelegate != null)
              if (pEventSinkHelper.m_OnChangeDelegate.Equals(A_1))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                if (size < 2)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// Only a weak reference to the container is kept. The connection point is looked up later, on
    /// the first add.
    /// </summary>
    public IObjectClassEvents_EventProvider(object A_1)
    {
      m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
    }

    /// <summary>
    /// Closes every subscription still open through this provider, whichever of the three events it
    /// was for.
    /// </summary>
    public void Dispose()
    {
      // Unadvises every sink still advised and releases the connection point.
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint != null)
        {
          // The cookie identifies each advise on its own, so the loop needs no check of which
          // delegate field a helper carries.
          foreach (IObjectClassEvents_SinkHelper helper in m_aEventSinkHelpers)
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
  }

  /// <summary>
  /// A COM-visible sink for the topology class event interface, which has a single validate event.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ITopologyClassEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.ITopologyClassEvents
  {
    /// <summary>
    /// The Advise cookie, which the provider later uses to unadvise this helper.
    /// </summary>
    public int m_dwCookie;

    public ITopologyClassEvents_OnValidateEventHandler m_OnValidateDelegate;
    /// <summary>
    /// Receives the geometry from the source and passes it to the stored delegate, if one was set.
    /// </summary>
    public void OnValidate(ESRI.ArcGIS.Geometry.IGeometry A_1)
    {
      if (m_OnValidateDelegate != null)
        m_OnValidateDelegate(A_1);
    }

    /// <summary>
    /// Starts with no delegate, so OnValidate calls arriving before the provider sets the field do
    /// nothing.
    /// </summary>
    internal ITopologyClassEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnValidateDelegate = null;
    }
  }

  internal sealed partial class ITopologyClassEvents_EventProvider : ITopologyClassEvents_Event, IDisposable
  {
    // Private stuff
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Every helper in this list was created by add_OnValidate, since that is this provider's only
    /// event.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    // Initializes the IConnectionPoint variable m_ConnectionPoint.
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;

      // The interface ID of the topology event interface that FindConnectionPoint looks up.
      System.Guid riid = new System.Guid(new byte[] { 110,162,133,171,235,44,208,65,158,230,112,48,168,218,145,116 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref riid, out pConnectionPoint);
      m_ConnectionPoint = pConnectionPoint;

      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    // Event maintenance
    public void add_OnValidate(ITopologyClassEvents_OnValidateEventHandler A_1)
    {
      try
      {
        System.Threading.Monitor.Enter(this);
        // Connects lazily, exactly as the other providers do, and reconnects after the last remove
        // has reset the fields.
        if (m_ConnectionPoint == null) Init();
        ITopologyClassEvents_SinkHelper pEventSinkHelper = new ITopologyClassEvents_SinkHelper();
        int pdwCookie = 0;
        m_ConnectionPoint.Advise(pEventSinkHelper, out pdwCookie);
        pEventSinkHelper.m_dwCookie = pdwCookie;
        pEventSinkHelper.m_OnValidateDelegate = A_1;
        m_aEventSinkHelpers.Add(pEventSinkHelper);
      }
      finally
      {
        System.Threading.Monitor.Exit(this);
      }
    }

    /// <summary>
    /// Since every helper here has m_OnValidateDelegate set, the first helper holding an equal
    /// delegate is removed. When it was the only helper, the provider disconnects.
    /// </summary>
    public void remove_OnValidate(ITopologyClassEvents_OnValidateEventHandler A_1)
    {
      try
      {
        System.Threading.Monitor.Enter(this);
        if (m_aEventSinkHelpers != null)
        {
          int size = m_aEventSinkHelpers.Count;
          for (int index = 0; index < size; index++)
          {
            ITopologyClassEvents_SinkHelper pEventSinkHelper =
              (ITopologyClassEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (pEventSinkHelper.m_OnValidateDelegate != null)
              if (pEventSinkHelper.m_OnValidateDelegate.Equals(A_1))
              {
                m_aEventSinkHelpers.RemoveAt(index);
                m_ConnectionPoint.Unadvise(pEventSinkHelper.m_dwCookie);
                if (size < 2)
                {
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
    /// Throws InvalidCastException if the argument does not implement IConnectionPointContainer.
    /// </summary>
    public ITopologyClassEvents_EventProvider(object A_1)
    {
      m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
    }

    /// <summary>
    /// Unadvises each remaining helper's cookie, releases the connection point and clears both
    /// fields under the lock.
    /// </summary>
    public void Dispose()
    {
      // Unadvises every sink still advised and releases the connection point.
      System.Threading.Monitor.Enter(this);
      try
      {
        if (m_ConnectionPoint != null)
        {
          foreach (ITopologyClassEvents_SinkHelper helper in m_aEventSinkHelpers)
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
  }

  /// <summary>
  /// A COM sink for relationship class events. It forwards each IRelationship argument to the
  /// delegate of the matching event.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class IRelationshipClassEvents_SinkHelper : ESRI.ArcGIS.Geodatabase.IRelationshipClassEvents
  {
    public int m_dwCookie;

    public IRelationshipClassEvents_OnCreateEventHandler m_OnCreateDelegate;
    /// <summary>
    /// Does nothing unless m_OnCreateDelegate was set after this helper was created.
    /// </summary>
    public void OnCreate(ESRI.ArcGIS.Geodatabase.IRelationship A_1)
    {
      if (m_OnCreateDelegate != null)
        m_OnCreateDelegate(A_1);
    }

    public IRelationshipClassEvents_OnDeleteEventHandler m_OnDeleteDelegate;
    /// <summary>
    /// Forwards to m_OnDeleteDelegate when it is set, and otherwise ignores the call.
    /// </summary>
    public void OnDelete(ESRI.ArcGIS.Geodatabase.IRelationship A_1)
    {
      if (m_OnDeleteDelegate != null)
        m_OnDeleteDelegate(A_1);
    }

    public IRelationshipClassEvents_OnChangeEventHandler m_OnChangeDelegate;
    /// <summary>
    /// Forwards to m_OnChangeDelegate when it is set, and otherwise ignores the call.
    /// </summary>
    public void OnChange(ESRI.ArcGIS.Geodatabase.IRelationship A_1)
    {
      if (m_OnChangeDelegate != null)
        m_OnChangeDelegate(A_1);
    }

    /// <summary>
    /// Internal, so the helper can only be created inside this assembly. All fields start empty.
    /// </summary>
    internal IRelationshipClassEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnCreateDelegate = null;
      m_OnDeleteDelegate = null;
      m_OnChangeDelegate = null;
    }
  }

#pragma warning restore 1591

}
