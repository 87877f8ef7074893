// The simulator's own objects. Module1 reads and writes them through byte offsets (a 32-bit
// layout, see its comments), so each is raw storage of the size that those offsets need.
using System.Runtime.InteropServices;

// The engine keeps the record of a simulation's run after the setters' fields.
[StructLayout(LayoutKind.Explicit, Size = 3016)] internal struct EnhSim { [FieldOffset(1024)] internal Statistics statistics; }
[StructLayout(LayoutKind.Sequential, Size = 512)] internal struct EnhSimConfig { }
[StructLayout(LayoutKind.Sequential, Size = 1992)] internal struct Statistics { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct Event { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Effect { }
[StructLayout(LayoutKind.Sequential, Size = 72)] internal struct AoE { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Item { }
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ItemProc { }
[StructLayout(LayoutKind.Sequential, Size = 88)] internal struct BuffItemProc { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Potion { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SetBonus { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct Castable { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct StaticProcChanceEnchant { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct HandMountedPyroRocket { }
[StructLayout(LayoutKind.Sequential, Size = 544)] internal struct ConfigFactory { }
[StructLayout(LayoutKind.Sequential, Size = 64)] internal struct LinkedEventQueue { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct SimulationThread { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct EPThread { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct GraphThread { }

namespace enh
{
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct EnhSimOutput { }
    internal struct endl { }
    internal struct setprecision { internal int value; }
    internal struct setw { internal int value; }
    internal struct @fixed { }
}
