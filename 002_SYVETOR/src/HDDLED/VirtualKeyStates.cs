/*
 * Names the Windows virtual-key codes, in decimal, for the Caps Lock, Num Lock, Scroll Lock and
 * Insert keys.
 */
using System.IO.Compression;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SYVETOR.Properties;

namespace HDDLED
{
    public enum VirtualKeyStates : int
    {
        CAPSkeyCode = 20,
        /// <summary>
        /// 144 and 145 are hex 0x90 and 0x91.
        /// </summary>
        NUMkeyCode = 144,
        SCROLLkeyCode = 145,
        INSKeyCode = 45,
    }
}
