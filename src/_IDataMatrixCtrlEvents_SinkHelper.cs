/*
 * Receives the control's event callbacks through the _IDataMatrixCtrlEvents interface and forwards
 * each one to a matching public delegate field. All delegate fields start null, and each interface
 * method checks only its own field, so an event whose delegate is unset is dropped without effect.
 * Mouse callbacks pass their flags and x, y values through unchanged, while Click, DblClick and
 * InvalidDraw carry no arguments.
 */
using System.Runtime.InteropServices;

namespace DataMatrixAxLib
{
	/// <summary>
	/// ClassInterfaceType.None exposes only the implemented event interface to COM, with no
	/// generated class interface; FHidden hides the type in type library browsers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IDataMatrixCtrlEvents_SinkHelper : _IDataMatrixCtrlEvents
	{
		/// <summary>
		/// Set to 0 by the constructor and never read inside this class.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// One field per event; a null field means that event is ignored.
		/// </summary>
		public _IDataMatrixCtrlEvents_LButtonDownEventHandler m_LButtonDownDelegate;
		public _IDataMatrixCtrlEvents_LButtonUpEventHandler m_LButtonUpDelegate;
		public _IDataMatrixCtrlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _IDataMatrixCtrlEvents_LButtonDblClkEventHandler m_LButtonDblClkDelegate;
		public _IDataMatrixCtrlEvents_RButtonDblClkEventHandler m_RButtonDblClkDelegate;
		public _IDataMatrixCtrlEvents_RButtonDownEventHandler m_RButtonDownDelegate;
		public _IDataMatrixCtrlEvents_RButtonUpEventHandler m_RButtonUpDelegate;
		public _IDataMatrixCtrlEvents_ClickEventHandler m_ClickDelegate;
		public _IDataMatrixCtrlEvents_DblClickEventHandler m_DblClickDelegate;
		public _IDataMatrixCtrlEvents_InvalidDrawEventHandler m_InvalidDrawDelegate;

		/// <summary>
		/// Only code in this assembly can create the sink, and it starts with the cookie at 0 and
		/// every handler empty.
		/// </summary>
		internal _IDataMatrixCtrlEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_LButtonDownDelegate = null;
			this.m_LButtonUpDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_LButtonDblClkDelegate = null;
			this.m_RButtonDblClkDelegate = null;
			this.m_RButtonDownDelegate = null;
			this.m_RButtonUpDelegate = null;
			this.m_ClickDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_InvalidDrawDelegate = null;
		}

		public void LButtonDown(int nFlags, int x, int y)
		{
			// Calling a null delegate would throw a NullReferenceException back into the caller of
			// the event, so each method checks first.
			if (this.m_LButtonDownDelegate != null)
			{
				this.m_LButtonDownDelegate(nFlags, x, y);
			}
		}

		public void LButtonUp(int nFlags, int x, int y)
		{
			if (this.m_LButtonUpDelegate != null)
			{
				this.m_LButtonUpDelegate(nFlags, x, y);
			}
		}

		public void MouseMove(int nFlags, int x, int y)
		{
			if (this.m_MouseMoveDelegate != null)
			{
				this.m_MouseMoveDelegate(nFlags, x, y);
			}
		}

		public void LButtonDblClk(int nFlags, int x, int y)
		{
			if (this.m_LButtonDblClkDelegate != null)
			{
				this.m_LButtonDblClkDelegate(nFlags, x, y);
			}
		}

		public void RButtonDblClk(int nFlags, int x, int y)
		{
			if (this.m_RButtonDblClkDelegate != null)
			{
				this.m_RButtonDblClkDelegate(nFlags, x, y);
			}
		}

		public void RButtonDown(int nFlags, int x, int y)
		{
			if (this.m_RButtonDownDelegate != null)
			{
				this.m_RButtonDownDelegate(nFlags, x, y);
			}
		}

		public void RButtonUp(int nFlags, int x, int y)
		{
			if (this.m_RButtonUpDelegate != null)
			{
				this.m_RButtonUpDelegate(nFlags, x, y);
			}
		}

		/// <summary>
		/// The parameterless events follow the same null-check pattern.
		/// </summary>
		public void Click()
		{
			if (this.m_ClickDelegate != null)
			{
				this.m_ClickDelegate();
			}
		}

		public void DblClick()
		{
			if (this.m_DblClickDelegate != null)
			{
				this.m_DblClickDelegate();
			}
		}

		public void InvalidDraw()
		{
			if (this.m_InvalidDrawDelegate != null)
			{
				this.m_InvalidDrawDelegate();
			}
		}
	}
}
