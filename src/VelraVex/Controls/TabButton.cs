namespace VelraVex.Controls
{
    /// <summary>
    /// A settings tab: looks and clicks exactly like flButton.
    /// </summary>
    public class TabButton : flButton
    {
    }
}
