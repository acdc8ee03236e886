/*
 * Forwards two WMS client events, request and exception, from a COM connection point to .NET
 * handlers. Both events share one connection point, found on first add through the weakly held
 * container, and one list of sink helpers. Each add advises a new helper whose only non-null
 * delegate is the one added, so it drops the other callback. Each remove unadvises the first
 * helper whose matching delegate equals the argument. When that helper was the only one left, the
 * remove also releases the connection point. All of this runs under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.SystemUtility{ 
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IWMSClientEvents_SinkHelper : ESRI.ArcGIS.GISClient.IWMSClientEvents{
        /// <summary>
        /// Cookie returned by Advise; the provider unadvises with it to detach this sink alone.
        /// </summary>
        public    int    m_dwCookie;
        /// <summary>
        /// The provider's add methods set one of these two delegates per helper and leave the other
        /// null.
        /// </summary>
        public    IWMSClientEvents_WMSRequestEventHandler    m_WMSRequestDelegate;
        public    IWMSClientEvents_WMSExceptionEventHandler    m_WMSExceptionDelegate;

        public void WMSRequest(IWMSServiceDescription A_1, string A_2, string A_3){
            // Null for exception-event helpers and between Advise and delegate assignment, so the
            // request callback is dropped then.
            if ((this.m_WMSRequestDelegate != null)){
                this.m_WMSRequestDelegate(A_1, A_2, A_3);
                return;
            }
            return;
        }

        public void WMSException(IWMSServiceDescription A_1, string A_2, string A_3, IWMSServiceExceptionHandler A_4){
            // All four arguments, including the exception handler object, are passed through
            // unchanged.
            if ((this.m_WMSExceptionDelegate != null)){
                this.m_WMSExceptionDelegate(A_1, A_2, A_3, A_4);
                return;
            }
            return;
        }

        internal IWMSClientEvents_SinkHelper() : base () {
            this.m_dwCookie = 0;
            this.m_WMSRequestDelegate = null;
            this.m_WMSExceptionDelegate = null;
        }
    }

    internal sealed partial class IWMSClientEvents_EventProvider :IWMSClientEvents_Event, IDisposable{

        /// <summary>
        /// Weak so the provider does not extend the container's lifetime; read only in Init.
        /// </summary>
        private System.WeakReference                            m_wkConnectionPointContainer;
        /// <summary>
        /// Holds helpers for both events in add order; null before the first add and after a full
        /// release.
        /// </summary>
        private System.Collections.ArrayList                                                m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint                m_ConnectionPoint;

        private void Init(){
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint   pConnectionPoint = null;
            // Identifier of the outgoing event interface whose connection point is requested.
            global::System.Guid                                    temp = new global::System.Guid(new byte[16]{ 0x78, 0x88, 0xE2, 0x4E, 0x87, 0x3A, 0xE5, 0x40, 0xB2, 0x5D, 0x6F, 0xCC, 0x4D, 0x68, 0x3E, 0x8C });

            ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref temp,out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a separate sink, so adding the same delegate twice results in two
        /// invocations per event.
        /// </summary>
        public void add_WMSRequest(IWMSClientEvents_WMSRequestEventHandler A_1){
            System.Threading.Monitor.Enter(this);
            try{
                // Null on the first add or after the last removal or Dispose; Init then looks it
                // up again and starts a new list.
                if (m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new IWMSClientEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WMSRequestDelegate = A_1;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally{
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate equality decides the match, and only the first equal helper in add order is
        /// removed.
        /// </summary>
        public void remove_WMSRequest(IWMSClientEvents_WMSRequestEventHandler A_1){
            System.Threading.Monitor.Enter(this);
            try{
                if (m_aEventSinkHelpers != null){
                    // Captured before RemoveAt and counts helpers of both events.
                    var count = m_aEventSinkHelpers.Count;
                    for (var nIndex = 0; nIndex < count; nIndex++){
                        var pSinkHelper = (IWMSClientEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        if ((pSinkHelper.m_WMSRequestDelegate != null) && pSinkHelper.m_WMSRequestDelegate.Equals(A_1)){
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // Example: one request handler and one exception handler give count 2,
                            // so removing either keeps the connection point. A lone helper gives
                            // 1, and the release follows its Unadvise.
                            if (count <= 1){
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally{
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Shares the connection point and list with the request event; whichever is added first
        /// triggers Init.
        /// </summary>
        public void add_WMSException(IWMSClientEvents_WMSExceptionEventHandler A_1){
            System.Threading.Monitor.Enter(this);
            try{
                if (m_ConnectionPoint == null)
                    Init();
                var sinkHelper = new IWMSClientEvents_SinkHelper();
                var cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_WMSExceptionDelegate = A_1;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally{
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_WMSException(IWMSClientEvents_WMSExceptionEventHandler A_1){
            System.Threading.Monitor.Enter(this);
            try{
                if (m_aEventSinkHelpers != null){
                    var count = m_aEventSinkHelpers.Count;
                    for (var nIndex = 0; nIndex < count; nIndex++){
                        var helper = (IWMSClientEvents_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Only exception-event helpers have this field set; a delegate never added
                        // matches nothing and changes nothing.
                        if ((helper.m_WMSExceptionDelegate != null) && helper.m_WMSExceptionDelegate.Equals(A_1)){
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Same rule: the connection point is released only when the removed
                            // helper was the last of either event.
                            if (count <= 1){
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally{
                System.Threading.Monitor.Exit(this);
            }
        }

        #region "Constructor"

        public IWMSClientEvents_EventProvider(object A_1){
            // The cast throws InvalidCastException if the argument is not an
            // IConnectionPointContainer.
            m_wkConnectionPointContainer = new System.WeakReference((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);		
            return;
        }
        /// <summary>
        /// Unadvises every sink still advised, releases the connection point and suppresses finalization.
        /// </summary>
        public void Dispose(){
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    // Covers helpers of both events in one pass, since they share this list.
                    foreach (IWMSClientEvents_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
	#endregion
    }
}
