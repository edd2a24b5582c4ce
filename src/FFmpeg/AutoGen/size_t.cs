/*
 * Declares size_t in FFmpeg.AutoGen as a struct wrapping one 32-bit unsigned value.
 */
using System;
using FFmpeg.AutoGen;


namespace FFmpeg.AutoGen
{
    public struct size_t
    {
        public System.UInt32 value;
    }
}
