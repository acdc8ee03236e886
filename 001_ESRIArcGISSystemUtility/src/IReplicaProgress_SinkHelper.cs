/*
 * Sink object registered with a COM connection point. It implements the replica progress callback
 * interface and forwards Startup to the delegate set by the event provider, while the three
 * property setters accept the values and discard them.
 */
namespace ESRI.ArcGIS.SystemUtility
{
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IReplicaProgress_SinkHelper: ESRI.ArcGIS.GeoDatabaseDistributed.IReplicaProgress
	{
		public IReplicaProgress_StartupEventHandler m_StartupDelegate;
		public int m_dwCookie;

		public ESRI.ArcGIS.GeoDatabaseDistributed.esriReplicaProgress CurrentReplicaOperation
		{
			set{}
		}

		public int ReplicaOperations
		{
			set{}
		}

		public int ReplicaObjectCount
		{
			set{}
		}

		public void Startup(ESRI.ArcGIS.GeoDatabaseDistributed.esriReplicaProgress A_1)
		{
			if (m_StartupDelegate != null)
			{
				m_StartupDelegate(A_1);
				return;
			}
		}

		internal IReplicaProgress_SinkHelper()
		{
			m_dwCookie = 0;

			m_StartupDelegate = null;
		}
	}
}
