/*
 * Receives transformation-change callbacks from a COM event source and forwards each one to its
 * matching .NET delegate field, ignoring the callback when that field is null. All six callbacks
 * pass the display transformation, two of them with an extra flag, unchanged to the delegate. The
 * cookie field holds the value returned by Advise, which is needed later to Unadvise this helper.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.SystemUtility // Do not change this line.
{
	/// <summary>
	/// With no class interface generated, COM reaches this sink only through ITransformEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ITransformEvents_SinkHelper : ITransformEvents
    {
		public ITransformEvents_BoundsUpdatedEventHandler m_BoundsUpdatedDelegate;
		public ITransformEvents_VisibleBoundsUpdatedEventHandler m_VisibleBoundsUpdatedDelegate;
		public ITransformEvents_DeviceFrameUpdatedEventHandler m_DeviceFrameUpdatedDelegate;
		public ITransformEvents_ResolutionUpdatedEventHandler m_ResolutionUpdatedDelegate;
		public ITransformEvents_RotationUpdatedEventHandler m_RotationUpdatedDelegate;
		public ITransformEvents_UnitsUpdatedEventHandler m_UnitsUpdatedDelegate;
		public int m_dwCookie;
		public void BoundsUpdated(IDisplayTransformation p1)
		{
			if (m_BoundsUpdatedDelegate != null)
			{
				m_BoundsUpdatedDelegate(p1);
				return;
			}
		}
		public void VisibleBoundsUpdated(IDisplayTransformation p1, bool p2)
		{
			if (m_VisibleBoundsUpdatedDelegate != null)
			{
				m_VisibleBoundsUpdatedDelegate(p1, p2);
				return;
			}
		}
		public void DeviceFrameUpdated(IDisplayTransformation p1, bool p2)
		{
			if (m_DeviceFrameUpdatedDelegate != null)
			{
				m_DeviceFrameUpdatedDelegate(p1, p2);
				return;
			}
		}
		public void ResolutionUpdated(IDisplayTransformation p1)
		{
			if (m_ResolutionUpdatedDelegate != null)
			{
				m_ResolutionUpdatedDelegate(p1);
				return;
			}
		}
		public void RotationUpdated(IDisplayTransformation p1)
		{
			if (m_RotationUpdatedDelegate != null)
			{
				m_RotationUpdatedDelegate(p1);
				return;
			}
		}
		public void UnitsUpdated(IDisplayTransformation p1)
		{
			if (m_UnitsUpdatedDelegate != null)
			{
				m_UnitsUpdatedDelegate(p1);
				return;
			}
		}
		/// <summary>
		/// Starts with no delegates and cookie 0; the code that advises the helper sets the cookie
		/// and the delegate it needs.
		/// </summary>
		internal ITransformEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_BoundsUpdatedDelegate = null;
			m_VisibleBoundsUpdatedDelegate = null;
			m_DeviceFrameUpdatedDelegate = null;
			m_ResolutionUpdatedDelegate = null;
			m_RotationUpdatedDelegate = null;
			m_UnitsUpdatedDelegate = null;
		}
	}
}
