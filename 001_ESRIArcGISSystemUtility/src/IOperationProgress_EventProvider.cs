/*
 * Forwards the startup event from a COM connection point to .NET handlers. The first add finds the
 * connection point through a weakly held container. Each add advises a new sink helper carrying
 * the given delegate and records its cookie. Removal unadvises the first helper whose delegate
 * equals the argument, and releases the connection point once no helper remains. Dispose unadvises
 * the rest, and every path runs under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Threading;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.SystemUtility{ 

    internal sealed partial class IOperationProgress_EventProvider :IOperationProgress_Event, IDisposable{

        /// <summary>
        /// Weak so the provider does not keep the container alive; only Init reads it.
        /// </summary>
        private System.WeakReference                            m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler; null before the first add and after the last remove
        /// or Dispose.
        /// </summary>
        private ArrayList                                                m_aEventSinkHelpers;
        private IConnectionPoint                                m_ConnectionPoint;

        private void Init(){
            System.Runtime.InteropServices.ComTypes.IConnectionPoint   pConnectionPoint = null;
            // Identifier of the outgoing event interface whose connection point is requested.
            Guid                                    temp = new Guid(new byte[16]{ 0x6F, 0x4A, 0x1F, 0x7E, 0x57, 0xA8, 0x5F, 0x47, 0x82, 0xEA, 0xA0, 0x89, 0x12, 0x2D, 0xBD, 0xD4 });

            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref temp,out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// No deduplication: each call advises a new sink with its own cookie.
        /// </summary>
        public void add_Startup(IOperationProgress_StartupEventHandler A_1){
            IOperationProgress_SinkHelper  pSinkHelper;
            int                            dwCookie;

            Monitor.Enter(this);
            try{
                // Null on first use or after a full release; Init then finds the connection point
                // again and resets the list.
                if ((m_ConnectionPoint == null))
                    Init();
                pSinkHelper = new IOperationProgress_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(pSinkHelper,out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_StartupDelegate = A_1;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally{
                Monitor.Exit(this);
            }
        }
        public void remove_Startup(IOperationProgress_StartupEventHandler A_1){
            int                             nCount;
            int                             nIndex;
            IOperationProgress_SinkHelper   pSinkHelper;

            Monitor.Enter(this);
            try{
                if ((m_aEventSinkHelpers != null)){
                    nCount = m_aEventSinkHelpers.Count;
                    for (nIndex = 0; (nIndex < nCount); nIndex++){
                        pSinkHelper = (IOperationProgress_SinkHelper)m_aEventSinkHelpers[nIndex];
                        // Delegate equality compares target and method, so the first equal helper
                        // in add order is taken and any duplicate stays advised.
                        if (((pSinkHelper.m_StartupDelegate != null) && pSinkHelper.m_StartupDelegate.Equals(A_1))){
                            m_aEventSinkHelpers.RemoveAt(nIndex);
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);
                            // nCount is the count before RemoveAt: 2 or more keeps the connection
                            // point, while 1 means the list is now empty.
                            if (nCount > 1)
                                break;
                            
                            // Released after Unadvise, so the cookie is returned through a live
                            // connection point first.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally{
                Monitor.Exit(this);
            }
        }

        #region "Constructor"

        public IOperationProgress_EventProvider(object A_1){
            // The cast throws InvalidCastException if the argument is not an
            // IConnectionPointContainer.
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)A_1, false);		
            return;
        }
        public void Dispose(){
            // Unadvises every sink still advised and releases the connection point.
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    foreach (IOperationProgress_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // Runs outside the lock and tells the runtime not to finalize this instance.
            System.GC.SuppressFinalize(this);
        }
	#endregion
    }
}
