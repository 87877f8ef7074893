// Stand-in for the pieces of the C++ runtime, its standard library (strings, streams, trees,
// vectors, allocators), the boost pool and the C++/CLI start-up code that Module1 calls into.
// Each member does the work that its callers expect, on the 32-bit layouts that Module1 uses.
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    internal static uint __exit_list_size_app_domain;
    static readonly object lockit = new object();
    [ThreadStatic] static Random generator;

    // Memory, C runtime and start-up.
    internal static unsafe void* @new(uint size) => (void*)Marshal.AllocHGlobal((IntPtr)size);
    internal static unsafe void delete(void* pointer)
    {
        if (pointer != null) Marshal.FreeHGlobal((IntPtr)pointer);
    }
    internal static unsafe void* NewArray(uint bytes) => @new(bytes);
    internal static unsafe int memmove_s(void* dest, uint destSize, void* src, uint count)
    {
        // Checks only the size and returns ERANGE (34) when count exceeds destSize, with nothing
        // else done. The C runtime's memmove_s also rejects null pointers and calls the invalid
        // parameter handler when it fails.
        if (count > destSize) return 34;
        Buffer.MemoryCopy(src, dest, destSize, count);
        return 0;
    }
    internal static void abort() => Environment.Exit(3);
    /// <summary>
    /// Throws an ArgumentException that callers can catch. The C runtime's version calls the
    /// invalid parameter handler, which by default ends the process.
    /// </summary>
    internal static void _invalid_parameter_noinfo() => throw new ArgumentException("Invalid parameter passed to a C runtime function.");
    /// <summary>
    /// Returns the pointer unchanged, unlike the C runtime's _encode_pointer, which encodes it with
    /// a per-process value.
    /// </summary>
    internal static unsafe void* _encode_pointer(void* pointer) => pointer;
    /// <summary>
    /// Only flushes the console. The C runtime's _cexit also runs the registered atexit and onexit
    /// routines and flushes every open stream.
    /// </summary>
    internal static void _cexit() => Console.Out.Flush();
    internal static unsafe int _atexit_m_appdomain(delegate*<void> pf)
    {
        if (__onexitbegin_app_domain == null) _initatexit_app_domain();
        if ((byte*)(__onexitend_app_domain + 1) > (byte*)__onexitbegin_app_domain + __exit_list_size_app_domain * 4) return -1;
        *__onexitend_app_domain++ = pf;
        return 0;
    }
    internal static unsafe void _app_exit_callback() => RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
    internal static unsafe void _exit_callback() => RunExitList(ref __onexitbegin_m, ref __onexitend_m);
    static unsafe void RunExitList(ref delegate*<void>* begin, ref delegate*<void>* end)
    {
        if (begin == null) return;
        while (end > begin) (*--end)();
        Marshal.FreeHGlobal((IntPtr)begin);
        begin = end = null;
    }
    internal static bool gvl() => false;
    internal static bool gvm() => false;
    internal static void gvp() { }
    internal static unsafe void RunInitializationSteps(CrtImplementationDetails.LanguageSupport* support)
    {
        InitializeDefaultAppDomain(support);
        RegisterUnloadEvents(support);
        moduleInitialized = 1;
    }
    internal static unsafe void Uninitialize() => UninitializeCallback(null);
    internal static unsafe void AllocateLockHandle(object value) => lockHandle = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(value));
    internal static unsafe object GetLockObject() => lockHandle == null ? null : GCHandle.FromIntPtr((IntPtr)lockHandle).Target;
    internal static unsafe void FreeLockHandle()
    {
        if (lockHandle != null) GCHandle.FromIntPtr((IntPtr)lockHandle).Free();
        lockHandle = null;
    }
    /// <summary>
    /// Throws InvalidOperationException, whereas the C++/CLI start-up code throws its own module
    /// load exception type.
    /// </summary>
    internal static void ThrowModuleLoadException(string message, Exception inner) => throw new InvalidOperationException(message, inner);
    internal static void ThrowNestedModuleLoadException(Exception inner, Exception nested) => throw new AggregateException(inner, nested);
    internal static void RegisterModuleUninitializer(EventHandler handler)
    {
        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
    }
    /// <summary>
    /// Every lockId shares this one monitor. The standard library's _Lockit keeps a separate lock
    /// for each lock kind, so in this stub unrelated kinds block each other.
    /// </summary>
    internal static void EnterLockit(int lockId) => Monitor.Enter(lockit);
    internal static void ExitLockit(int lockId) => Monitor.Exit(lockit);
    internal static unsafe void FacNodeDestructor(std._Fac_node* node) => delete(*(void**)((nint)node + 4));
    internal static uint gen_rand32()
    {
        if (generator == null) generator = new Random(Guid.NewGuid().GetHashCode());
        return (uint)generator.Next(1 << 16) << 16 | (uint)generator.Next(1 << 16);
    }

    // Strings: buffer or pointer at 4, size at 20, capacity at 24; text of up to 15 bytes lives in
    // the buffer.
    internal static unsafe sbyte* CStr(std.basic_string* s) => *(uint*)((byte*)s + 24) >= 16 ? *(sbyte**)((byte*)s + 4) : (sbyte*)((byte*)s + 4);
    internal static unsafe void StringCopyConstruct(std.basic_string* _Ptr, std.basic_string* _Val)
    {
        uint size = *(uint*)((byte*)_Val + 20);
        sbyte* text = (sbyte*)((byte*)_Ptr + 4);
        *(uint*)((byte*)_Ptr + 24) = size < 16 ? 15u : size;
        if (size >= 16) *(sbyte**)((byte*)_Ptr + 4) = text = (sbyte*)@new(size + 1);
        Buffer.MemoryCopy(CStr(_Val), text, size + 1, size);
        text[size] = 0;
        *(uint*)((byte*)_Ptr + 20) = size;
    }
    internal static unsafe void StringDestructor(std.basic_string* s)
    {
        if (*(uint*)((byte*)s + 24) >= 16) delete(*(void**)((byte*)s + 4));
        *(uint*)((byte*)s + 24) = 15;
        *(uint*)((byte*)s + 20) = 0;
        *((byte*)s + 4) = 0;
    }
    internal static unsafe bool StringLess(std.basic_string* _Left, std.basic_string* _Right)
    {
        uint left = *(uint*)((byte*)_Left + 20), right = *(uint*)((byte*)_Right + 20);
        byte* l = (byte*)CStr(_Left), r = (byte*)CStr(_Right);
        for (uint i = 0; i < left && i < right; i++)
            if (l[i] != r[i]) return l[i] < r[i];
        return left < right;
    }
    internal static unsafe void StringSwap(std.basic_string* _Left, std.basic_string* _Right)
    {
        std.basic_string copy;
        Buffer.MemoryCopy(_Left, &copy, 28, 28);
        Buffer.MemoryCopy(_Right, _Left, 28, 28);
        Buffer.MemoryCopy(&copy, _Right, 28, 28);
    }

    // Streams: the format flags of an ios_base are at 16; output goes to the console.
    internal static unsafe int SetFlags(std.ios_base* _Iosbase, int flags, int mask)
    {
        int old = *(int*)((byte*)_Iosbase + 16);
        *(int*)((byte*)_Iosbase + 16) = old & ~mask | flags & mask;
        return old;
    }
    internal static unsafe std.basic_ostream* Write(std.basic_ostream* _Ostr, sbyte _Ch)
    {
        // Writes to the console no matter which stream is passed, ignoring the stream's width,
        // flags and state. A real ostream's operator<< inserts into that stream and honours its
        // formatting.
        Console.Write((char)(byte)_Ch);
        return _Ostr;
    }
    internal static unsafe std.basic_ostream* Write(std.basic_ostream* _Ostr, sbyte* _Val)
    {
        Console.Write(new string(_Val));
        return _Ostr;
    }
    internal static unsafe void jfw(std.dz* member, int refs) => *(int*)member = refs;
    internal static unsafe void jfv(std.dz* member) => *(int*)member = 0;

    // The ip tree: head node at 24, size at 28; root, leftmost and rightmost are the head's
    // parent, left and right links.
    internal static unsafe std.ip._Node* TreeHead(std.hz* tree) => *(std.ip._Node**)((nint)tree + 24);
    internal static unsafe std.ip._Node** Root(std.hz* tree) => GetParent(TreeHead(tree));
    internal static unsafe std.ip._Node** LeftMost(std.hz* tree) => GetLeft(TreeHead(tree));
    internal static unsafe std.ip._Node** RightMost(std.hz* tree) => GetRight(TreeHead(tree));
    internal static unsafe std.ip._Node* Min(std.ip._Node* _Pnode)
    {
        while (*GetIsNil(*GetLeft(_Pnode)) == 0) _Pnode = *GetLeft(_Pnode);
        return _Pnode;
    }
    internal static unsafe std.ip._Node* Max(std.ip._Node* _Pnode)
    {
        while (*GetIsNil(*GetRight(_Pnode)) == 0) _Pnode = *GetRight(_Pnode);
        return _Pnode;
    }
    internal static unsafe std.ip._Node* BuyHeadNode(std.hz* tree)
    {
        std.ip._Node* head = (std.ip._Node*)@new((uint)sizeof(std.ip._Node));
        *GetLeft(head) = *GetParent(head) = *GetRight(head) = head;
        *((sbyte*)head + 68) = 1;
        *GetIsNil(head) = 0;
        return head;
    }
    internal static unsafe std.ip._Node* CopySubtree(std.hz* tree, std.ip._Node* _Rootnode, std.ip._Node* _Wherenode)
    {
        if (*GetIsNil(_Rootnode) != 0) return TreeHead(tree);
        std.ip._Node* copy = (std.ip._Node*)@new((uint)sizeof(std.ip._Node));
        *copy = *_Rootnode;
        StringCopyConstruct((std.basic_string*)GetValue(copy), (std.basic_string*)GetValue(_Rootnode));
        *GetParent(copy) = _Wherenode;
        *GetLeft(copy) = CopySubtree(tree, *GetLeft(_Rootnode), copy);
        *GetRight(copy) = CopySubtree(tree, *GetRight(_Rootnode), copy);
        return copy;
    }
    static unsafe void EraseTree(std.ip._Node* _Rootnode)
    {
        while (*GetIsNil(_Rootnode) == 0)
        {
            EraseTree(*GetRight(_Rootnode));
            std.ip._Node* left = *GetLeft(_Rootnode);
            StringDestructor((std.basic_string*)GetValue(_Rootnode));
            delete(_Rootnode);
            _Rootnode = left;
        }
    }
    internal static unsafe void AssignTree(std.hz* target, std.hz* source)
    {
        if (target == source) return;
        EraseTree(*Root(target));
        *Root(target) = TreeHead(target);
        CopyTree(target, source);
    }
    internal static unsafe void DestroyTree(std.hz* tree)
    {
        EraseTree(*Root(tree));
        delete(TreeHead(tree));
    }
    internal static unsafe std.ip._Node* LowerBoundNode(std.hz* tree, std.basic_string* _Keyval)
    {
        std.ip._Node* node = *Root(tree), result = TreeHead(tree);
        while (*GetIsNil(node) == 0)
        {
            if (CompareKeys(null, GetNodeKey(node), _Keyval)) node = *GetRight(node);
            else
            {
                result = node;
                node = *GetLeft(node);
            }
        }
        return result;
    }
    internal static unsafe std.hz.iterator* ConstructTreeIterator(std.hz.iterator* iterator, std.ip._Node* _Pnode, std.hz* _Ptree)
    {
        ConstructIteratorBase((std._Iterator_base_aux*)iterator);
        *(std.ip._Node**)((nint)iterator + 4) = _Pnode;
        if (_Ptree == null) _invalid_parameter_noinfo();
        AdoptContainer((std._Iterator_base_aux*)iterator, (std._Container_base_aux*)_Ptree);
        return iterator;
    }
    internal static unsafe std.ic* Dereference(std.hz.const_iterator* iterator)
    {
        if (!HasContainer((std._Iterator_base_aux*)iterator) || *GetIsNil(GetNodePointer(iterator)) != 0) _invalid_parameter_noinfo();
        return GetValue(GetNodePointer(iterator));
    }
    internal static unsafe std.basic_string* GetKey(std.ic* value) => (std.basic_string*)value;
    internal static unsafe void DestroyIr(std.ir* value) => DestroyContainerBase((std._Container_base_aux*)value);

    // The kf tree: the same shape with kn nodes (left, parent and right links, and a nil flag).
    internal static unsafe sbyte* GetIsNil(std.kn._Node* _Pnode) => (sbyte*)((nint)_Pnode + 58);
    internal static unsafe std.kn._Node** GetRight(std.kn._Node* _Pnode) => (std.kn._Node**)((nint)_Pnode + 8);
    internal static unsafe std.kn._Node* AllocateNodes(uint _Count, int unused) => (std.kn._Node*)@new(_Count * (uint)sizeof(std.kn._Node));
    internal static unsafe void ConstructTree(std.kf* list)
    {
        std.kn._Node* head = AllocateNodes(1, 0);
        *GetLeft(head) = *GetParent(head) = *GetRight(head) = head;
        *GetIsNil(head) = 1;
        *(std.kn._Node**)((nint)list + 24) = head;
        *(int*)((nint)list + 28) = 0;
    }
    static unsafe std.kn._Node* CopyNodes(std.kn._Node* node, std.kn._Node* parent, std.kn._Node* head)
    {
        if (*GetIsNil(node) != 0) return head;
        std.kn._Node* copy = AllocateNodes(1, 0);
        *copy = *node;
        *GetParent(copy) = parent;
        *GetLeft(copy) = CopyNodes(*GetLeft(node), copy, head);
        *GetRight(copy) = CopyNodes(*GetRight(node), copy, head);
        return copy;
    }
    static unsafe void EraseNodes(std.kn._Node* node)
    {
        while (*GetIsNil(node) == 0)
        {
            EraseNodes(*GetRight(node));
            std.kn._Node* left = *GetLeft(node);
            delete(node);
            node = left;
        }
    }
    internal static unsafe void AssignTree(std.kf* target, std.kf* source)
    {
        if (target == source) return;
        std.kn._Node* head = *(std.kn._Node**)((nint)target + 24);
        EraseNodes(*Root(target));
        *Root(target) = CopyNodes(*Root(source), head, head);
        *LeftMost(target) = *GetIsNil(*Root(target)) != 0 ? head : Min(*Root(target));
        *GetRight(head) = *GetIsNil(*Root(target)) != 0 ? head : Max(*Root(target));
        *(int*)((nint)target + 28) = *(int*)((nint)source + 28);
    }
    internal static unsafe void DestroyTree(std.kf* list)
    {
        EraseNodes(*Root(list));
        delete(*(std.kn._Node**)((nint)list + 24));
    }

    // Vectors: begin at 12, end at 16, capacity end at 20, 4 bytes an element.
    internal static unsafe uint MaxSize(std.EnhSimVector* vector) => 1073741823U;
    internal static unsafe EnhSim** Allocate(std.EnhSimAllocator* allocator, uint _Count) => (EnhSim**)@new(_Count * (uint)sizeof(EnhSim*));
    internal static void ThrowLengthError() => throw new InvalidOperationException("vector<T> too long");
    internal static unsafe void Resize(std.EnhSimVector* vector, uint _Newsize, nint _Val)
    {
        uint size = Size(vector);
        if (size < _Newsize)
        {
            if ((*(nint*)((nint)vector + 20) - *(nint*)((nint)vector + 12)) / 4 < _Newsize)
            {
                EnhSim** old = *(EnhSim***)((nint)vector + 12);
                EnhSim** grown = Allocate((std.EnhSimAllocator*)((nint)vector + 8), _Newsize);
                MoveEnhSimMemmove(old, (EnhSim**)((byte*)old + size * 4), grown, null, default, default);
                delete(old);
                *(nint*)((nint)vector + 12) = (nint)grown;
                *(nint*)((nint)vector + 20) = (nint)grown + (int)_Newsize * 4;
            }
            FillEnhSim((EnhSim**)(*(nint*)((nint)vector + 12) + (int)size * 4), _Newsize - size, (EnhSim**)&_Val, default);
        }
        *(nint*)((nint)vector + 16) = *(nint*)((nint)vector + 12) + (int)_Newsize * 4;
    }
    internal static unsafe void ConstructVectorIterator(std.SetBonusVectorIterator* iterator, SetBonus** _Ptr, std._Container_base_aux* _Pvector)
    {
        ConstructIteratorBase((std._Iterator_base_aux*)iterator);
        AdoptContainer((std._Iterator_base_aux*)iterator, _Pvector);
        *(SetBonus***)((nint)iterator + 4) = _Ptr;
    }
    internal static unsafe void ConstructVectorIterator(std.EnhSimVectorIterator* iterator, EnhSim** _Ptr, std._Container_base_aux* _Pvector)
    {
        ConstructIteratorBase((std._Iterator_base_aux*)iterator);
        AdoptContainer((std._Iterator_base_aux*)iterator, _Pvector);
        *(EnhSim***)((nint)iterator + 4) = _Ptr;
    }
    internal static unsafe void UninitializedFill(SetBonus** _First, uint _Count, SetBonus** _Val, std.SetBonusAllocator* _Al) => FillSetBonus(_First, _Count, _Val, default);
    internal static unsafe SetBonus** UninitializedMove(SetBonus** _First, SetBonus** _Last, SetBonus** _Dest, std.SetBonusAllocator* _Al) => MoveSetBonusMemmove(_First, _Last, _Dest, _Al, default, default);
    internal static unsafe EnhSim** UninitializedMove(EnhSim** _First, EnhSim** _Last, EnhSim** _Dest, std.EnhSimAllocator* _Al) => MoveEnhSimMemmove(_First, _Last, _Dest, _Al, default, default);
    internal static unsafe Statistics* UninitializedMove(Statistics* _First, Statistics* _Last, Statistics* _Dest, std.StatisticsAllocator* _Al)
    {
        for (; _First != _Last; _First = (Statistics*)((byte*)_First + 1992), _Dest = (Statistics*)((byte*)_Dest + 1992))
            StatisticsAllocatorConstruct(_Al, _Dest, _First);
        return _Dest;
    }
    internal static unsafe void DestroyMw(std.mw* value) => DestroyContainerBase((std._Container_base_aux*)value);
    internal static unsafe void DestroyMy(std.my* value) => DestroyContainerBase((std._Container_base_aux*)value);
    internal static unsafe void DestroyNa(std.na* value) => DestroyContainerBase((std._Container_base_aux*)value);

    // The boost pool: free list at 0, the list of blocks that MallocNeedResize took at 4, chunk
    // size at 12, next block's chunk count at 16.
    internal static unsafe void* Segregate(void* block, uint sz, uint partition_sz, void* end)
    {
        byte* last = (byte*)block + (sz - partition_sz) / partition_sz * partition_sz;
        *NextOf(last) = end;
        for (byte* chunk = last; chunk != block; chunk -= partition_sz)
            *NextOf(chunk - partition_sz) = chunk;
        return block;
    }
    internal static unsafe void* MallocNeedResize(boost.object_pool* pool)
    {
        uint partition = Math.Max(*(uint*)((byte*)pool + 12), (uint)sizeof(void*));
        uint size = *(uint*)((byte*)pool + 16) * partition;
        byte* block = (byte*)@new(size + (uint)sizeof(void*));
        *(void**)block = *(void**)((byte*)pool + 4);
        *(void**)((byte*)pool + 4) = block;
        *(uint*)((byte*)pool + 16) *= 2;
        AddOrderedBlock((boost.simple_segregated_storage*)pool, block + sizeof(void*), size, partition);
        return PoolTypeMalloc((boost.simple_segregated_storage*)pool);
    }
    internal static unsafe void ReleaseBlocks(boost.object_pool* pool)
    {
        for (void* block = *(void**)((byte*)pool + 4); block != null;)
        {
            void* next = *(void**)block;
            delete(block);
            block = next;
        }
        *(void**)((byte*)pool + 4) = null;
        *(void**)pool = null;
    }
    internal static unsafe void FreeBlock(sbyte* block) => delete(block);
}
