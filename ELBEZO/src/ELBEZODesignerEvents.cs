/*
 * Routes the control's raw mouse and keyboard events to the adaptor and refreshes the context
 * menu's check marks. Mouse handlers do nothing in design mode. Each press or release is split by
 * button, so one event carrying both buttons reaches both the left and right paths.
 */
using System.Windows.Forms;
using DGAdaptor;

namespace ELBEZO
{
	public partial class ELBEZO
	{

		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			if (IsDesignModeDg())
				return;
			// For moves, the button bits come from the buttons held in the event, whereas the
			// press handlers set only their own button bit.
			MouseEventFlags mef = (e.Button.HasFlag(System.Windows.Forms.MouseButtons.Left) ? MouseEventFlags.MK_LBUTTON : 0);
			mef |= (e.Button.HasFlag(System.Windows.Forms.MouseButtons.Right) ? MouseEventFlags.MK_RBUTTON : 0);
			mef |= ((ModifierKeys & Keys.Shift) == Keys.Shift ? MouseEventFlags.MK_SHIFT : 0);
			mef |= ((ModifierKeys & Keys.Control) == Keys.Control ? MouseEventFlags.MK_CONTROL : 0);
			m_adaptor.OnMouseMove((uint)mef, e.X, e.Y);
		}

		private void OnRMouseDown(object sender, MouseEventArgs e)
		{
			if (IsDesignModeDg())
				return;
			OnRMouseDownDg(e);
		}

		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			if (IsDesignModeDg())
				return;
			if (e.Button.HasFlag(System.Windows.Forms.MouseButtons.Left))
				OnLMouseDownDg(e);
			if (e.Button.HasFlag(System.Windows.Forms.MouseButtons.Right))
				OnRMouseDown(sender, e);
		}

		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			if (IsDesignModeDg())
				return;
			if (e.Button.HasFlag(System.Windows.Forms.MouseButtons.Left))
				OnLMouseUpDg(e);
			if (e.Button.HasFlag(System.Windows.Forms.MouseButtons.Right))
				OnRMouseUpDg(e);
		}

		private void OnChar(object sender, KeyPressEventArgs e)
		{
			m_adaptor.OnChar(e.KeyChar, uint.MaxValue, 0u);
		}

		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			m_adaptor.OnKeyDown(e);
		}

		private void OnKeyUp(object sender, KeyEventArgs e)
		{
			m_adaptor.OnKeyUp(e);
		}

		/// <summary>
		/// The coordinates from the callback are not used; only the check marks are refreshed.
		/// </summary>
		private void OnContextMenu(int nx, int ny)
		{
			UpdateMenu();
		}

		private void UpdateMenu()
		{
			showGlobalFrame.Checked = m_bShowGlobalAxesDesign;
			renderSurface.Checked = m_bRenderSolidDesign;
			renderWireFrame.Checked = !m_bRenderSolidDesign;
			showNormals.Checked = m_adaptor.Is(DgAdaptor.EBool.eShowNormals);
			measurementsStyleTransient.Checked = m_adaptor.Is(DgAdaptor.EBool.eMeasurementStypeTransient);
			// Persistent is shown as the opposite of transient, so exactly one style is checked.
			measurementsStylePersistent.Checked = !measurementsStyleTransient.Checked;
		}

		/// <summary>
		/// Cancelling Opening stops the menu from appearing whenever the adaptor's menu-state flag
		/// is false.
		/// </summary>
		private void OnMenuOpening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Disable if a model is not attached
			if (!m_adaptor.Is(DgAdaptor.EBool.eIsMenuState))
				e.Cancel = true;
		}
	}
}
