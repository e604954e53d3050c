public partial class DelegateFactory
{
    /// <summary>
    /// Static entry point whose only work is calling Register once.
    /// </summary>
    public static void Init()
    {
        Register();
    }
}
