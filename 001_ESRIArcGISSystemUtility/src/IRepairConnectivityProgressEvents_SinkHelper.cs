/*
 * Forwards repair-connectivity progress callbacks that arrive over COM to whatever .NET delegates
 * have been stored in its public fields, and does nothing when a field is null. The cookie field
 * holds the connection identifier an owner needs to disconnect the sink later.
 */
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// marks the class as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRepairConnectivityProgressEvents_SinkHelper : IRepairConnectivityProgressEvents
    {
        //Event declarations
        public IRepairConnectivityProgressEvents_PutMessageEventHandler m_PutMessageDelegate;
        public IRepairConnectivityProgressEvents_MaxFeaturesEventHandler m_MaxFeaturesDelegate;
        public IRepairConnectivityProgressEvents_StepValueEventHandler m_StepValueDelegate;
        public IRepairConnectivityProgressEvents_StepEventHandler m_StepDelegate;
        public IRepairConnectivityProgressEvents_IsCancelledEventHandler m_IsCancelledDelegate;
        public int m_dwCookie;

        //Event implementers
        public void PutMessage(string A_1)
        {
            if (null != m_PutMessageDelegate)
            {
                m_PutMessageDelegate(A_1);
            }
            return;
        }
        public void MaxFeatures(int A_1)
        {
            if (null != m_MaxFeaturesDelegate)
            {
                m_MaxFeaturesDelegate(A_1);
            }
            return;
        }
        public void StepValue(int A_1)
        {
            if (null != m_StepValueDelegate)
            {
                m_StepValueDelegate(A_1);
            }
            return;
        }
        public void Step()
        {
            if (null != m_StepDelegate)
            {
                m_StepDelegate();
            }
            return;
        }
        /// <summary>
        /// With no handler attached the answer is false, so the operation is never reported as
        /// cancelled.
        /// </summary>
        public bool IsCancelled()
        {
            if (null != m_IsCancelledDelegate)
                return m_IsCancelledDelegate();
            return false;
        }
        
        /// <summary>
        /// Starts with no handlers and cookie 0, which stays until an owner stores the value
        /// returned by Advise.
        /// </summary>
        internal IRepairConnectivityProgressEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PutMessageDelegate = null;
            m_MaxFeaturesDelegate = null;
            m_StepValueDelegate = null;
            m_StepDelegate = null;
            m_IsCancelledDelegate = null;
        }
    }
}
