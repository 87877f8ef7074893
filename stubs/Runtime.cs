// Stand-in for the C++ runtime's and its libraries' types that Module1 names (the standard
// library, the boost pool and the C++/CLI start-up support). Module1 reaches every one of them
// through pointers and byte offsets only, so each is a block of raw storage, sized for the
// offsets that Module1 uses on a 64-bit runtime.
using System.Runtime.InteropServices;

namespace std
{
    /// <summary>
    /// Each of these types is 64 bytes of memberless storage, with no constructor, destructor or
    /// behaviour of its own. The standard library types they are named for have their own sizes and
    /// members, so here the byte offsets that Module1 reads give them their only meaning.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct _Aux_cont { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct _Container_base_aux { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct _Fac_node { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct _Iterator_base_aux { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct basic_string { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct basic_ostream { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct bh { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct dz { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ia { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ib { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ic { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ie { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct im { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct io { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ios_base { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct iq { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ir { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct AuxContAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct kg { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct SetBonusVector { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct SetBonusAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct kr { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ks { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct kt { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct la { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct EnhSimVector { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct StatisticsVector { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct StringVector { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct EnhSimAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ml { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct StatisticsAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct mp { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct StringAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct mt { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct SetBonusVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct EnhSimVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct mw { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct my { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct na { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct runtime_error { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Swap_move_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct _Undefined_move_tag { }
    internal struct forward_iterator_tag { }
    internal struct random_access_iterator_tag { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct hz
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct kf
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct const_iterator { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct ip
    {
        [StructLayout(LayoutKind.Sequential, Size = 96)] internal struct _Node { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct kn
    {
        [StructLayout(LayoutKind.Sequential, Size = 96)] internal struct _Node { }
    }
    internal struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct facet { }
    }
}

namespace boost
{
    [StructLayout(LayoutKind.Sequential, Size = 64)] internal struct object_pool { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct simple_segregated_storage { }
    namespace details
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct PODptr { }
    }
}

namespace CrtImplementationDetails
{
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct LanguageSupport { }
    internal class ThisModule { }
    internal class Progress
    {
        internal enum State { NotStarted, Started, Finished }
    }
}

[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct gcroot { }

internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }
