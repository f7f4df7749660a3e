/*
 * Holds one unsigned diagnostic value as a plain public field, with no behavior.
 */
namespace Pritebex.DCWlan
{
    public class DCDiagEverything
    {
        public uint HwCapWirelessModes;
    }
}
