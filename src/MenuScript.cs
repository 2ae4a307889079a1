/// <summary>
/// State shared by the menu and the game scenes. The statics outlive scene loads: the round
/// totals, who starts next, the opponent's random flag, and the ad and game counters.
/// </summary>
public class MenuScript
{
    public static int SkorYou, SkorPc;
    public static int siraDurumu;
    public static int randomBayrak;
    public static int ReklamSayisi, OyunSayisi;
}
