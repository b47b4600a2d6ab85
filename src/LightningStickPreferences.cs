/*
 * Shared mutable settings; both connection classes read Baudrate during setup.
 */
using System;

namespace PriteVio
{
    static class LightningStickPreferences
    {

        public static int Baudrate = 19200;

        public static String ValidVersionOutput = "Lighting Stick Version";
    }
}
