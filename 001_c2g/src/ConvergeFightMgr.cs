/// <summary>
/// The combo skills' cut-scenes: a combo skill woken on the field is shown as it is cast; headless
/// nothing is shown, so there is nothing to load or let go.
/// </summary>
public class ConvergeFightMgr : Singleton<ConvergeFightMgr>
{
    public void Init()
    {
    }

    public void Release()
    {
    }
}
