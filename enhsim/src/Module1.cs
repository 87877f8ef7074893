internal partial class Module1 {
    /// <summary>
    /// uint.MaxValue in __native_dllmain_reason marks "not inside DllMain"; any other value,
    /// including 0, counts as inside.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInDllMain() {
        return __native_dllmain_reason != uint.MaxValue;
    }
    /// <summary>
    /// Reason 1 is the Windows DLL_PROCESS_ATTACH code; IsInProcessDetach below tests for 0,
    /// DLL_PROCESS_DETACH.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInProcessAttach() {
        return __native_dllmain_reason == 1u;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInProcessDetach() {
        return __native_dllmain_reason == 0u;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInVcclrit() {
        return __native_vcclrit_reason != uint.MaxValue;
    }
    /// <summary>
    /// Managed code is refused only inside DllMain, outside the vcclrit case, during process attach
    /// or detach. Example: reason 2 with the vcclrit field at uint.MaxValue passes both early
    /// checks, and !false &amp;&amp; !false yields true; reason 1 yields false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode() {
        if (!IsInDllMain()) {
            return true;
        }
        if (IsInVcclrit()) {
            return true;
        }
        return !IsInProcessAttach() && !IsInProcessDetach();
    }
    /// <summary>
    /// The cookie is never read and the result is 0 in every case; GC.KeepAlive receives a boxed
    /// constant.
    /// </summary>
    internal static unsafe int KeepAliveCallback(void* cookie) {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsInitialization() {
        // && binds tighter than ||, so this is true when gvl() holds and se is false, or when
        // gvm() holds, sg is false and the startup state is still its default.
        // UninitializeCallback clears se and sg and, when it tore down the C runtime, resets that
        // state, so this can report true again afterwards.
        return gvl() && !se || gvm() && !sg && __native_startup_state == default(__enative_startup_state);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsUninitialization() {
        return uninitializationNeeded;
    }
    /// <summary>
    /// Clearing moduleInitialized makes DomainUnload ignore every unload event; clearing
    /// moduleUninitialized lets the Interlocked.Exchange in DomainUnload pass one more event.
    /// </summary>
    internal static void ResetInitializedFlag() {
        moduleInitialized = 0;
    }
    internal static void ResetUninitializedFlag() {
        moduleUninitialized = 0;
    }
    internal static void ResetStartupFlag() {
        startupFlag = false;
    }
    internal static void ResetFirstProgressState() {
        firstProgressState = default(CrtImplementationDetails.Progress.State);
    }
    internal static void ResetSecondProgressState() {
        secondProgressState = default(CrtImplementationDetails.Progress.State);
    }
    internal static void ResetThirdProgressState() {
        thirdProgressState = default(CrtImplementationDetails.Progress.State);
    }
    internal static void ResetFourthProgressState() {
        fourthProgressState = default(CrtImplementationDetails.Progress.State);
    }
    /// <summary>
    /// The stored message becomes the text Initialize passes to ThrowModuleLoadException if a later
    /// step throws before another stage replaces it.
    /// </summary>
    internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* support) {
        SetHandleTarget((gcroot*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        gvp();
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* support) {
        // The stage text is stored first, so if registering DomainUnload throws, Initialize
        // reports this message rather than the generic one.
        SetHandleTarget((gcroot*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }
    /// <summary>
    /// se is cleared first. The C runtime is torn down only if cRuntimeStartedHere says it was
    /// started here, and the startup state is reset afterwards so a later start sees it as fresh.
    /// sg is cleared last.
    /// </summary>
    internal static unsafe int UninitializeCallback(void* cookie) {
        // _exit_callback runs before any flag is cleared and before _cexit, while a C runtime
        // started here is still up.
        _exit_callback();
        se = false;
        if (cRuntimeStartedHere) {
            _cexit();
            __native_startup_state = default(__enative_startup_state);
            cRuntimeStartedHere = false;
        }
        sg = false;
        return 0;
    }
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static void DomainUnload(object source, System.EventArgs arguments) {
        // Runs only after initialization (moduleInitialized != 0). The exchange on
        // moduleUninitialized lets just the first unload event through, even if several arrive.
        if (moduleInitialized != 0 && System.Threading.Interlocked.Exchange(ref moduleUninitialized, 1) == 0) {
            // Only the user that brings userCount to zero runs the final Uninitialize step, after
            // the exit callbacks.
            bool lastUser = System.Threading.Interlocked.Decrement(ref userCount) == 0;
            _app_exit_callback();
            if (lastUser) {
                Uninitialize();
            }
        }
    }
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void Cleanup(CrtImplementationDetails.LanguageSupport* support, System.Exception innerException) {
        try {
            // Mirrors DomainUnload: exit callbacks always run, and Uninitialize only for the last
            // user. A failure here is passed to ThrowNestedModuleLoadException together with the
            // exception that caused the cleanup.
            bool lastUser = System.Threading.Interlocked.Decrement(ref userCount) == 0;
            RunAppExitCallback();
            if (lastUser) {
                Uninitialize();
            }
        } catch (System.Exception exception) {
            ThrowNestedModuleLoadException(innerException, exception);
        }
    }
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void Initialize(CrtImplementationDetails.LanguageSupport* support) {
        // referenced records whether userCount was raised, so the catch knows whether Cleanup has
        // a reference to drop.
        bool referenced = false;
        // PrepareConstrainedRegions marks the following try as a constrained execution region, so
        // its handlers are prepared before the protected code runs.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetHandleTarget((gcroot*)support, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // The work sits in a finally block, which a thread abort cannot interrupt midway, so
            // the increment and referenced = true happen together or not at all.
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref userCount);
                referenced = true;
            }
            RunInitializationSteps(support);
        } catch (System.Exception exception) {
            // Cleanup runs only if the reference was taken, so userCount is never decremented
            // without a matching increment.
            if (referenced) {
                Cleanup(support, exception);
            }
            // GetHandleTarget returns the last message stored by SetHandleTarget, so the exception
            // names the stage reached; with no later stage it is the generic text set above.
            ThrowModuleLoadException(GetHandleTarget((gcroot*)support), exception);
        }
    }
    /// <summary>
    /// AllocateHandle places a GCHandle with no target in the first word of support; this must
    /// precede any SetHandleTarget or GetHandleTarget call, and DestroyLanguageSupport releases it.
    /// </summary>
    internal static unsafe CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* support) {
        AllocateHandle((gcroot*)support);
        return support;
    }
    internal static unsafe void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* support) {
        FreeHandle((gcroot*)support);
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe gcroot* AllocateHandle(gcroot* holder) {
        // GCHandle.Alloc(null) creates a Normal handle with no target; its raw value is written
        // through holder and read back by the other handle helpers.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(void**)holder = handle.ToPointer();
        return holder;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandle(gcroot* holder) {
        // The handle is rebuilt from the first 4 bytes of holder; after Free the slot is zeroed so
        // the holder no longer refers to the freed handle.
        nint pointer = new System.IntPtr(*(int*)holder);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(int*)holder = 0;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe gcroot* SetHandleTarget(gcroot* holder, string t) {
        nint pointer = new System.IntPtr(*(int*)holder);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = t;
        return holder;
    }
    /// <summary>
    /// The target is cast to string; while only AllocateHandle has run, the target is null and null
    /// is returned.
    /// </summary>
    internal static unsafe string GetHandleTarget(gcroot* holder) {
        nint pointer = new System.IntPtr(*(int*)holder);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        return (string)handle.Target;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetLockHandle() {
        // A null lockHandle means no lock exists and null is returned; otherwise the raw pointer
        // is wrapped with GCHandle.FromIntPtr and returned boxed as a ValueType.
        if (lockHandle != null) {
            nint pointer = new System.IntPtr(lockHandle);
            return System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        }
        return null;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value) {
        // lockHandle is set to null before AllocateLockHandle stores a handle for value;
        // lockReferences is left as it is.
        lockHandle = null;
        AllocateLockHandle(value);
    }
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized() {
        return GetLockObject() != null;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void AddLockReference() {
        // The first reference creates the lock object and restarts the count at zero. Each later
        // call only increments lockReferences.
        if (!IsLockInitialized()) {
            object lockObject = new object();
            lockHandle = null;
            AllocateLockHandle(lockObject);
            lockReferences = 0;
        }
        lockReferences = lockReferences + 1;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static void RemoveLockReference() {
        // When the count reaches zero, FreeLockHandle runs. Calls must be balanced with
        // AddLockReference or InitializeLock.
        lockReferences = lockReferences - 1;
        if (lockReferences == 0) {
            FreeLockHandle();
        }
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock() {
        // Monitor.Enter throws ArgumentNullException on a null object, so EnterLock is only valid
        // after InitializeLock or AddLockReference.
        System.Threading.Monitor.Enter(GetLockObject());
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock() {
        // Monitor.Exit throws SynchronizationLockException unless the calling thread holds the
        // monitor, so each ExitLock must pair with an EnterLock on the same thread.
        System.Threading.Monitor.Exit(GetLockObject());
    }
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        // Returns false at once only when no lock exists; once the lock exists this blocks in
        // Monitor.Enter just as EnterLock does.
        bool entered = false;
        if (IsLockInitialized()) {
            System.Threading.Monitor.Enter(GetLockObject());
            entered = true;
        }
        return entered;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock() {
        // Skips Monitor.Exit when no lock exists, reporting false instead of throwing.
        bool exited = false;
        if (IsLockInitialized()) {
            System.Threading.Monitor.Exit(GetLockObject());
            exited = true;
        }
        return exited;
    }
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock() {
        // Every call adds a reference: two InitializeLock calls leave lockReferences at 2, and the
        // handle is freed only after two ReleaseLock or RemoveLockReference calls.
        AddLockReference();
        return IsLockInitialized();
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLock() {
        // Same counting as RemoveLockReference: from 1 the count drops to 0 and FreeLockHandle
        // runs; any higher count only decrements.
        lockReferences = lockReferences - 1;
        if (lockReferences == 0) {
            FreeLockHandle();
        }
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m() {
        // Returns 1 only after the list is set up; 0 means InitializeLock reported no lock object
        // and nothing was allocated.
        int result = 0;
        if (InitializeLock()) {
            // 128 bytes hold 32 function-pointer slots of 4 bytes, hence __exit_list_size_m = 32.
            // Begin and end start equal, so the list is empty. The stored pointer is encoded.
            System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(memory.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32u;
            result = 1;
        }
        return result;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        // Builds the app-domain list in its own fields with the same 128-byte, 32-slot layout as
        // _initatexit_m, but returns 1 whether or not the lock was available.
        if (InitializeLock()) {
            System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(memory.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Container_base_aux* Assign(std._Container_base_aux* target, std._Container_base_aux* source) {
        return target;
    }
    internal static unsafe sbyte* LogicErrorWhat(std.logic_error* error) {
        // The message string sits at byte offset 12 inside the error object and CStr returns its
        // character pointer; RuntimeErrorWhat reads the same offset.
        return CStr((std.basic_string*)((nint)error + 12));
    }
    internal static unsafe sbyte* RuntimeErrorWhat(std.runtime_error* error) {
        return CStr((std.basic_string*)((nint)error + 12));
    }
    /// <summary>
    /// Any nonzero result from _atexit_m_appdomain is treated as failure to register pf and ends
    /// the process through abort.
    /// </summary>
    internal static unsafe void _AtModuleExit_m(delegate*<void> pf) {
        if (_atexit_m_appdomain(pf) != 0) {
            abort();
        }
    }
    /// <summary>
    /// A facet node is 8 bytes: the next-node pointer at offset 0 and the facet pointer at offset
    /// 4, the layout RegisterFacet writes and _Fac_tidy_m walks.
    /// </summary>
    internal static unsafe std._Fac_node* ConstructFacNode(std._Fac_node* node, std._Fac_node* _Nextarg, std.locale.facet* _Facptrarg) {
        *(std._Fac_node**)node = _Nextarg;
        *(std.locale.facet**)((nint)node + 4) = _Facptrarg;
        return node;
    }
    /// <summary>
    /// Frees every registered facet node while holding lock 0; RegisterFacet schedules it through
    /// _AtModuleExit_m.
    /// </summary>
    internal static unsafe void _Fac_tidy_m() {
        std._Fac_node* node;
        int lockId = 0;
        bool locked = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            // Entering the lock inside an empty try's finally ties EnterLockit to locked = true,
            // so the outer finally exits the lock only if it was really entered.
            try {
            } finally {
                EnterLockit(lockId);
                locked = true;
            }
            // facetHead moves to the next node before the current one is deleted, since the link
            // lives in the node's first word. With A, B, C linked, the loop runs three times and
            // leaves facetHead null.
            while (facetHead != null) {
                node = facetHead;
                facetHead = *(std._Fac_node**)facetHead;
                DeleteFacNode(node, 1u);
            }
        } finally {
            if (locked) {
                ExitLockit(lockId);
            }
        }
    }
    internal static unsafe void* DeleteFacNode(std._Fac_node* node, uint flags) {
        FacNodeDestructor(node);
        // Bit 1 of flags frees the node memory; otherwise only FacNodeDestructor runs.
        if ((flags & 1u) != 0u) {
            delete((void*)node);
        }
        return (void*)node;
    }
    internal static unsafe void RegisterFacet(std.locale.facet* facet) {
        // Only a registration onto an empty list schedules _Fac_tidy_m, so one tidy pass is
        // registered each time the list goes from empty to non-empty.
        if (facetHead == null) {
            _AtModuleExit_m((delegate*<void>)(&_Fac_tidy_m));
        }
        // The new node is pushed at the head, so the list holds facets newest first.
        std._Fac_node* node = (std._Fac_node*)@new(8u);
        bool constructed = false;
        std._Fac_node* head;
        try {
            if (node != null) {
                *(std._Fac_node**)node = facetHead;
                *(std.locale.facet**)((nint)node + 4) = facet;
                head = node;
            } else {
                head = null;
            }
            constructed = true;
        } finally {
            // constructed stays false only if a step in the try throws; the finally then releases
            // the node and facetHead is not assigned.
            if (!constructed) {
                delete((void*)node);
            }
        }
        facetHead = head;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bh* Assign(std.bh* target, std.bh* source) {
        return target;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethod(delegate*<void*> methodToken) {
        System.IntPtr functionPointer;
        System.RuntimeMethodHandle methodHandle;
        System.ModuleHandle moduleHandle = GetThisModuleHandle();
        methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
    /// <summary>
    /// The 32-bit random value is reduced modulo *max, giving 0 to *max - 1 for a positive max;
    /// 1000003 with max 10 yields 3. A max of 0 throws DivideByZeroException.
    /// </summary>
    internal static unsafe int random(int* max) {
        return (int)(gen_rand32() % (uint)(*max));
    }
    /// <summary>
    /// HandleProc, HandleEvent and DestroyEffect have empty bodies, so calling them leaves effect
    /// unchanged.
    /// </summary>
    internal static unsafe void HandleProc(Effect* effect, int* proc_id) {
    }
    internal static unsafe void HandleEvent(Effect* effect, int* event_id) {
    }
    internal static unsafe void DestroyEffect(Effect* effect) {
    }
    /// <summary>
    /// The target count at offset 8 is capped at 9: inputs of 10 or more store 9, so 12 becomes 9
    /// while 5 stays 5. The percentage at offset 44 is stored as a fraction, 25 becoming 0.25.
    /// </summary>
    internal static unsafe void InitializeAoE(AoE* aoe, int* additional_targets, float* additional_target_percent, int additional_target_level) {
        if (*additional_targets < 10) {
            *(int*)((nint)aoe + 8) = *additional_targets;
        } else {
            *(int*)((nint)aoe + 8) = 9;
        }
        *(float*)((nint)aoe + 44) = (float)(*additional_target_percent / 100d);
        // A level above 83 or below 0 is replaced by 80, so 90 and -1 both store 80 while 83 is
        // kept.
        if (additional_target_level > 83 || additional_target_level < 0) {
            *(int*)((nint)aoe + 12) = 80;
        } else {
            *(int*)((nint)aoe + 12) = additional_target_level;
        }
    }
    internal static unsafe int GetAdditionalTargets(AoE* aoe) {
        return *(int*)((nint)aoe + 8);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsAoE(AoE* aoe) {
        return *(byte*)((nint)aoe + 64) != 0;
    }
    /// <summary>
    /// The raw byte of the bool is copied to offset 65, and GetCastClWhenAoe below reads it back as
    /// a nonzero test.
    /// </summary>
    internal static unsafe void SetCastClWhenAoe(AoE* aoe, bool* cast_cl_when_aoe) {
        *(byte*)((nint)aoe + 65) = *(byte*)cast_cl_when_aoe;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetCastClWhenAoe(AoE* aoe) {
        return *(byte*)((nint)aoe + 65) != 0;
    }
    /// <summary>
    /// Modifiers are 4-byte floats starting at offset 24, so index 0 maps to 24 and index 4 to 40;
    /// index 5 lands on offset 44, where InitializeAoE stores the percentage.
    /// </summary>
    internal static unsafe float* GetTargetModifier(AoE* aoe, int index) {
        return (float*)((nint)aoe + 24 + index * 4);
    }
    /// <summary>
    /// Returns a pointer to the larger value, or _Left on a tie; Min below also returns _Left on a
    /// tie, so for equal values both give the same pointer.
    /// </summary>
    internal static unsafe int* Max(int* _Left, int* _Right) {
        return *_Left < *_Right ? _Right : _Left;
    }
    internal static unsafe int* Min(int* _Left, int* _Right) {
        return *_Right < *_Left ? _Right : _Left;
    }
    /// <summary>
    /// Placement form: size is ignored and _Where is returned, so no memory is obtained; the
    /// matching delete below does nothing.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where) {
        return _Where;
    }
    internal static unsafe void delete(void* pointer, void* place) {
    }
    /// <summary>
    /// The auxiliary record holds only the container pointer in its first word; GetContainer reads
    /// it back.
    /// </summary>
    internal static unsafe std._Aux_cont* ConstructAuxCont(std._Aux_cont* auxCont, std._Container_base_aux* _Pcont) {
        *(std._Container_base_aux**)auxCont = _Pcont;
        return auxCont;
    }
    internal static unsafe std._Container_base_aux* GetContainer(std._Aux_cont* auxCont) {
        return *(std._Container_base_aux**)auxCont;
    }
    internal static unsafe std._Container_base_aux* ConstructContainerBase(std._Container_base_aux* container) {
        return container;
    }
    internal static unsafe void DestroyContainerBase(std._Container_base_aux* container) {
    }
    /// <summary>
    /// A first word of 0 means the iterator has no container; HasContainer tests this word and
    /// IteratorEquals requires it to be nonzero.
    /// </summary>
    internal static unsafe std._Iterator_base_aux* ConstructIteratorBase(std._Iterator_base_aux* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }
    /// <summary>
    /// Copies the container's first 4 bytes, not its address, into the iterator; SameContainer then
    /// compares these words, so two iterators match when they adopted equal words.
    /// </summary>
    internal static unsafe void AdoptContainer(std._Iterator_base_aux* iterator, std._Container_base_aux* _Pcont) {
        *(int*)iterator = *(int*)_Pcont;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SameContainer(std._Iterator_base_aux* iterator, std._Iterator_base_aux* _Other) {
        return *(int*)iterator == *(int*)_Other;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasContainer(std._Iterator_base_aux* iterator) {
        return *(int*)iterator != 0;
    }
    /// <summary>
    /// The stat adders accumulate into fields of config at fixed byte offsets, so repeated calls
    /// add up: AddMhDps with 10 and then 5 raises offset 116 by 15.
    /// </summary>
    internal static unsafe void AddMhDps(EnhSimConfig* config, float* dps) {
        *(float*)((nint)config + 116) = *(float*)((nint)config + 116) + *dps;
    }
    internal static unsafe void AddOhDps(EnhSimConfig* config, float* dps) {
        *(float*)((nint)config + 120) = *(float*)((nint)config + 120) + *dps;
    }
    /// <summary>
    /// Speeds overwrite rather than add and are widened to double; offset 128 is the main hand and
    /// 136 the off hand.
    /// </summary>
    internal static unsafe void SetMhSpeed(EnhSimConfig* config, float* speed) {
        *(double*)((nint)config + 128) = *speed;
    }
    internal static unsafe void SetOhSpeed(EnhSimConfig* config, float* speed) {
        *(double*)((nint)config + 136) = *speed;
    }
    /// <summary>
    /// Percent stats are stored as int hundredths, truncated toward zero: a crit of 3.5 adds 350
    /// and 2.257 adds 225.
    /// </summary>
    internal static unsafe void AddMhCrit(EnhSimConfig* config, float* crit) {
        *(int*)((nint)config + 144) = *(int*)((nint)config + 144) + (int)(*crit * 100d);
    }
    internal static unsafe void AddOhCrit(EnhSimConfig* config, float* crit) {
        *(int*)((nint)config + 148) = *(int*)((nint)config + 148) + (int)(*crit * 100d);
    }
    /// <summary>
    /// Main-hand hit is added to two fields, offsets 152 and 160; off-hand hit in AddOhHit goes
    /// only to 156.
    /// </summary>
    internal static unsafe void AddMhHit(EnhSimConfig* config, float* hit) {
        *(int*)((nint)config + 152) = *(int*)((nint)config + 152) + (int)(*hit * 100d);
        *(int*)((nint)config + 160) = *(int*)((nint)config + 160) + (int)(*hit * 100d);
    }
    internal static unsafe void AddOhHit(EnhSimConfig* config, float* hit) {
        *(int*)((nint)config + 156) = *(int*)((nint)config + 156) + (int)(*hit * 100d);
    }
    internal static unsafe void AddMhExpertise(EnhSimConfig* config, float* expertise) {
        *(float*)((nint)config + 176) = *(float*)((nint)config + 176) + *expertise;
    }
    internal static unsafe void AddOhExpertise(EnhSimConfig* config, float* expertise) {
        *(float*)((nint)config + 180) = *(float*)((nint)config + 180) + *expertise;
    }
    internal static unsafe void AddAp(EnhSimConfig* config, int* ap) {
        *(int*)((nint)config + 164) = *(int*)((nint)config + 164) + *ap;
    }
    /// <summary>
    /// Haste arrives as a percent and is stored as a fraction: 5 adds 0.05 to offset 168.
    /// AddSpellHaste and AddArmorPenetration convert the same way.
    /// </summary>
    internal static unsafe void AddHaste(EnhSimConfig* config, float* haste) {
        *(float*)((nint)config + 168) = (float)(*(float*)((nint)config + 168) + *haste / 100d);
    }
    internal static unsafe void AddSpellHaste(EnhSimConfig* config, float* haste) {
        *(float*)((nint)config + 172) = (float)(*(float*)((nint)config + 172) + *haste / 100d);
    }
    internal static unsafe void AddArmorPenetration(EnhSimConfig* config, float* armorp) {
        *(float*)((nint)config + 184) = (float)(*(float*)((nint)config + 184) + *armorp / 100d);
    }
    internal static unsafe void AddMp5(EnhSimConfig* config, int* mp5) {
        *(int*)((nint)config + 196) = *(int*)((nint)config + 196) + *mp5;
    }
    internal static unsafe void AddMana(EnhSimConfig* config, float* mana) {
        *(float*)((nint)config + 200) = *(float*)((nint)config + 200) + *mana;
    }
    internal static unsafe void AddStr(EnhSimConfig* config, int* str) {
        *(int*)((nint)config + 204) = *(int*)((nint)config + 204) + *str;
    }
    internal static unsafe void AddAgi(EnhSimConfig* config, int* agi) {
        *(int*)((nint)config + 208) = *(int*)((nint)config + 208) + *agi;
    }
    internal static unsafe void AddInt(EnhSimConfig* config, int* intt) {
        *(int*)((nint)config + 212) = *(int*)((nint)config + 212) + *intt;
    }
    internal static unsafe void AddSpi(EnhSimConfig* config, int* spi) {
        *(int*)((nint)config + 216) = *(int*)((nint)config + 216) + *spi;
    }
    internal static unsafe void AddMiss(EnhSimConfig* config, float* miss) {
        *(int*)((nint)config + 244) = *(int*)((nint)config + 244) + (int)(*miss * 100d);
    }
    internal static unsafe void AddDodge(EnhSimConfig* config, float* dodge) {
        *(int*)((nint)config + 248) = *(int*)((nint)config + 248) + (int)(*dodge * 100d);
    }
    internal static unsafe void AddGlancing(EnhSimConfig* config, float* glancing) {
        *(int*)((nint)config + 252) = *(int*)((nint)config + 252) + (int)(*glancing * 100d);
    }
    internal static unsafe void AddSpellMiss(EnhSimConfig* config, float* spell_miss) {
        *(int*)((nint)config + 256) = *(int*)((nint)config + 256) + (int)(*spell_miss * 100d);
    }
    internal static unsafe void AddArmor(EnhSimConfig* config, int* armor) {
        *(int*)((nint)config + 260) = *(int*)((nint)config + 260) + *armor;
    }
    /// <summary>
    /// The int armor value is added to a float field at 188; AddOhArmor uses 192.
    /// </summary>
    internal static unsafe void AddMhArmor(EnhSimConfig* config, int* armor) {
        *(float*)((nint)config + 188) = *(float*)((nint)config + 188) + *armor;
    }
    internal static unsafe void AddOhArmor(EnhSimConfig* config, int* armor) {
        *(float*)((nint)config + 192) = *(float*)((nint)config + 192) + *armor;
    }
    internal static unsafe void AddNatureResistance(EnhSimConfig* config, int* nature_resistance) {
        *(int*)((nint)config + 264) = *(int*)((nint)config + 264) + *nature_resistance;
    }
    internal static unsafe void AddFireResistance(EnhSimConfig* config, int* fire_resistance) {
        *(int*)((nint)config + 268) = *(int*)((nint)config + 268) + *fire_resistance;
    }
    internal static unsafe void AddFrostResistance(EnhSimConfig* config, int* frost_resistance) {
        *(int*)((nint)config + 272) = *(int*)((nint)config + 272) + *frost_resistance;
    }
    internal static unsafe void AddArcaneResistance(EnhSimConfig* config, int* arcane_resistance) {
        *(int*)((nint)config + 276) = *(int*)((nint)config + 276) + *arcane_resistance;
    }
    internal static unsafe void AddShadowResistance(EnhSimConfig* config, int* shadow_resistance) {
        *(int*)((nint)config + 280) = *(int*)((nint)config + 280) + *shadow_resistance;
    }
    internal static unsafe void AddSpellpower(EnhSimConfig* config, int* spellpower) {
        *(int*)((nint)config + 284) = *(int*)((nint)config + 284) + *spellpower;
    }
    /// <summary>
    /// The same hundredths value is added to five consecutive int fields, offsets 288 through 304;
    /// 1.5 adds 150 to each.
    /// </summary>
    internal static unsafe void AddSpellCrit(EnhSimConfig* config, float* spell_crit) {
        *(int*)((nint)config + 288) = *(int*)((nint)config + 288) + (int)(*spell_crit * 100d);
        *(int*)((nint)config + 292) = *(int*)((nint)config + 292) + (int)(*spell_crit * 100d);
        *(int*)((nint)config + 296) = *(int*)((nint)config + 296) + (int)(*spell_crit * 100d);
        *(int*)((nint)config + 300) = *(int*)((nint)config + 300) + (int)(*spell_crit * 100d);
        *(int*)((nint)config + 304) = *(int*)((nint)config + 304) + (int)(*spell_crit * 100d);
    }
    /// <summary>
    /// Spell hit goes to two fields, 308 and 312, again as truncated hundredths.
    /// </summary>
    internal static unsafe void AddSpellHit(EnhSimConfig* config, float* spell_hit) {
        *(int*)((nint)config + 308) = *(int*)((nint)config + 308) + (int)(*spell_hit * 100d);
        *(int*)((nint)config + 312) = *(int*)((nint)config + 312) + (int)(*spell_hit * 100d);
    }
    /// <summary>
    /// Overwrites rather than adds: 0.5 stores 50 at offset 484.
    /// </summary>
    internal static unsafe void SetMaxWait(EnhSimConfig* config, float* max_wait) {
        *(int*)((nint)config + 484) = (int)(*max_wait * 100d);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ib* Assign(std.ib* target, std.ib* source) {
        // ib is handled through its hz tree view; AssignTree does the copy and target is returned.
        AssignTree((std.hz*)target, (std.hz*)source);
        return target;
    }
    internal static unsafe void DestroyIb(std.ib* map) {
        DestroyTree((std.hz*)map);
    }
    internal static unsafe enh.endl* ConstructEndl(enh.endl* manipulator) {
        return manipulator;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSecondOptionEnabled(ConfigFactory* factory) {
        return *(byte*)((nint)factory + 537) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFirstOptionEnabled(ConfigFactory* factory) {
        return *(byte*)((nint)factory + 536) != 0;
    }
    /// <summary>
    /// Each destroy step casts and forwards, so DestroyIm, DestroyIo, DestroyIp and DestroyIq all
    /// end in DestroyIr.
    /// </summary>
    internal static unsafe void DestroyIm(std.im* value) {
        DestroyIo((std.io*)value);
    }
    internal static unsafe void DestroyIo(std.io* value) {
        DestroyIp((std.ip*)value);
    }
    internal static unsafe void DestroyIp(std.ip* value) {
        DestroyIq((std.iq*)value);
    }
    internal static unsafe void DestroyIq(std.iq* value) {
        DestroyIr((std.ir*)value);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CompareKeys(std.ia* comparer, std.basic_string* _Left, std.basic_string* _Right) {
        return StringLess(_Left, _Right);
    }
    /// <summary>
    /// A node's value starts at offset 12 (see GetValue), and GetKey takes the string key from it.
    /// </summary>
    internal static unsafe std.basic_string* GetNodeKey(std.ip._Node* _Pnode) {
        return GetKey(GetValue(_Pnode));
    }
    /// <summary>
    /// End is the head node stored at offset 24 of the tree, which serves as the nil sentinel.
    /// </summary>
    internal static unsafe std.hz.iterator* End(std.hz* tree, std.hz.iterator* result) {
        ConstructTreeIterator(result, *(std.ip._Node**)((nint)tree + 24), tree);
        return result;
    }
    /// <summary>
    /// The Assign overload for ie returns its target untouched, so result is returned as passed in.
    /// </summary>
    internal static unsafe std.ie* GetAllocator(std.hz* tree, std.ie* result) {
        Assign(result, (std.ie*)((nint)tree + 20));
        return result;
    }
    internal static unsafe std.ia* GetKeyComparer(std.hz* tree, std.ia* result) {
        return result;
    }
    internal static unsafe std.hz.iterator* LowerBound(std.hz* tree, std.hz.iterator* result, std.basic_string* _Keyval) {
        ConstructTreeIterator(result, LowerBoundNode(tree, _Keyval), tree);
        return result;
    }
    /// <summary>
    /// Copies _Right's nodes under this tree's head, then sets the size and the extreme links. If
    /// the copied root is the nil head, as when _Right is empty, leftmost and rightmost both point
    /// at the head; otherwise at the minimum and maximum nodes.
    /// </summary>
    internal static unsafe void CopyTree(std.hz* tree, std.hz* _Right) {
        *(std.ip._Node**)Root(tree) = CopySubtree(tree, *(std.ip._Node**)Root(_Right), *(std.ip._Node**)((nint)tree + 24));
        *(int*)((nint)tree + 28) = (int)Size(_Right);
        if (*GetIsNil(*(std.ip._Node**)Root(tree)) == 0) {
            *(std.ip._Node**)LeftMost(tree) = Min(*(std.ip._Node**)Root(tree));
            *(std.ip._Node**)RightMost(tree) = Max(*(std.ip._Node**)Root(tree));
        } else {
            *(std.ip._Node**)LeftMost(tree) = *(std.ip._Node**)((nint)tree + 24);
            *(std.ip._Node**)RightMost(tree) = *(std.ip._Node**)((nint)tree + 24);
        }
    }
    /// <summary>
    /// An empty tree is the head node alone: marked nil, with root, leftmost and rightmost all
    /// pointing at it and size 0. The nil flag must be set so CopyTree's GetIsNil test recognizes
    /// an empty root.
    /// </summary>
    internal static unsafe void InitializeTree(std.hz* tree) {
        *(std.ip._Node**)((nint)tree + 24) = BuyHeadNode(tree);
        *GetIsNil(*(std.ip._Node**)((nint)tree + 24)) = 1;
        *(std.ip._Node**)Root(tree) = *(std.ip._Node**)((nint)tree + 24);
        *(std.ip._Node**)LeftMost(tree) = *(std.ip._Node**)((nint)tree + 24);
        *(std.ip._Node**)RightMost(tree) = *(std.ip._Node**)((nint)tree + 24);
        *(int*)((nint)tree + 28) = 0;
    }
    internal static unsafe std.ie* ConstructIe(std.ie* allocator) {
        return allocator;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ie* Assign(std.ie* target, std.ie* source) {
        return target;
    }
    internal static unsafe std.ic* Dereference(std.hz.iterator* iterator) {
        return Dereference((std.hz.const_iterator*)iterator);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.hz.const_iterator* iterator, std.hz.const_iterator* _Right) {
        // Both iterators must carry a container word and the same one, otherwise
        // _invalid_parameter_noinfo is called; equality itself compares the node pointers at
        // offset 4.
        if (!HasContainer((std._Iterator_base_aux*)iterator) || !SameContainer((std._Iterator_base_aux*)iterator, (std._Iterator_base_aux*)_Right)) {
            _invalid_parameter_noinfo();
        }
        return *(int*)((nint)iterator + 4) == *(int*)((nint)_Right + 4);
    }
    /// <summary>
    /// An iterator's first word is its container word and its node pointer sits at offset 4.
    /// </summary>
    internal static unsafe std.ip._Node* GetNodePointer(std.hz.const_iterator* iterator) {
        return *(std.ip._Node**)((nint)iterator + 4);
    }
    /// <summary>
    /// count is ignored; the single block at _Ptr is released with delete.
    /// </summary>
    internal static unsafe void DeallocateAuxCont(std.AuxContAllocator* allocator, std._Aux_cont* _Ptr, uint count) {
        delete((void*)_Ptr);
    }
    /// <summary>
    /// Node layout used by these accessors: left at 0, parent at 4, right at 8, value at 12, and
    /// the one-byte nil flag at 69.
    /// </summary>
    internal static unsafe sbyte* GetIsNil(std.ip._Node* _Pnode) {
        return (sbyte*)((nint)_Pnode + 69);
    }
    internal static unsafe std.ip._Node** GetLeft(std.ip._Node* _Pnode) {
        return (std.ip._Node**)_Pnode;
    }
    internal static unsafe std.ip._Node** GetParent(std.ip._Node* _Pnode) {
        return (std.ip._Node**)((nint)_Pnode + 4);
    }
    internal static unsafe std.ip._Node** GetRight(std.ip._Node* _Pnode) {
        return (std.ip._Node**)((nint)_Pnode + 8);
    }
    internal static unsafe std.ic* GetValue(std.ip._Node* _Pnode) {
        return (std.ic*)((nint)_Pnode + 12);
    }
    /// <summary>
    /// Begin starts at the leftmost node; in an empty tree leftmost is the head, so Begin and End
    /// yield the same node.
    /// </summary>
    internal static unsafe std.hz.iterator* Begin(std.hz* tree, std.hz.iterator* result) {
        ConstructTreeIterator(result, *(std.ip._Node**)LeftMost(tree), tree);
        return result;
    }
    /// <summary>
    /// The element count at offset 28 is reinterpreted as uint; InitializeTree sets it to 0 and
    /// CopyTree copies it from the source.
    /// </summary>
    internal static unsafe uint Size(std.hz* tree) {
        return (uint)(*(int*)((nint)tree + 28));
    }
}
