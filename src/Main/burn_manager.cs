/// <summary>
/// A static kill count shared by the HUD, the tests and the example.
/// </summary>
public class burn_manager
{
    public static float killed;	// 擊落敵機數量
}
