/*
 * Connects .NET handlers for two events, context-updated and result-updated, to a single COM
 * connection point. Both add methods share one lazily found connection point and one helper list.
 * Each add creates a sink helper with only its own delegate set, advises it and stores the cookie.
 * Every advised sink receives both callbacks, so a helper made for one event ignores the other
 * through its null delegate. Each remove method searches only its own delegate field. Whichever
 * removal empties the list, or Dispose, releases the connection point for both events, and a lock
 * on the provider serialises all of this.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class INAContextEvents_SinkHelper : ESRI.ArcGIS.NetworkAnalyst.INAContextEvents
    {
        /// <summary>
        /// Filled in from Advise after construction; Unadvise with it detaches this sink alone.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The provider's add methods set exactly one of these two delegates per helper and leave
        /// the other null.
        /// </summary>
        public INAContextEvents_OnNAContextUpdatedEventHandler m_OnNAContextUpdatedDelegate;
        public INAContextEvents_OnNAResultUpdatedEventHandler m_OnNAResultUpdatedDelegate;

        public void OnNAContextUpdated(ESRI.ArcGIS.NetworkAnalyst.INAContext A_1)
        {
            // Null when this helper serves the result event, or between Advise and delegate
            // assignment; in either case the callback is dropped.
            if ((m_OnNAContextUpdatedDelegate != null))
            {
                m_OnNAContextUpdatedDelegate(A_1);
                return;
            }
            return;
        }

        public void OnNAResultUpdated(ESRI.ArcGIS.NetworkAnalyst.INAContext A_1)
        {
            // Helpers created by add_OnNAContextUpdated leave this null and so ignore result
            // updates.
            if ((m_OnNAResultUpdatedDelegate != null))
            {
                m_OnNAResultUpdatedDelegate(A_1);
                return;
            }
            return;
        }

        internal INAContextEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnNAContextUpdatedDelegate = null;
            m_OnNAResultUpdatedDelegate = null;
        }
    }

    internal sealed partial class INAContextEvents_EventProvider : INAContextEvents_Event, IDisposable
    {
        /// <summary>
        /// Held weakly so the provider does not extend the COM container's lifetime; read only in
        /// Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Shared by both events, so it mixes context and result subscribers, one helper per add
        /// call.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Identifier of the outgoing event interface whose connection point is requested.
            global::System.Guid temp = new global::System.Guid(new byte[16] {0x31,0xE7,0x4C,0x10,
                0xA2,0x36,0x40,0x45,0xA0,0x37,0xF7,0xC6,
                0x27,0x4A,0x4A,0xD7});

            ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref temp, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a new sink with its own cookie; adding the same delegate twice gives
        /// two invocations per event.
        /// </summary>
        public void add_OnNAContextUpdated(INAContextEvents_OnNAContextUpdatedEventHandler A_1)
        {
            INAContextEvents_SinkHelper pSinkHelper;
            int dwCookie;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Null on first use and after the last removal or Dispose; Init then finds the
                // connection point again and creates a new list.
                if ((m_ConnectionPoint == null))
                    Init();
                pSinkHelper = new SystemUtility.INAContextEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnNAContextUpdatedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnNAContextUpdated(INAContextEvents_OnNAContextUpdatedEventHandler A_1)
        {
            int nCount;
            int nIndex;
            INAContextEvents_SinkHelper pSinkHelper;

            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        pSinkHelper = (ESRI.ArcGIS.SystemUtility.INAContextEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Only helpers whose context delegate equals A_1 match; result-event
                        // helpers have this field null and are skipped.
                        if (((pSinkHelper.m_OnNAContextUpdatedDelegate != null) && pSinkHelper.m_OnNAContextUpdatedDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // nCount was read before RemoveAt and counts helpers of both events.
                            // Example: one context handler plus one result handler gives 2, so
                            // removing the context handler keeps the connection point for the
                            // result handler.
                            if (nCount > 1)
                                break;

                            // Reached only when the removed helper was the sole entry; the release
                            // comes after its Unadvise.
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
        public void add_OnNAResultUpdated(INAContextEvents_OnNAResultUpdatedEventHandler A_1)
        {
            INAContextEvents_SinkHelper pSinkHelper;
            int dwCookie;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Same lazy setup as the context event, so whichever event is subscribed first
                // performs the lookup.
                if ((m_ConnectionPoint == null))
                    Init();
                pSinkHelper = new INAContextEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnNAResultUpdatedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnNAResultUpdated(INAContextEvents_OnNAResultUpdatedEventHandler A_1)
        {
            int nCount;
            int nIndex;
            INAContextEvents_SinkHelper pSinkHelper;

            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        pSinkHelper = (INAContextEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Mirrors the context removal, matching on the result delegate and taking
                        // the first equal helper in add order.
                        if (((pSinkHelper.m_OnNAResultUpdatedDelegate != null) && pSinkHelper.m_OnNAResultUpdatedDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Same rule as above: the connection point survives while any helper
                            // of either event remains.
                            if (nCount > 1)
                                break;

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

        public INAContextEvents_EventProvider(object A_1)
        {
            // The argument must cast to IConnectionPointContainer, otherwise this throws
            // InvalidCastException.
            m_wkConnectionPointContainer = new System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
            return;
        }
        /// <summary>
        /// Unadvises every sink still advised, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // One pass covers helpers of both events because they share this list.
                    foreach (INAContextEvents_SinkHelper helper in m_aEventSinkHelpers)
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
        #endregion
    }
}
