/*
 * Copying, moving, filling and destroying helpers for raw arrays of Statistics records, strings
 * and pointers, plus a few stream helpers, an Event initializer and a free-list object pool that
 * backs LinkedEventQueue. Range helpers walk raw pointers with fixed element strides: 1992 bytes
 * per Statistics, 28 per string and 4 per pointer. Statistics copies go field by field through
 * StatisticsAssign, while pointer ranges move as bytes through memmove_s. The pool keeps a singly
 * linked free list in the first word of each free chunk, and LinkedEventQueue hands that pool its
 * chunks when events are freed.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
	/// <summary>
	/// Copies a 1992-byte record as 249 eight-byte slots, with two exceptions. Bytes 40–43 are
	/// copied as an int. Bytes 944–975 are copied through DoubleAllocatorAssign, not as raw
	/// doubles. Slots 0–4 cover bytes 0–39, 6–117 cover 48–943, and 122–248 cover 976–1991.
	/// </summary>
	internal static unsafe Statistics* StatisticsAssign(Statistics* target, Statistics* source)
	{
		double* targetValues = (double*)target;
		double* sourceValues = (double*)source;
		for (int i = 0; i < 5; i++)
			targetValues[i] = sourceValues[i];
		*(int*)((byte*)target + 40) = *(int*)((byte*)source + 40);
		for (int i = 6; i < 118; i++)
			targetValues[i] = sourceValues[i];
		// Slots 118–121 are skipped by the double loops because they hold a std.kg, which is
		// assigned through AssignTree and not by copying bits.
		DoubleAllocatorAssign((std.kg*)((byte*)target + 944), (std.kg*)((byte*)source + 944));
		for (int i = 122; i < 249; i++)
			targetValues[i] = sourceValues[i];
		return target;
	}

	/// <summary>
	/// Returns the target so callers can chain, in the same way StatisticsAssign does.
	/// </summary>
	internal static unsafe std.kg* DoubleAllocatorAssign(std.kg* target, std.kg* source)
	{
		AssignTree((std.kf*)target, (std.kf*)source);
		return target;
	}

	internal static unsafe void StringAllocatorConstruct(std.StringAllocator* allocator, std.basic_string* _Ptr, std.basic_string* _Val)
	{
		StringCopyConstruct(_Ptr, _Val);
	}

	internal static unsafe void StringAllocatorDestroy(std.StringAllocator* allocator, std.basic_string* _Ptr)
	{
		DestroyString(_Ptr);
	}

	internal static unsafe void StatisticsAllocatorConstruct(std.StatisticsAllocator* allocator, Statistics* _Ptr, Statistics* _Val)
	{
		StatisticsCopyConstruct(_Ptr, _Val);
	}

	internal static unsafe void StatisticsAllocatorDestroy(std.StatisticsAllocator* allocator, Statistics* _Ptr)
	{
		DestroyStatistics(_Ptr);
	}

	/// <summary>
	/// Unwrapping only dereferences the iterator; the tag argument selects this overload and is
	/// never read.
	/// </summary>
	internal static unsafe EnhSim** UnwrapEnhSimIterator(EnhSim*** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeCategory)
	{
		return *_It;
	}

	internal static unsafe Statistics* UnwrapStatisticsIterator(Statistics** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeCategory)
	{
		return *_It;
	}

	/// <summary>
	/// Forward copy in 1992-byte steps. It returns the end of the written destination range, so an
	/// empty range returns _Dest unchanged.
	/// </summary>
	internal static unsafe Statistics* CopyStatistics(Statistics* _First, Statistics* _Last, Statistics* _Dest, std.forward_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		while (_First != _Last)
		{
			StatisticsAssign(_Dest, _First);
			_Dest = (Statistics*)((byte*)_Dest + 1992);
			_First = (Statistics*)((byte*)_First + 1992);
		}
		return _Dest;
	}

	internal static unsafe SetBonus** MoveSetBonusRange(SetBonus** _First, SetBonus** _Last, SetBonus** _Dest, std.SetBonusAllocator* _Al, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		return UninitializedMove(_First, _Last, _Dest, _Al);
	}

	internal static unsafe SetBonus** UnwrapSetBonusIterator(SetBonus*** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeCategory)
	{
		return *_It;
	}

	internal static unsafe SetBonus** CopyBackwardSetBonus(SetBonus** _First, SetBonus** _Last, SetBonus** _Dest, std.random_access_iterator_tag iteratorCategory, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		// The pointer difference in bytes, shifted right by 2, gives the element count. For
		// example, 12 bytes gives 3 pointers.
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		// Copying backward means _Dest is the end of the target, so the block starts count*4 bytes
		// before it: with 3 pointers, start is _Dest minus 12.
		SetBonus** start = (SetBonus**)((byte*)_Dest - count * 4);
		if (count > 0)
		{
			// memmove_s tolerates overlap, so a range can be shifted toward higher addresses
			// inside the same array.
			memmove_s(start, (uint)(count * 4), _First, (uint)(count * 4));
		}
		return start;
	}

	internal static unsafe EnhSim** MoveEnhSimRange(EnhSim** _First, EnhSim** _Last, EnhSim** _Dest, std.EnhSimAllocator* _Al, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		return UninitializedMove(_First, _Last, _Dest, _Al);
	}

	internal static unsafe EnhSim** CopyBackwardEnhSim(EnhSim** _First, EnhSim** _Last, EnhSim** _Dest, std.random_access_iterator_tag iteratorCategory, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		// Same layout as CopyBackwardSetBonus: 4-byte pointers, with _Dest marking the end of the
		// target.
		int count = (int)(((byte*)_Last - (byte*)_First) >> 2);
		EnhSim** start = (EnhSim**)((byte*)_Dest - count * 4);
		if (count > 0)
		{
			memmove_s(start, (uint)(count * 4), _First, (uint)(count * 4));
		}
		return start;
	}

	internal static unsafe Statistics* MoveStatisticsRange(Statistics* _First, Statistics* _Last, Statistics* _Dest, std.StatisticsAllocator* _Al, std._Undefined_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		return UninitializedMove(_First, _Last, _Dest, _Al);
	}

	internal static unsafe std.basic_string* UnwrapStringIterator(std.basic_string** _It, std._Unchanged_checked_iterator_base_type_tag baseTypeCategory)
	{
		return *_It;
	}

	/// <summary>
	/// Walks both ranges from their ends in 28-byte string steps. Each element is swapped instead
	/// of copied, so the source slots end up holding what the destination held before.
	/// </summary>
	internal static unsafe std.basic_string* SwapMoveBackwardStrings(std.basic_string* _First, std.basic_string* _Last, std.basic_string* _Dest, std.forward_iterator_tag iteratorCategory, std._Swap_move_tag moveCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		while (_First != _Last)
		{
			_Last = (std.basic_string*)((byte*)_Last - 28);
			_Dest = (std.basic_string*)((byte*)_Dest - 28);
			SwapAllStrings(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Passing 0 as flags runs only the destructor, leaving the memory in place for the container
	/// that owns it.
	/// </summary>
	internal static unsafe void DestroyString(std.basic_string* _Ptr)
	{
		StringDeletingDestructor(_Ptr, 0u);
	}

	internal static unsafe void DestroyStatistics(Statistics* _Ptr)
	{
		StatisticsDeletingDestructor(_Ptr, 0u);
	}

	internal static unsafe void* StringDeletingDestructor(std.basic_string* effect, uint flags)
	{
		StringDestructor(effect);
		if ((flags & 1u) != 0u)
		{
			@delete(effect);
		}
		return effect;
	}

	internal static unsafe void* StatisticsDeletingDestructor(Statistics* statistics, uint flags)
	{
		StatisticsDestructor(statistics);
		if ((flags & 1u) != 0u)
		{
			@delete(statistics);
		}
		return statistics;
	}

	internal static unsafe std.random_access_iterator_tag* SetBonusIteratorCategory(std.random_access_iterator_tag* tag, SetBonus*** iterator)
	{
		return tag;
	}

	/// <summary>
	/// Backward counterpart of CopyStatistics. Each step first moves both cursors back one record,
	/// then assigns, so the element just before _Last is written just before _Dest. The return
	/// value is the new start of the destination.
	/// </summary>
	internal static unsafe Statistics* CopyBackwardStatistics(Statistics* _First, Statistics* _Last, Statistics* _Dest, std.forward_iterator_tag iteratorCategory, std._Nonscalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		while (_First != _Last)
		{
			_Last = (Statistics*)((byte*)_Last - 1992);
			_Dest = (Statistics*)((byte*)_Dest - 1992);
			StatisticsAssign(_Dest, _Last);
		}
		return _Dest;
	}

	internal static unsafe void SwapAllStrings(std.basic_string* _Left, std.basic_string* _Right)
	{
		SwapStrings(_Left, _Right);
	}

	internal static unsafe std.random_access_iterator_tag* EnhSimIteratorCategory(std.random_access_iterator_tag* tag, EnhSim*** iterator)
	{
		return tag;
	}

	/// <summary>
	/// Writes the same pointer value into _Count consecutive 4-byte slots; a count of zero writes
	/// nothing.
	/// </summary>
	internal static unsafe void FillSetBonus(SetBonus** _First, uint _Count, SetBonus** _Val, std._Range_checked_iterator_tag checkedCategory)
	{
		while (0u < _Count)
		{
			*_First = *_Val;
			_Count = _Count - 1u;
			_First = (SetBonus**)((byte*)_First + 4);
		}
	}

	internal static unsafe SetBonus** MoveSetBonusMemmove(SetBonus** _First, SetBonus** _Last, SetBonus** _Dest, std.SetBonusAllocator* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		// Forward move: count is the byte distance divided by 4, and the returned end is _Dest
		// plus count*4. For example, 2 pointers give _Dest+8.
		uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
		SetBonus** end = (SetBonus**)((byte*)_Dest + (int)(count * 4u));
		if (count > 0u)
		{
			memmove_s(_Dest, count * 4u, _First, count * 4u);
		}
		return end;
	}

	internal static unsafe EnhSim** MoveEnhSimMemmove(EnhSim** _First, EnhSim** _Last, EnhSim** _Dest, std.EnhSimAllocator* allocator, std._Scalar_ptr_iterator_tag pointerCategory, std._Range_checked_iterator_tag checkedCategory)
	{
		uint count = (uint)(int)(((byte*)_Last - (byte*)_First) >> 2);
		EnhSim** end = (EnhSim**)((byte*)_Dest + (int)(count * 4u));
		if (count > 0u)
		{
			memmove_s(_Dest, count * 4u, _First, count * 4u);
		}
		return end;
	}

	internal static unsafe void SwapStrings(std.basic_string* _Left, std.basic_string* _Right)
	{
		StringSwap(_Left, _Right);
	}

	internal static unsafe void FillEnhSim(EnhSim** _First, uint _Count, EnhSim** _Val, std._Range_checked_iterator_tag checkedCategory)
	{
		while (0u < _Count)
		{
			*_First = *_Val;
			_Count = _Count - 1u;
			_First = (EnhSim**)((byte*)_First + 4);
		}
	}

	/// <summary>
	/// Sets the 8192 bit within the 12288 mask, so any other bit under that mask is cleared at the
	/// same time.
	/// </summary>
	internal static unsafe std.ios_base* Fixed(std.ios_base* _Iosbase)
	{
		SetFlags(_Iosbase, 8192, 12288);
		return _Iosbase;
	}

	internal static unsafe enh.EnhSimOutput* EnhSimOutputConstruct(enh.EnhSimOutput* output)
	{
		*(sbyte*)output = 0;
		jfw((std.dz*)((byte*)output + 4), 1);
		return output;
	}

	internal static unsafe void EnhSimOutputDestroy(enh.EnhSimOutput* output)
	{
		jfv((std.dz*)((byte*)output + 4));
	}

	internal static unsafe std.basic_ostream* WriteChar(std.basic_ostream* _Ostr, sbyte _Ch)
	{
		return Write(_Ostr, _Ch);
	}

	/// <summary>
	/// The unsigned value is reinterpreted as signed and written through the same overload, so the
	/// output bytes are the same.
	/// </summary>
	internal static unsafe std.basic_ostream* WriteUnsignedChar(std.basic_ostream* _Ostr, byte _Ch)
	{
		return Write(_Ostr, (sbyte)_Ch);
	}

	internal static unsafe std.basic_ostream* WriteString(std.basic_ostream* _Ostr, sbyte* _Val)
	{
		return Write(_Ostr, _Val);
	}

	internal static unsafe std.basic_ostream* WriteUnsignedString(std.basic_ostream* _Ostr, byte* _Val)
	{
		return Write(_Ostr, (sbyte*)_Val);
	}

	/// <summary>
	/// Event layout: timestamp at 0, priority at 8, effect at 12, id at 16, previous link at 20 and
	/// next link at 24. Every argument is read through a pointer.
	/// </summary>
	internal static unsafe Event* EventConstruct(Event* target, double* timestamp, int* priority, Effect** effect, int* event_id, Event** prev, Event** next)
	{
		*(double*)target = *timestamp;
		*(int*)((byte*)target + 8) = *priority;
		*(Effect**)((byte*)target + 12) = *effect;
		*(int*)((byte*)target + 16) = *event_id;
		*(Event**)((byte*)target + 20) = *prev;
		*(Event**)((byte*)target + 24) = *next;
		return target;
	}

	internal static unsafe void PoolFree(sbyte* block)
	{
		FreeBlock(block);
	}

	internal static unsafe void LinkedEventQueueDestroy(LinkedEventQueue* queue)
	{
		// The queue is cast directly to the pool, so the pool must sit at offset 0 of
		// LinkedEventQueue.
		ObjectPoolDestroy((boost.object_pool*)queue);
	}

	internal static unsafe void DestroyAllEvents(LinkedEventQueue* queue)
	{
		// The head event pointer is read from offset 24 of the queue.
		Event* current = *(Event**)((byte*)queue + 24);
		while (current != null)
		{
			// The next link is read before the event goes back to the pool. A freed chunk gets its
			// first word overwritten by the free-list link and can be handed out again.
			Event* doomed = current;
			current = *(Event**)((byte*)current + 24);
			DestroyEvent(queue, doomed);
		}
	}

	internal static unsafe void DestroyEvent(LinkedEventQueue* queue, Event* p)
	{
		ObjectPoolFree((boost.object_pool*)queue, p);
	}

	internal static unsafe boost.object_pool* ObjectPoolConstruct(boost.object_pool* pool, uint nrequested_size, uint nnext_size)
	{
		// The free list starts empty (null head at offset 0), and the block record at offset 4
		// holds a null pointer with size 0.
		PoolTypeConstruct((boost.simple_segregated_storage*)pool);
		InformationConstruct((boost.details.PODptr*)((byte*)pool + 4), null, 0u);
		*(int*)((byte*)pool + 12) = (int)nrequested_size;
		*(int*)((byte*)pool + 16) = (int)nnext_size;
		*(int*)((byte*)pool + 20) = (int)nnext_size;
		return pool;
	}

	internal static unsafe void ObjectPoolDestroy(boost.object_pool* pool)
	{
		ReleaseBlocks(pool);
	}

	/// <summary>
	/// Takes a chunk from the free list when it has one; otherwise MallocNeedResize is used to obtain
	/// more memory.
	/// </summary>
	internal static unsafe void* ObjectPoolMalloc(boost.object_pool* pool)
	{
		void* chunk;
		// The check matters because PoolTypeMalloc assumes a non-empty list and would dereference
		// a null head.
		if (!PoolTypeEmpty(PtrToObjectPool(pool)))
		{
			chunk = PoolTypeMalloc(PtrToObjectPool(pool));
		}
		else
		{
			chunk = MallocNeedResize(pool);
		}
		return chunk;
	}

	internal static unsafe void ObjectPoolFree(boost.object_pool* pool, void* chunk)
	{
		PoolTypeFree(PtrToObjectPool(pool), chunk);
	}

	internal static unsafe boost.simple_segregated_storage* PtrToObjectPool(boost.object_pool* pool)
	{
		return (boost.simple_segregated_storage*)pool;
	}

	internal static unsafe boost.simple_segregated_storage* PoolTypeConstruct(boost.simple_segregated_storage* poolType)
	{
		*(void**)poolType = null;
		return poolType;
	}

	internal static unsafe bool PoolTypeEmpty(boost.simple_segregated_storage* poolType)
	{
		return *(void**)poolType == null;
	}

	/// <summary>
	/// Pops the head chunk: the new head is the link stored in that chunk's first word.
	/// </summary>
	internal static unsafe void* PoolTypeMalloc(boost.simple_segregated_storage* poolType)
	{
		void* chunk = *(void**)poolType;
		*(void**)poolType = *NextOf(*(void**)poolType);
		return chunk;
	}

	/// <summary>
	/// Pushes the chunk onto the front of the list, so the most recently freed chunk is the next
	/// one handed out.
	/// </summary>
	internal static unsafe void PoolTypeFree(boost.simple_segregated_storage* poolType, void* chunk)
	{
		*NextOf(chunk) = *(void**)poolType;
		*(void**)poolType = chunk;
	}

	internal static unsafe boost.details.PODptr* InformationConstruct(boost.details.PODptr* information, sbyte* nptr, uint nsize)
	{
		*(sbyte**)information = nptr;
		*(int*)((byte*)information + 4) = (int)nsize;
		return information;
	}

	/// <summary>
	/// A free chunk stores its link in its own first word, so the chunk address itself serves as
	/// the link slot.
	/// </summary>
	internal static unsafe void** NextOf(void* ptr)
	{
		return (void**)ptr;
	}

	internal static unsafe void AddOrderedBlock(boost.simple_segregated_storage* poolType, void* block, uint nsz, uint npartition_sz)
	{
		*(void**)poolType = Segregate(block, nsz, npartition_sz, *(void**)poolType);
	}
}
