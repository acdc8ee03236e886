/*
 * Bridges .NET handlers for the bind-to-network-dataset event to a COM connection point. Adding a
 * handler finds the connection point on first use, through the container held weakly. It then
 * creates a fresh sink helper carrying that one delegate, advises it and keeps the returned cookie
 * in a list. The COM source calls the sink, which forwards to its delegate. Removing a handler
 * unadvises its sink by cookie. Removing the last handler, or calling Dispose, releases the
 * connection point, so the next add runs Init again. All list and connection-point access happens
 * under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class INAContextEvents2_SinkHelper : ESRI.ArcGIS.NetworkAnalyst.INAContextEvents2
    {
        /// <summary>
        /// Set from Advise after construction; the provider passes it to Unadvise to detach exactly
        /// this sink.
        /// </summary>
        public int m_dwCookie;
        public INAContextEvents2_OnBindToNetworkDatasetEventHandler m_OnBindToNetworkDatasetDelegate;

        public void OnBindToNetworkDataset(ESRI.ArcGIS.NetworkAnalyst.INAContext A_1, ESRI.ArcGIS.Geodatabase.INetworkDataset A_2)
        {
            // The provider calls Advise before it assigns the delegate, so a callback arriving in
            // that gap finds null and is dropped here.
            if ((m_OnBindToNetworkDatasetDelegate != null))
            {
                m_OnBindToNetworkDatasetDelegate(A_1, A_2);
                return;
            }
            return;
        }

        internal INAContextEvents2_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnBindToNetworkDatasetDelegate = null;
        }
    }

    internal sealed partial class INAContextEvents2_EventProvider : INAContextEvents2_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the COM container alive; only Init reads it.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One helper per added handler, in add order; null before the first add and again after
        /// the last remove or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Identifier of the outgoing event interface whose connection point is requested.
            global::System.Guid temp = new global::System.Guid(new byte[16] {0xDB,0x77,0xBE,0x31,
                0xD7,0xE9,0xBF,0x40,0xAD,0x39,0xEB,0x2D,
                0xDC,0x91,0x84,0x92});

            ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref temp, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscriptions are not deduplicated: adding the same delegate twice advises two sinks
        /// with two cookies, and the delegate runs twice per event.
        /// </summary>
        public void add_OnBindToNetworkDataset(INAContextEvents2_OnBindToNetworkDatasetEventHandler A_1)
        {
            INAContextEvents2_SinkHelper pSinkHelper;
            int dwCookie;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before the first add and after the last remove or Dispose; Init then looks
                // the connection point up again and starts a new list.
                if ((m_ConnectionPoint == null))
                    Init();
                pSinkHelper = new INAContextEvents2_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnBindToNetworkDatasetDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnBindToNetworkDataset(INAContextEvents2_OnBindToNetworkDatasetEventHandler A_1)
        {
            int nCount;
            int nIndex;
            INAContextEvents2_SinkHelper pSinkHelper;

            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        pSinkHelper = (INAContextEvents2_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Delegate equality compares target and method, so the first equal helper
                        // in add order is removed and a duplicate stays advised.
                        if (((pSinkHelper.m_OnBindToNetworkDatasetDelegate != null) && pSinkHelper.m_OnBindToNetworkDatasetDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // nCount is the count before RemoveAt. With three helpers it is 3, so
                            // the connection point stays. With one helper it is 1, the list is now
                            // empty, and everything is released.
                            if (nCount > 1)
                                break;

                            // Released only after Unadvise, because the cookie must go back
                            // through the still-held connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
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

        #region "Constructor"

        public INAContextEvents2_EventProvider(object A_1)
        {
            m_wkConnectionPointContainer = new System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
            return;
        }
        public void Dispose()
        {
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (INAContextEvents2_SinkHelper helper in m_aEventSinkHelpers)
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
            // Runs after the lock is released and tells the runtime not to finalize this instance.
            System.GC.SuppressFinalize(this);
        }
        #endregion
    }
}
