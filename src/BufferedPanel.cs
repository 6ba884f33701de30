namespace SyvaTro
{
    /// <summary>
    /// The plot panel of frm_Graph: a Panel painted double-buffered, so redrawing the chart while
    /// the mouse moves does not flicker.
    /// </summary>
    public class BufferedPanel : Panel
    {
        public BufferedPanel()
        {
            DoubleBuffered = true;
        }
    }
}
