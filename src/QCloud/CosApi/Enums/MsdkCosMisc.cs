/*
 * Cloud-storage request constants: single-bit attribute flags, a file/folder selector and
 * insert-only string flags.
 */
using System;

namespace QCloud.CosApi.Enums
{
    static class Flag 
    {
        public const Int32 FLAG_BIZ_ATTR = 0X00000001;
        public const Int32 FLAG_CUSTOMER_HEADER = 0X00000040;
        public const Int32 FLAG_AUTHORITY = 0X00000080;
    }


    /// <summary>
    /// These values are not bits, so Both is its own value 2 and not File | Folder.
    /// </summary>
    enum FolderPattern
    {
        File =0,
        Folder = 1,
        Both = 2
    }

    static class InsertOnly
    {
        public const string INSERTONLY_0 = "0";
        public const string INSERTONLY_1 = "1";
    }

}
