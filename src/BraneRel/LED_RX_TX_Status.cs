namespace BraneRel
{
    /// <summary>
    /// How many more timer ticks the RX and TX LEDs stay lit. Enet3_Manager sets them when it
    /// receives or sends, and Form1.Process_Leds counts them down.
    /// </summary>
    public static class LED_RX_TX_Status
    {
        public static int LED_RX_Status;
        public static int LED_TX_Status;
    }
}
