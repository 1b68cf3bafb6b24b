// Stand-in for EVSAVIAFramework.Sys (the maker's framework, not served by any registry):
// the system information that the settings read, filled without a Windows call.
using System;

namespace EVSAVIAFramework.Sys
{
    public static class VXNOSUtil
    {
        public struct SYSTEM_INFO
        {
            public uint dwNumberOfProcessors;
        }

        public static void GetSystemInfo(ref SYSTEM_INFO info)
        {
            info.dwNumberOfProcessors = (uint)Environment.ProcessorCount;
        }
    }
}
