/*
 * Defines enums and ANSI, sequential-layout structs for marshalling, where field order and fixed
 * buffer sizes set the unmanaged memory layout.
 */
using System;
using System.Runtime.InteropServices;

namespace ralreLia
{

    public enum GPIOPinMode
    {
        GPI = 0,
        GPO = 1,
        GPIO = 2
    }

    public enum HWMType
    {
        Temperature = 0,
        Fan = 1,
        Voltage = 2
    }

    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct VER_INFO
    {
        /// <summary>
        /// ByValTStr embeds a fixed 16-character ANSI buffer inline; longer strings are truncated,
        /// keeping room for the terminating null.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string fw;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string api;
    }

    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DATA_INFO
    {
        public int com_port;
        public int channel;
        public int mod;
        public int rtr;
        public int dlc;
        /// <summary>
        /// ByValArray embeds id as 4 bytes and data as 8 bytes inline, so reordering fields changes
        /// the layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] id;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] data;
    }

    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct Fan
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string name;
        public int rpm;
        /// <summary>
        /// These bytes follow rpm without gaps, though the struct may be padded at its end.
        /// </summary>
        public byte pwm;
        public byte powerMode;
        public byte method;
    }
}
