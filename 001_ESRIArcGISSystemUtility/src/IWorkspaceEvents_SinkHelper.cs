/*
 * Receives workspace dataset events over COM and passes each one to the matching delegate field if
 * one is set. IWorkspaceEvents_EventProvider creates one sink per added handler, fills exactly one
 * delegate field and stores the Advise cookie in m_dwCookie for the later Unadvise.
 */
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IWorkspaceEvents_SinkHelper : IWorkspaceEvents
    {
        //Event declarations
        public IWorkspaceEvents_OnCreateDatasetEventHandler m_OnCreateDatasetDelegate;
        public IWorkspaceEvents_OnRenameDatasetEventHandler m_OnRenameDatasetDelegate;
        public IWorkspaceEvents_OnDeleteDatasetEventHandler m_OnDeleteDatasetDelegate;
        /// <summary>
        /// Holds the cookie returned by IConnectionPoint.Advise; it is 0 until the provider assigns
        /// it.
        /// </summary>
        public int m_dwCookie;

        //Event implementers
        public void OnCreateDataset(IDataset A_1)
        {
            if (null != m_OnCreateDatasetDelegate)
            {
                m_OnCreateDatasetDelegate(A_1);
            }
            return;
        }
        /// <summary>
        /// Passes the dataset and both strings through in the order they arrive.
        /// </summary>
        public void OnRenameDataset(IDataset A_1, string A_2, string A_3)
        {
            if (null != m_OnRenameDatasetDelegate)
            {
                m_OnRenameDatasetDelegate(A_1, A_2, A_3);
            }
            return;
        }
        public void OnDeleteDataset(IDataset A_1)
        {
            if (null != m_OnDeleteDatasetDelegate)
            {
                m_OnDeleteDatasetDelegate(A_1);
            }
            return;
        }
        internal IWorkspaceEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnCreateDatasetDelegate = null;
            m_OnRenameDatasetDelegate = null;
            m_OnDeleteDatasetDelegate = null;
        }
    }
}
