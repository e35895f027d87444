/*
 * A TextBox that draws a grey hint string while it is empty and enabled, painted after the base
 * control handles each WM_PAINT message. Setting WatermarkText invalidates the control, so the
 * hint repaints immediately.
 */
#nullable disable
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class TextBoxEx : TextBox
{
    private string _watermarkText = "";

    [Category("表示")]
    [DefaultValue("")]
    [Description("テキストが空の場合に表示する文字列です。")]
    [RefreshProperties(RefreshProperties.Repaint)]
    public string WatermarkText
    {
        get { return _watermarkText; }
        set
        {
            _watermarkText = value;
            Invalidate();
        }
    }

    protected override void WndProc(ref Message m)
    {
        // The base control paints first, so the hint is drawn on top of its output.
        base.WndProc(ref m);

        if (m.Msg == 0xF /* WM_PAINT */)
        {
            // The hint is not drawn while the control is disabled.
            if (string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(WatermarkText) && Enabled)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    Rectangle r = ClientRectangle;
                    // 少し右下にオフセットして描画する
                    r.Offset(1, 1);
                    TextRenderer.DrawText(g, WatermarkText, Font, r, SystemColors.ControlDark);
                }
            }
        }
    }
}
