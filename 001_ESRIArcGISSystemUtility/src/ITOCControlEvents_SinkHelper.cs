/*
 * Receives table-of-contents control events as a COM sink and forwards each one to its matching
 * delegate field, ignoring the event if that field is null. The provider that creates the helper
 * sets one delegate and the Advise cookie.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Controls;

namespace ESRI.ArcGIS.SystemUtility
{
	#region ITOCControlEvents_SinkHelper
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
	/// generated class interface. FHidden hides the type from type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class ITOCControlEvents_SinkHelper : ITOCControlEvents
	{
		public ITOCControlEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;
		public ITOCControlEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;
		public ITOCControlEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;
		public ITOCControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate;
		public ITOCControlEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
		public ITOCControlEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
		public ITOCControlEvents_OnBeginLabelEditEventHandler m_OnBeginLabelEditDelegate;
		public ITOCControlEvents_OnEndLabelEditEventHandler m_OnEndLabelEditDelegate;
		/// <summary>
		/// Set from Advise by the code that creates the helper, and passed back to Unadvise when
		/// unsubscribing.
		/// </summary>
		public Int32 m_dwCookie;

		public void OnMouseDown(Int32 A_1, Int32 A_2, Int32 A_3, Int32 A_4)
		{
			if (m_OnMouseDownDelegate != null) 
				m_OnMouseDownDelegate(A_1, A_2, A_3, A_4);
		}

		public void OnMouseUp(Int32 A_1, Int32 A_2, Int32 A_3, Int32 A_4)
		{
			if (m_OnMouseUpDelegate != null) 
				m_OnMouseUpDelegate(A_1, A_2, A_3, A_4);
		}

		public void OnMouseMove(Int32 A_1, Int32 A_2, Int32 A_3, Int32 A_4)
		{
			if (m_OnMouseMoveDelegate != null) 
				m_OnMouseMoveDelegate(A_1, A_2, A_3, A_4);
		}

		public void OnDoubleClick(Int32 A_1, Int32 A_2, Int32 A_3, Int32 A_4)
		{
			if (m_OnDoubleClickDelegate != null) 
				m_OnDoubleClickDelegate(A_1, A_2, A_3, A_4);
		}

		public void OnKeyDown(Int32 A_1, Int32 A_2)
		{
			if (m_OnKeyDownDelegate != null) 
				m_OnKeyDownDelegate(A_1, A_2);
		}

		public void OnKeyUp(Int32 A_1, Int32 A_2)
		{
			if (m_OnKeyUpDelegate != null) 
				m_OnKeyUpDelegate(A_1, A_2);
		}

		/// <summary>
		/// The Boolean goes to the handler by reference, so a value the handler writes is seen by
		/// whoever raised the event.
		/// </summary>
		public void OnBeginLabelEdit(Int32 A_1, Int32 A_2, ref Boolean A_3)
		{
			if (m_OnBeginLabelEditDelegate != null) 
				m_OnBeginLabelEditDelegate(A_1, A_2, ref A_3);
		}

		/// <summary>
		/// As with the begin-edit event, the final Boolean is passed by reference so the handler's
		/// change reaches the event source.
		/// </summary>
		public void OnEndLabelEdit(Int32 A_1, Int32 A_2, String A_3, ref Boolean A_4)
		{
			if (m_OnEndLabelEditDelegate != null) 
				m_OnEndLabelEditDelegate(A_1, A_2, A_3, ref A_4);
		}

		/// <summary>
		/// Internal, so only code in this assembly creates helpers. Every field starts empty, so
		/// each callback does nothing until one delegate is assigned.
		/// </summary>
		internal ITOCControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnMouseDownDelegate = null;
			m_OnMouseUpDelegate = null;
			m_OnMouseMoveDelegate = null;
			m_OnDoubleClickDelegate = null;
			m_OnKeyDownDelegate = null;
			m_OnKeyUpDelegate = null;
			m_OnBeginLabelEditDelegate = null;
			m_OnEndLabelEditDelegate = null;
		}
	}
	#endregion
}
