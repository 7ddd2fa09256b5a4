/*
 * Reads the BIOS version text from the native M2DllInfo library in two calls. The first call
 * passes a null pointer to learn the required length, and the second fills a StringBuilder of that
 * size. If either call fails, the property returns the text "Error".
 */
using System;
using System.Text;

namespace DeviceInfoMini
{
    public class M2DeviceInfoMini
    {
        /// <summary>
        /// Size-query overload: with IntPtr.Zero as the buffer, the native side only reports the
        /// needed length through pdwStrLen.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("M2DllInfo", EntryPoint = "GetBiosVersion", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern bool GetBiosVersion(IntPtr setToZero, ref uint pdwStrLen);

        [System.Runtime.InteropServices.DllImport("M2DllInfo", EntryPoint = "GetBiosVersion", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern bool GetBiosVersion(System.Text.StringBuilder pBiosVersion, ref uint pdwStrLen);

        public string BiosVersion
        {
            get
            {
                bool blnStatus = false;
                uint uintBufferSize = 0;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                //Call the method to get the size required for the BIOS version string
                if (GetBiosVersion(IntPtr.Zero, ref uintBufferSize))
                {
                    // Capacity must be set before the second call because the interop marshaller
                    // sizes the native buffer passed for the StringBuilder from it.
                    sb.Capacity = (int)uintBufferSize;

                    if (GetBiosVersion(sb, ref uintBufferSize))
                    {
                        blnStatus = true;
                    }
                }

                if (blnStatus)
                {
                    return sb.ToString();
                }
                else
                {
                    return "Error";
                }
            }

        }
    }
}
