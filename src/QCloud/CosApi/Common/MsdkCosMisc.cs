/*
 * Cloud-storage upload constants: slice sizes, HTTP method, insert-only string flags and
 * single-bit attribute flags.
 */
using System;

namespace QCloud.CosApi.Common
{
    static class SLICE_SIZE
    {
        /// <summary>
        /// Sizes are in bytes: 64*1024 is 65536 and 2048*1024 is 2097152.
        /// </summary>
        public const int SLIZE_SIZE_64K = 64*1024;
        public const int SLIZE_SIZE_512K = 512 * 1024;
        public const int SLIZE_SIZE_1M = 1024 *1024;
        public const int SLIZE_SIZE_2M = 2048 *1024;
        public const int SLIZE_SIZE_3M = 3072 * 1024;

    }
    enum HttpMethod
    {
        Get = 0,
        Post = 1
    }
    static class InsertOnly
    {
        public const string INSERTONLY_0 = "0";
        public const string INSERTONLY_1 = "1";
    }
    static class Flag
    {
        /// <summary>
        /// Each flag is a single bit, so flags combine with bitwise OR: FLAG_BIZ_ATTR |
        /// FLAG_AUTHORITY is 0x81.
        /// </summary>
        public const Int32 FLAG_BIZ_ATTR = 0X00000001;
        public const Int32 FLAG_CUSTOMER_HEADER = 0X00000040;
        public const Int32 FLAG_AUTHORITY = 0X00000080;
        public const Int32 FLAG_FORBID = 0X00000100;
    }

}
