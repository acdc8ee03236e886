/*
 * Receives the events of a feed-manager COM source and hands each one to a .NET delegate. The sink
 * interface has one method per event, and each method forwards its arguments to the delegate field
 * of the same name when that field is set. The manager adds a RealTimeFeedChanged event without
 * arguments to the same set of GPS updates. The object advised on the connection point stores the
 * cookie in m_dwCookie for a later Unadvise.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SystemUtility
{
	/// <summary>
	/// COM calls these methods directly. A method whose delegate field is null returns without
	/// doing anything, so a helper can carry any subset of handlers.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class IRealTimeFeedManagerEvents_SinkHelper : ESRI.ArcGIS.Carto.IRealTimeFeedManagerEvents
	{
		public int m_dwCookie;
		public IRealTimeFeedManagerEvents_RealTimeFeedChangedEventHandler m_RealTimeFeedChangedDelegate;
		public IRealTimeFeedManagerEvents_PositionUpdatedEventHandler m_PositionUpdatedDelegate;
		public IRealTimeFeedManagerEvents_MagneticVarianceUpdatedEventHandler m_MagneticVarianceUpdatedDelegate;
		public IRealTimeFeedManagerEvents_GroundCourseUpdatedEventHandler m_GroundCourseUpdatedDelegate;
		public IRealTimeFeedManagerEvents_DopInfoUpdatedEventHandler m_DopInfoUpdatedDelegate;
		public IRealTimeFeedManagerEvents_SatelliteInfoUpdatedEventHandler m_SatelliteInfoUpdatedDelegate;
		public IRealTimeFeedManagerEvents_DateTimeUpdatedEventHandler m_DateTimeUpdatedDelegate;
		public IRealTimeFeedManagerEvents_DgpsInfoUpdatedEventHandler m_DgpsInfoUpdatedDelegate;
		public IRealTimeFeedManagerEvents_ConnectionStatusUpdatedEventHandler m_ConnectionStatusUpdatedDelegate;

		internal IRealTimeFeedManagerEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_RealTimeFeedChangedDelegate = null;
			m_PositionUpdatedDelegate = null;
			m_MagneticVarianceUpdatedDelegate = null;
			m_GroundCourseUpdatedDelegate = null;
			m_DopInfoUpdatedDelegate = null;
			m_SatelliteInfoUpdatedDelegate = null;
			m_DateTimeUpdatedDelegate = null;
			m_DgpsInfoUpdatedDelegate = null;
			m_ConnectionStatusUpdatedDelegate = null;
		}
		/// <summary>
		/// This event has no arguments, so the only information it passes on is that the call
		/// happened.
		/// </summary>
		public void RealTimeFeedChanged()
		{
			if ((this.m_RealTimeFeedChangedDelegate != null))
			{
				this.m_RealTimeFeedChangedDelegate();
			}
		}
		/// <summary>
		/// The position structure goes on by reference together with the flag. The handler
		/// therefore works on the same variable the sink method received.
		/// </summary>
		public void PositionUpdated(ref ESRI.ArcGIS.Carto.esriGpsPositionInfo A_1,bool A_2)
		{
			if ((this.m_PositionUpdatedDelegate != null))
			{
				this.m_PositionUpdatedDelegate(ref A_1,A_2);
			}
		}
		public void MagneticVarianceUpdated(ref ESRI.ArcGIS.Carto.esriGpsMagneticVariance A_1)
		{
			if ((this.m_MagneticVarianceUpdatedDelegate != null))
			{
				this.m_MagneticVarianceUpdatedDelegate(ref A_1);
			}
		}
		public void GroundCourseUpdated(ref ESRI.ArcGIS.Carto.esriGpsGroundCourse A_1)
		{
			if ((this.m_GroundCourseUpdatedDelegate != null))
			{
				this.m_GroundCourseUpdatedDelegate(ref A_1);
			}
		}
		public void DopInfoUpdated(ref ESRI.ArcGIS.Carto.esriGpsDOPInfo A_1)
		{
			if ((this.m_DopInfoUpdatedDelegate != null))
			{
				this.m_DopInfoUpdatedDelegate(ref A_1);
			}
		}
		/// <summary>
		/// This is the only update here whose argument, an int, is passed by value rather than by
		/// reference.
		/// </summary>
		public void SatelliteInfoUpdated(int A_1)
		{
			if ((this.m_SatelliteInfoUpdatedDelegate != null))
			{
				this.m_SatelliteInfoUpdatedDelegate(A_1);
			}
		}
		public void DateTimeUpdated(ref ESRI.ArcGIS.Carto.esriGpsDateTime A_1)
		{
			if ((this.m_DateTimeUpdatedDelegate != null))
			{
				this.m_DateTimeUpdatedDelegate(ref A_1);
			}
		}
		public void DgpsInfoUpdated(ref ESRI.ArcGIS.Carto.esriGpsDgpsInfo A_1)
		{
			if ((this.m_DgpsInfoUpdatedDelegate != null))
			{
				this.m_DgpsInfoUpdatedDelegate(ref A_1);
			}
		}
		public void ConnectionStatusUpdated(ref ESRI.ArcGIS.Carto.esriGpsConnectionStatus A_1)
		{
			if ((this.m_ConnectionStatusUpdatedDelegate != null))
			{
				this.m_ConnectionStatusUpdatedDelegate(ref A_1);
			}
		}
	}
}
