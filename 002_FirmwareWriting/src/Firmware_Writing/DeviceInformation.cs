/*
 * Declares P/Invoke entries into setupapi.dll and the flags needed to list present devices and
 * read a device's friendly name. A caller gets a device set handle from SetupDiGetClassDevs and
 * walks it with SetupDiEnumDeviceInfo by increasing index until that call returns false. For each
 * device it reads SPDRP_FRIENDLYNAME with SetupDiGetDeviceRegistryProperty, then frees the set
 * with SetupDiDestroyDeviceInfoList.
 */
using System;

namespace Firmware_Writing
{
    class DeviceInformation
    {
        public const int DIGCF_PRESENT = 0x00000002;
        public const int DIGCF_ALLCLASSES = 0x00000004;
        public const int SPDRP_FRIENDLYNAME = (0x0000000C);  // FriendlyName (R/W)

        /// <summary>
        /// cbSize must be set to Marshal.SizeOf of this struct before SetupDiEnumDeviceInfo is
        /// called, or the call fails.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode, Pack = 4)]
        public struct SP_DEVINFO_DATA {
            public int cbSize;
            public System.Guid ClassGuid;
            public uint DevInst;
            public UIntPtr Reserved;
        }

        [System.Runtime.InteropServices.DllImport("setupapi.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern IntPtr SetupDiGetClassDevs(
            ref Guid ClassGuid,
            IntPtr Enumerator,
            IntPtr hWndParent,
            int flags
            );

        [System.Runtime.InteropServices.DllImport("setupapi.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern bool SetupDiEnumDeviceInfo(
            IntPtr DeviceInfoSet,
            int MemberIndex,
            ref SP_DEVINFO_DATA DeviceInfoData
            );

        /// <summary>
        /// A call with a null or too small buffer fails and reports the needed byte count in
        /// RequiredSize, so a first call can size PropertyBuffer; text comes back as UTF-16 bytes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("setupapi.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern bool SetupDiGetDeviceRegistryProperty(
            IntPtr DeviceInfoSet,
            ref SP_DEVINFO_DATA DeviceInfoData,
            uint Property,
            out uint PropertyRegDataType,
            byte[] PropertyBuffer,
            uint PropertyBufferSize,
            out uint RequiredSize
            );


        [System.Runtime.InteropServices.DllImport("setupapi.dll", SetLastError = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);
    }
}
