/*
 * Swaps a WinForms button's Image as the mouse enters, hovers over, presses and leaves it, using
 * up to three bitmaps supplied by the caller. A handler is attached only for events whose bitmap
 * was given, so a null bitmap leaves that state's image unchanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace BelleNor.CompanyUserPc.Utility
{
    // "MouseHover"와 "MouseEnter" 2개의 이벤트 핸들링이 필요
    // "MouseLeave" 이벤트를 핸들 하지 않으면 다른일을 할수 없거나 화면이 자주 깜박임
    class KnFormHelperHoverButton
    {
        private Button m_button;
        private Bitmap m_img_normal;
        private Bitmap m_img_hover;
        private Bitmap m_img_down;

        public KnFormHelperHoverButton(Button _button, Bitmap _img_normal, Bitmap _img_hover, Bitmap _img_down)
        {
            // With a null button nothing is stored and no handler is wired, so the object has no
            // effect.
            if (_button == null) return;

            m_button = _button;
            m_img_normal = _img_normal;
            m_img_hover = _img_hover;
            m_img_down = _img_down;

            if (_img_normal != null) m_button.MouseLeave += new System.EventHandler(this.btn_event_MouseLeave);
            if (_img_hover != null)
            {
                m_button.MouseEnter += new System.EventHandler(this.btn_event_MouseEnter);
                m_button.MouseHover += new System.EventHandler(this.btn_event_MouseHover);
            }
            if (_img_down != null) m_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_event_MouseDown);
        }

        // 이벤트 처리기
        private void btn_event_MouseLeave(object sender, EventArgs e)
        {
            if (m_img_normal != null) m_button.Image = m_img_normal;
        }

        private void btn_event_MouseHover(object sender, EventArgs e)
        {
            if (m_img_hover != null) m_button.Image = m_img_hover;
        }

        private void btn_event_MouseEnter(object sender, EventArgs e)
        {
            if (m_img_hover != null) m_button.Image = m_img_hover;
        }

        /// <summary>
        /// No mouse-up handler is attached, so the pressed image stays until MouseLeave restores
        /// the normal one, if one was given.
        /// </summary>
        private void btn_event_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_img_down != null) m_button.Image = m_img_down;
        }

    }
}
