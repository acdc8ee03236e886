/*
 * Defines the COM sink that receives layer visibility notifications and passes each one to a
 * single .NET delegate, keeping the cookie used to advise and unadvise it.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Security;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem; //ESRI System utility components
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.NetworkAnalysis;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.NetworkAnalyst;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.SystemUtility
{
	#region SinkHelper for ILayerEvents...
	/// <summary>
	/// Summary description for ILayerEvents_SinkHelper.
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[TypeLibType( TypeLibTypeFlags.FHidden )]
	public sealed class ILayerEvents_SinkHelper : ILayerEvents
	{
		/// <summary>
		/// The handler called on each VisibilityChanged notification. It stays null until it is
		/// assigned.
		/// </summary>
		public ESRI.ArcGIS.SystemUtility.ILayerEvents_VisibilityChangedEventHandler m_VisibilityChangedDelegate;
		public int m_dwCookie;

		#region Interface Implementation
		#region ILayerEvents Members

		/// <summary>
		/// Forwards the new visibility flag when a handler is set. Otherwise the call is ignored.
		/// </summary>
		public void VisibilityChanged( System.Boolean param1 )
		{
			if ( null != m_VisibilityChangedDelegate )
			{
				m_VisibilityChangedDelegate( param1 );
				return;
			}//end if
		}
		
		#endregion

		#endregion

		/// <summary>
		/// Starts with a zero cookie and no handler.
		/// </summary>
		internal ILayerEvents_SinkHelper( )
		{
			m_dwCookie = 0;
			m_VisibilityChangedDelegate = null;
		}

	}; 
	#endregion
}//end namespace
