/*
 * Declares static bindings to functions exported by if_60.dll, all taking a device address as the
 * first argument and returning an int; the private constructor stops instances from being created,
 * so callers use the members only through the class name.
 */
using System.Runtime.InteropServices; 
using System.Text;
using System.Runtime.CompilerServices;
 
namespace PRINEFEN
{
    public class usb_api
    {
        [DllImport("if_60.dll")]
        public static extern int USB488_DeviceOpen(int addr);
        [DllImport("if_60.dll")]
        public static extern int USB488_DeviceClose(int addr);
        [DllImport("if_60.dll")]
        public static extern int USB488_SetTimeout(int addr, int time);
        [DllImport("if_60.dll")]
        public static extern int USB488_SetRemote(int addr, int mode);
        [DllImport("if_60.dll")]
        public static extern int USB488_GetRemote(int addr);
        [DllImport("if_60.dll")]
        public static extern int USB488_DevClear(int addr);
        [DllImport("if_60.dll")]
        public static extern int USB488_GetSTBQuery(int addr);
        [DllImport("if_60.dll")]
        public static extern int USB488_ClearSTB(int addr);
        [DllImport("if_60.dll")]
        public static extern int USB488_Send(int addr, string pmsg);
        [DllImport("if_60.dll")]
        public static extern int USB488_Receive(int addr, int cnt, System.Text.StringBuilder pmsg);
        [DllImport("if_60.dll")]
        public static extern int USB488_Receive(int addr, int cnt, byte[] bytes);

        private usb_api()
        {
        }
    }
}
