namespace usporadaniKlavesnice
{
    /// <summary>
    /// Mouse panel. The four directions surround stop_m at 1,1, where Form1 puts the highlight
    /// once the pointer moves; the tile "Zpet" goes back to the keyboard.
    /// </summary>
    public class Mouse : Dlazdice
    {
        public Mouse()
            : base("Mouse", 4, 3,
                   new string[] { "levé", "nahoru", "pravé",
                                  "vlevo", "stop", "vpravo",
                                  "dvojklik", "dolů", "kolečko",
                                  "táhni", "Zpet", "" },
                   new string[] { "l_clk_m", "up_m", "r_clk_m",
                                  "left_m", "stop_m", "right_m",
                                  "db_clk_m", "down_m", "scroll_m",
                                  "dg&dp_m", "Zpet_m", "" })
        {
        }
    }
}
