using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace VirtDisk
{
    public static class Constants
    {
        public static readonly Guid VendorId = new Guid("EC984AEC-A0F9-47e9-901F-71415A66345B");
    }
}
