namespace DorraTix.UI
{
    public partial class LoginWindow
    {
    }
}
