// Stand-in for the Unity engine: the old UnityEngine.Profiler memory figures, read from the .NET runtime.
using System;

namespace UnityEngine {
    public static class Profiler {
        public static uint GetMonoUsedSize() => (uint)GC.GetTotalMemory(false);
        public static uint GetMonoHeapSize() => (uint)GC.GetGCMemoryInfo().HeapSizeBytes;
        public static uint GetTotalAllocatedMemory() => (uint)Environment.WorkingSet;
        public static uint GetTotalReservedMemory() => (uint)GC.GetGCMemoryInfo().TotalCommittedBytes;
        public static uint GetTotalUnusedReservedMemory() => GetTotalReservedMemory() - Math.Min(GetTotalReservedMemory(), GetMonoUsedSize());
        public static uint usedHeapSize => GetMonoUsedSize();
    }
}
