/*
 * Sink object that a connection point calls back through the workspace edit events interface. Each
 * of the seven callbacks passes its arguments on to the matching delegate field and does nothing
 * when that field is null. The cookie field holds the value Advise returned, which an event
 * provider needs in order to unadvise this helper later.
 */
namespace ESRI.ArcGIS.SystemUtility
{
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class IWorkspaceEditEvents_SinkHelper: ESRI.ArcGIS.Geodatabase.IWorkspaceEditEvents
	{
		public IWorkspaceEditEvents_OnStartEditingEventHandler m_OnStartEditingDelegate;
		public IWorkspaceEditEvents_OnStopEditingEventHandler m_OnStopEditingDelegate;
		public IWorkspaceEditEvents_OnStartEditOperationEventHandler m_OnStartEditOperationDelegate;
		public IWorkspaceEditEvents_OnAbortEditOperationEventHandler m_OnAbortEditOperationDelegate;
		public IWorkspaceEditEvents_OnStopEditOperationEventHandler m_OnStopEditOperationDelegate;
		public IWorkspaceEditEvents_OnUndoEditOperationEventHandler m_OnUndoEditOperationDelegate;
		public IWorkspaceEditEvents_OnRedoEditOperationEventHandler m_OnRedoEditOperationDelegate;
		/// <summary>
		/// Stays 0 until the owning provider copies in the cookie returned by Advise.
		/// </summary>
		public int m_dwCookie;

		public void OnStartEditing(bool A_1)
		{
			if (m_OnStartEditingDelegate != null)
			{
				// A null delegate makes the callback a silent no-op rather than an error.
				m_OnStartEditingDelegate(A_1);
				return;
			}
		}

		public void OnStopEditing(bool A_1)
		{
			if (m_OnStopEditingDelegate != null)
			{
				m_OnStopEditingDelegate(A_1);
				return;
			}
		}

		public void OnStartEditOperation()
		{
			if (m_OnStartEditOperationDelegate != null)
			{
				m_OnStartEditOperationDelegate();
				return;
			}
		}

		public void OnAbortEditOperation()
		{
			if (m_OnAbortEditOperationDelegate != null)
			{
				m_OnAbortEditOperationDelegate();
				return;
			}
		}

		public void OnStopEditOperation()
		{
			if (m_OnStopEditOperationDelegate != null)
			{
				m_OnStopEditOperationDelegate();
				return;
			}
		}

		public void OnUndoEditOperation()
		{
			if (m_OnUndoEditOperationDelegate != null)
			{
				m_OnUndoEditOperationDelegate();
				return;
			}
		}

		public void OnRedoEditOperation()
		{
			if (m_OnRedoEditOperationDelegate != null)
			{
				m_OnRedoEditOperationDelegate();
				return;
			}
		}

		/// <summary>
		/// Every delegate starts null, so the helper ignores all callbacks until a subscriber's
		/// delegate is stored in one of the fields.
		/// </summary>
		internal IWorkspaceEditEvents_SinkHelper()
		{
			m_dwCookie = 0;

			m_OnStartEditingDelegate = null;
			m_OnStopEditingDelegate = null;
			m_OnStartEditOperationDelegate = null;
			m_OnAbortEditOperationDelegate = null;
			m_OnStopEditOperationDelegate = null;
			m_OnUndoEditOperationDelegate = null;
			m_OnRedoEditOperationDelegate = null;
		}
	}
}
