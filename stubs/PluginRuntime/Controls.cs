namespace System.Windows.Controls
{
    public class UserControl
    {
    }
}
