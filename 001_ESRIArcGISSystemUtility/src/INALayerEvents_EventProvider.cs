/*
 * Forwards three events from a COM connection point to .NET handlers: context detached, context
 * attached and in-use-by-background changed. All three add methods share one connection point,
 * looked up on first use from the weakly held container, and one list of sink helpers. Each add
 * advises a new helper whose only non-null delegate is the one being added, so it ignores the
 * other two callbacks. Each remove looks at one delegate field, unadvises the first match by its
 * cookie, and releases the connection point when the list had only that entry. Dispose unadvises
 * whatever remains, and a lock on the provider guards every path.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class INALayerEvents_SinkHelper : ESRI.ArcGIS.NetworkAnalyst.INALayerEvents
    {
        /// <summary>
        /// Cookie from Advise, used by remove and Dispose to detach this particular sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Per helper, the provider's add methods set exactly one of these three delegates; the
        /// other two remain null for its lifetime.
        /// </summary>
        public INALayerEvents_OnNAContextDetachedEventHandler m_OnNAContextDetachedDelegate;
        public INALayerEvents_OnNAContextAttachedEventHandler m_OnNAContextAttachedDelegate;
        public INALayerEvents_OnInUseByBackgroundChangedEventHandler m_OnInUseByBackgroundChangedDelegate;

        public void OnNAContextDetached(ESRI.ArcGIS.NetworkAnalyst.INALayer A_1, ESRI.ArcGIS.NetworkAnalyst.INAContext A_2)
        {
            // Detach is the only callback here carrying two arguments, the layer and the context,
            // and both are passed through unchanged.
            if ((m_OnNAContextDetachedDelegate != null))
            {
                m_OnNAContextDetachedDelegate(A_1, A_2);
                return;
            }
            return;
        }

        public void OnNAContextAttached(ESRI.ArcGIS.NetworkAnalyst.INALayer A_1)
        {
            // Null for helpers made for the other two events, and between Advise and delegate
            // assignment, so the call is ignored then.
            if ((m_OnNAContextAttachedDelegate != null))
            {
                m_OnNAContextAttachedDelegate(A_1);
                return;
            }
            return;
        }

        public void OnInUseByBackgroundChanged(ESRI.ArcGIS.NetworkAnalyst.INALayer A_1)
        {
            // Same null-guard pattern; only helpers added through add_OnInUseByBackgroundChanged
            // forward this event.
            if ((m_OnInUseByBackgroundChangedDelegate != null))
            {
                m_OnInUseByBackgroundChangedDelegate(A_1);
                return;
            }
            return;
        }

        internal INALayerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnNAContextDetachedDelegate = null;
            m_OnNAContextAttachedDelegate = null;
            m_OnInUseByBackgroundChangedDelegate = null;
        }
    }

    internal sealed partial class INALayerEvents_EventProvider : INALayerEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak so the provider does not keep the container alive; read only by Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One helper per add across all three events; null before the first add and after the last
        /// remove or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Identifier of the outgoing event interface whose connection point is requested.
            global::System.Guid temp = new global::System.Guid(new byte[16] {0x71,0x49,0xFF,0x6F,
                0xE8,0x40,0xF2,0x48,0x98,0x1E,0xFE,0x07,
                0x37,0xCD,0xE9,0x60});

            ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref temp, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Every call creates and advises a separate sink, so the same delegate added twice is
        /// called twice per event.
        /// </summary>
        public void add_OnNAContextDetached(INALayerEvents_OnNAContextDetachedEventHandler A_1)
        {
            INALayerEvents_SinkHelper pSinkHelper;
            int dwCookie;

            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means the first add or a previous full release; Init
                // then finds it again and starts an empty list.
                if ((m_ConnectionPoint == null))
                    Init();
                pSinkHelper = new INALayerEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                // Assigned after Advise, which is why the sink's callback checks for null.
                pSinkHelper.m_OnNAContextDetachedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnNAContextDetached(INALayerEvents_OnNAContextDetachedEventHandler A_1)
        {
            int nCount;
            int nIndex;
            INALayerEvents_SinkHelper pSinkHelper;

            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        pSinkHelper = (INALayerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Matches by delegate equality on the detach field only; helpers for
                        // attach or background events are skipped because this field is null for
                        // them.
                        if (((pSinkHelper.m_OnNAContextDetachedDelegate != null) && pSinkHelper.m_OnNAContextDetachedDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // nCount was taken before RemoveAt and counts helpers of all three
                            // events. For example, with one detach and two attach helpers it is 3,
                            // so removing the detach handler keeps the connection point.
                            if (nCount > 1)
                                break;

                            // Only the sole remaining helper reaches here; Unadvise has already
                            // run, so releasing the connection point now is in the right order.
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
        public void add_OnNAContextAttached(INALayerEvents_OnNAContextAttachedEventHandler A_1)
        {
            INALayerEvents_SinkHelper pSinkHelper;
            int dwCookie;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Whichever of the three events is subscribed first performs the lookup for all of
                // them.
                if ((m_ConnectionPoint == null))
                    Init();
                pSinkHelper = new INALayerEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnNAContextAttachedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnNAContextAttached(INALayerEvents_OnNAContextAttachedEventHandler A_1)
        {
            int nCount;
            int nIndex;
            INALayerEvents_SinkHelper pSinkHelper;

            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        pSinkHelper = (INALayerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Same search as for detach, keyed on the attach delegate; the first equal
                        // helper in add order is removed.
                        if (((pSinkHelper.m_OnNAContextAttachedDelegate != null) && pSinkHelper.m_OnNAContextAttachedDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // The connection point stays while helpers of any of the three events
                            // remain.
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
        public void add_OnInUseByBackgroundChanged(INALayerEvents_OnInUseByBackgroundChangedEventHandler A_1)
        {
            INALayerEvents_SinkHelper pSinkHelper;
            int dwCookie;

            System.Threading.Monitor.Enter(this);
            try
            {
                // Same lazy lookup, shared with the other two events.
                if ((m_ConnectionPoint == null))
                    Init();
                pSinkHelper = new INALayerEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnInUseByBackgroundChangedDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_OnInUseByBackgroundChanged(INALayerEvents_OnInUseByBackgroundChangedEventHandler A_1)
        {
            int nCount;
            int nIndex;
            INALayerEvents_SinkHelper pSinkHelper;

            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    nCount = m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++)
                    {
                        pSinkHelper = (INALayerEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Keyed on the background-change delegate; removing a delegate that was
                        // never added leaves the list and connection point untouched.
                        if (((pSinkHelper.m_OnInUseByBackgroundChangedDelegate != null) && pSinkHelper.m_OnInUseByBackgroundChangedDelegate.Equals(A_1)))
                        {
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // As in the other removals, only removing the last remaining helper of
                            // any event releases the connection point.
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

        public INALayerEvents_EventProvider(object A_1)
        {
            // The cast throws InvalidCastException if the argument is not an
            // IConnectionPointContainer.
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
                    // Unadvises helpers of all three events in one pass, since they share this
                    // list.
                    foreach (INALayerEvents_SinkHelper helper in m_aEventSinkHelpers)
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
