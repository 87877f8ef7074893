/*
 * Low-level helpers that work on raw memory: a binary tree whose head node is marked by a nonzero
 * GetIsNil flag, iterators that walk that tree in order, setters that write values at fixed byte
 * offsets, and accessors for vectors built on pointers. A tree iterator keeps its current node at
 * offset 4. StepForward and StepBack move that node along the left, parent and right links, and
 * the head serves as the end position. Each EnhSim setter copies one value to a fixed offset, and
 * a few of them convert or duplicate the value first. Vectors keep their begin, end and
 * capacity-end pointers at offsets 12, 16 and 20, and Size divides the used span by the element
 * size. The graph helpers turn an offset from 0 to 20 into a step from -10 to +10 around a
 * baseline value.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Moves the iterator to the next node in order via StepForward and returns the same iterator,
    /// so the call can be chained.
    /// </summary>
    internal static unsafe std.kf.const_iterator* Increment(std.kf.const_iterator* iterator)
    {
        // StepForward checks the iterator and moves the node pointer held at offset 4. This
        // wrapper adds only the returned pointer.
        StepForward(iterator);
        return iterator;
    }

    /// <summary>
    /// Moves the iterator to the previous node via StepBack and returns the same iterator.
    /// </summary>
    internal static unsafe std.kf.const_iterator* Decrement(std.kf.const_iterator* iterator)
    {
        // From the head, which is the end position, StepBack lands on the node in the head's right
        // link.
        StepBack(iterator);
        return iterator;
    }

    /// <summary>
    /// Construction runs down through the casts: a kr is built as a ks, and a ks is built as the
    /// iterator base. All three therefore share the same leading layout.
    /// </summary>
    internal static unsafe std.kr* ConstructKr(std.kr* iterator)
    {
        ConstructKs((std.ks*)iterator);
        return iterator;
    }

    internal static unsafe std.ks* ConstructKs(std.ks* iterator)
    {
        ConstructIteratorBase((std._Iterator_base_aux*)iterator);
        return iterator;
    }

    /// <summary>
    /// The node's stored value starts 56 bytes into the node. The left link is at offset 0 and the
    /// parent link at offset 4.
    /// </summary>
    internal static unsafe sbyte* hpr(std.kn._Node* _Pnode)
    {
        return (sbyte*)((nint)_Pnode + 56);
    }

    internal static unsafe std.kn._Node** GetLeft(std.kn._Node* _Pnode)
    {
        // The left link is the first field of a node, so the node's own address is also the
        // address of its left pointer.
        return (std.kn._Node**)_Pnode;
    }

    internal static unsafe std.kn._Node** GetParent(std.kn._Node* _Pnode)
    {
        return (std.kn._Node**)((nint)_Pnode + 4);
    }

    internal static unsafe uint MaxSize(std.kf* list)
    {
        // The limit comes from the member at offset 20. Through the kt overload of MaxSize this
        // gives 107374182.
        return MaxSize((std.kt*)((nint)list + 20));
    }

    internal static unsafe std.kn._Node** LeftMost(std.kf* list)
    {
        // Offset 24 of the tree holds the head node pointer. The result is the address of the
        // head's left link, so a caller can read that slot or overwrite it.
        return GetLeft(*(std.kn._Node**)((nint)list + 24));
    }

    /// <summary>
    /// Rotates _Wherenode with its right child. The pivot takes _Wherenode's place under the old
    /// parent, the pivot's left subtree moves under _Wherenode, and _Wherenode becomes the pivot's
    /// left child.
    /// </summary>
    internal static unsafe void RotateLeft(std.kf* list, std.kn._Node* _Wherenode)
    {
        // The pivot must have a real right child. It is dereferenced without a flag check.
        std.kn._Node* pivot = *GetRight(_Wherenode);
        *GetRight(_Wherenode) = *GetLeft(pivot);
        // A nonzero flag from GetIsNil marks the head, which has no parent link to fix.
        if (*GetIsNil(*GetLeft(pivot)) == 0)
        {
            *GetParent(*GetLeft(pivot)) = _Wherenode;
        }

        *GetParent(pivot) = *GetParent(_Wherenode);
        // The parent slot is rewritten before _Wherenode's own parent link changes below, because
        // the branch reads *GetParent(_Wherenode). When _Wherenode was the root, the root pointer
        // held in the head's parent link is updated instead.
        if (_Wherenode == *Root(list))
        {
            *Root(list) = pivot;
        }
        else if (_Wherenode == *GetLeft(*GetParent(_Wherenode)))
        {
            *GetLeft(*GetParent(_Wherenode)) = pivot;
        }
        else
        {
            *GetRight(*GetParent(_Wherenode)) = pivot;
        }

        *GetLeft(pivot) = _Wherenode;
        *GetParent(_Wherenode) = pivot;
    }

    /// <summary>
    /// The head's parent link holds the root pointer. Writing through this result replaces the
    /// root, which RotateLeft and RotateRight do when they rotate at the root.
    /// </summary>
    internal static unsafe std.kn._Node** Root(std.kf* list)
    {
        return GetParent(*(std.kn._Node**)((nint)list + 24));
    }

    /// <summary>
    /// Mirror of RotateLeft: rotates _Wherenode with its left child, with left and right swapped
    /// throughout.
    /// </summary>
    internal static unsafe void RotateRight(std.kf* list, std.kn._Node* _Wherenode)
    {
        // As in RotateLeft, the pivot (here the left child) must be a real node, because its right
        // link is read without any check.
        std.kn._Node* pivot = *GetLeft(_Wherenode);
        *GetLeft(_Wherenode) = *GetRight(pivot);
        // The pivot's right subtree moves under _Wherenode. Its parent link is rewritten only when
        // it is a real node, since the flagged head must keep its own links.
        if (*GetIsNil(*GetRight(pivot)) == 0)
        {
            *GetParent(*GetRight(pivot)) = _Wherenode;
        }

        *GetParent(pivot) = *GetParent(_Wherenode);
        // The branch chooses which slot of the old parent to overwrite, and it does so before
        // _Wherenode's parent link is reassigned at the end.
        if (_Wherenode == *Root(list))
        {
            *Root(list) = pivot;
        }
        else if (_Wherenode == *GetRight(*GetParent(_Wherenode)))
        {
            *GetRight(*GetParent(_Wherenode)) = pivot;
        }
        else
        {
            *GetLeft(*GetParent(_Wherenode)) = pivot;
        }

        *GetRight(pivot) = _Wherenode;
        *GetParent(_Wherenode) = pivot;
    }

    /// <summary>
    /// 1073741823 is the largest count whose size in 4-byte pointers still fits in a uint:
    /// 1073741823 * 4 = 4294967292. AllocateCastables applies the same bound.
    /// </summary>
    internal static unsafe uint MaxSize(std.SetBonusAllocator* allocator)
    {
        return 1073741823U;
    }

    internal static unsafe std.kf.iterator* Decrement(std.kf.iterator* iterator)
    {
        // The mutable iterator has the same layout as the const iterator, so it reuses the const
        // step and still returns its own pointer type.
        Decrement((std.kf.const_iterator*)iterator);
        return iterator;
    }

    /// <summary>
    /// The base is built first. The node then goes into offset 4, the field that the stepping
    /// methods move, and last the iterator is attached to the tree.
    /// </summary>
    internal static unsafe std.kf.const_iterator* ConstructTreeIterator(std.kf.const_iterator* iterator, std.kn._Node* _Pnode, std.kf* _Plist)
    {
        ConstructKr((std.kr*)iterator);
        *(std.kn._Node**)((nint)iterator + 4) = _Pnode;
        // A null tree is reported before AdoptContainer is asked to attach the iterator to it.
        if (_Plist == null)
        {
            _invalid_parameter_noinfo();
        }

        AdoptContainer((std._Iterator_base_aux*)iterator, (std._Container_base_aux*)_Plist);
        return iterator;
    }

    internal static unsafe void StepBack(std.kf.const_iterator* iterator)
    {
        // An iterator that is not attached to a container is reported before any link is followed.
        if (!HasContainer((std._Iterator_base_aux*)iterator))
        {
            _invalid_parameter_noinfo();
        }

        // From the head, stepping back goes to the node in the head's right link. If that is the
        // head too, the list is empty and the step is reported.
        if (*GetIsNil(*(std.kn._Node**)((nint)iterator + 4)) != 0)
        {
            *(std.kn._Node**)((nint)iterator + 4) = *GetRight(*(std.kn._Node**)((nint)iterator + 4));
            if (*GetIsNil(*(std.kn._Node**)((nint)iterator + 4)) != 0)
            {
                _invalid_parameter_noinfo();
            }
        }
        else if (*GetIsNil(*GetLeft(*(std.kn._Node**)((nint)iterator + 4))) == 0)
        {
            *(std.kn._Node**)((nint)iterator + 4) = Max(*GetLeft(*(std.kn._Node**)((nint)iterator + 4)));
        }
        else
        {
            // With no left subtree, the walk climbs while the node is its parent's left child. The
            // first parent reached from a right side is the predecessor.
            std.kn._Node* parent;
            // Example with root 20, left child 10 and right child 15 under 10: from 15 there is no
            // left subtree, and 15 is not the left child of 10, so the loop stops and the iterator
            // moves to 10.
            while (true) {
                parent = *GetParent(*(std.kn._Node**)((nint)iterator + 4));
                // The test also stops at a flagged parent, so the climb never passes above the
                // root into the head.
                if (*GetIsNil(parent) != 0 || *(std.kn._Node**)((nint)iterator + 4) != *GetLeft(parent))
                {
                    break;
                }

                *(std.kn._Node**)((nint)iterator + 4) = parent;
            }

            if (*GetIsNil(*(std.kn._Node**)((nint)iterator + 4)) != 0)
            {
                _invalid_parameter_noinfo();
            }
            else
            {
                *(std.kn._Node**)((nint)iterator + 4) = parent;
            }
        }
    }

    internal static unsafe void StepForward(std.kf.const_iterator* iterator)
    {
        // An iterator with no container is reported first, as in StepBack.
        if (!HasContainer((std._Iterator_base_aux*)iterator))
        {
            _invalid_parameter_noinfo();
        }

        // The head is the end position, so stepping forward from it is reported and nothing wraps
        // around.
        if (*GetIsNil(*(std.kn._Node**)((nint)iterator + 4)) != 0)
        {
            _invalid_parameter_noinfo();
        }
        else if (*GetIsNil(*GetRight(*(std.kn._Node**)((nint)iterator + 4))) == 0)
        {
            *(std.kn._Node**)((nint)iterator + 4) = Min(*GetRight(*(std.kn._Node**)((nint)iterator + 4)));
        }
        else
        {
            // With no right subtree, the walk climbs while the node is its parent's right child.
            // Past the last element, the parent reached is the head, which then serves as the end
            // position.
            std.kn._Node* parent;
            // Example with root 20, left child 10 and right child 15 under 10: from 15 there is no
            // right subtree. 15 is the right child of 10, so the walk climbs to 10. 10 is not the
            // right child of 20, so the loop stops and the iterator moves to 20.
            while (true) {
                parent = *GetParent(*(std.kn._Node**)((nint)iterator + 4));
                if (*GetIsNil(parent) != 0 || *(std.kn._Node**)((nint)iterator + 4) != *GetRight(parent))
                {
                    break;
                }

                *(std.kn._Node**)((nint)iterator + 4) = parent;
            }

            *(std.kn._Node**)((nint)iterator + 4) = parent;
        }
    }

    /// <summary>
    /// Follows right links until the next one is flagged, giving the last node of that subtree.
    /// </summary>
    internal static unsafe std.kn._Node* Max(std.kn._Node* _Pnode)
    {
        // If the start node's right link is already flagged, the start node itself is returned.
        // The start node must be a real node.
        while (*GetIsNil(*GetRight(_Pnode)) == 0)
        {
            _Pnode = *GetRight(_Pnode);
        }

        return _Pnode;
    }

    /// <summary>
    /// Follows left links until the next one is flagged, giving the first node of that subtree.
    /// </summary>
    internal static unsafe std.kn._Node* Min(std.kn._Node* _Pnode)
    {
        // If the start node's left link is already flagged, the start node itself is returned.
        while (*GetIsNil(*GetLeft(_Pnode)) == 0)
        {
            _Pnode = *GetLeft(_Pnode);
        }

        return _Pnode;
    }

    /// <summary>
    /// This is the node limit that MaxSize(kf*) reaches through the member at offset 20.
    /// </summary>
    internal static unsafe uint MaxSize(std.kt* allocator)
    {
        return 107374182U;
    }

    /// <summary>
    /// The node is released with delete, whatever count is passed.
    /// </summary>
    internal static unsafe void Deallocate(std.la* allocator, std.kn._Node* _Ptr, uint unused)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// The count is forwarded to AllocateNodes together with a zero second argument.
    /// </summary>
    internal static unsafe std.kn._Node* Allocate(std.la* allocator, uint _Count)
    {
        return AllocateNodes(_Count, 0);
    }

    /// <summary>
    /// Nothing is read from the source allocator. The target comes back unchanged.
    /// </summary>
    internal static unsafe std.AuxContAllocator* ConstructAuxContAllocator(std.AuxContAllocator* target, std.SetBonusAllocator* allocator)
    {
        return target;
    }

    /// <summary>
    /// Returns the scalar-pointer tag, which selects the DestroyRange overload that takes that tag.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag PtrCategory(SetBonus*** first, SetBonus*** last)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// For raw SetBonus pointers no per-element teardown is done, so the range is left unchanged.
    /// </summary>
    internal static unsafe void DestroyRange(SetBonus** _First, SetBonus** _Last, std.SetBonusAllocator* _Al, std._Scalar_ptr_iterator_tag tag)
    {
    }

    /// <summary>
    /// Passes the value 64 and the mask 448 to SetFlags, then returns the same stream so the call
    /// can be chained in an output expression.
    /// </summary>
    internal static unsafe std.ios_base* Left(std.ios_base* _Iosbase)
    {
        SetFlags(_Iosbase, 64, 448);
        return _Iosbase;
    }

    /// <summary>
    /// Returns false for every potion. The argument is never read.
    /// </summary>
    internal static unsafe bool hqw(Potion* potion)
    {
        return false;
    }

    internal static unsafe void hrk(Item* item)
    {
    }

    internal static unsafe void hrl(Item* item)
    {
    }

    internal static unsafe void hrm(Item* item)
    {
    }

    internal static unsafe void hrn(Item* item)
    {
    }

    /// <summary>
    /// The chance is copied into four ints at offsets 60, 56, 52 and 48, each taken from the one
    /// written just before it. All four end up equal to *proc_chance.
    /// </summary>
    internal static unsafe void SetProcChance(ItemProc* proc, uint* proc_chance)
    {
        *(int*)((nint)proc + 60) = *(int*)proc_chance;
        *(int*)((nint)proc + 56) = *(int*)((nint)proc + 60);
        *(int*)((nint)proc + 52) = *(int*)((nint)proc + 56);
        *(int*)((nint)proc + 48) = *(int*)((nint)proc + 52);
    }

    internal static unsafe void hrr(ItemProc* proc)
    {
    }

    /// <summary>
    /// The count is stored as an int at offset 80 of the proc.
    /// </summary>
    internal static unsafe void SetProcs(BuffItemProc* proc, int* procs)
    {
        *(int*)((nint)proc + 80) = *procs;
    }

    internal static unsafe void hrz(HandMountedPyroRocket* rocket)
    {
    }

    internal static unsafe void hsa(HandMountedPyroRocket* rocket)
    {
    }

    /// <summary>
    /// Each main-hand field sits 120 bytes before its off-hand counterpart: speed 328/448, dps
    /// 344/464, crit 348/468, hit 360/480, expertise 364/484, auto-attack flag 404/524.
    /// </summary>
    internal static unsafe void SetMhSpeed(EnhSim* sim, double* mh_speed)
    {
        *(double*)((nint)sim + 328) = *mh_speed;
    }

    internal static unsafe void SetOhSpeed(EnhSim* sim, double* oh_speed)
    {
        *(double*)((nint)sim + 448) = *oh_speed;
    }

    internal static unsafe void SetMhDps(EnhSim* sim, float* mh_dps)
    {
        *(float*)((nint)sim + 344) = *mh_dps;
    }

    internal static unsafe void SetOhDps(EnhSim* sim, float* oh_dps)
    {
        *(float*)((nint)sim + 464) = *oh_dps;
    }

    internal static unsafe void SetHaste(EnhSim* sim, float* haste)
    {
        *(float*)((nint)sim + 636) = *haste;
    }

    internal static unsafe void SetSpellHaste(EnhSim* sim, float* haste)
    {
        *(float*)((nint)sim + 640) = *haste;
    }

    internal static unsafe void SetCritMultiplier(EnhSim* sim, float* crit_multiplier)
    {
        *(float*)((nint)sim + 736) = *crit_multiplier;
    }

    internal static unsafe void SetMhCrit(EnhSim* sim, int* mh_crit)
    {
        *(int*)((nint)sim + 348) = *mh_crit;
    }

    internal static unsafe void SetOhCrit(EnhSim* sim, int* oh_crit)
    {
        *(int*)((nint)sim + 468) = *oh_crit;
    }

    internal static unsafe void SetMhHit(EnhSim* sim, int* mh_hit)
    {
        *(int*)((nint)sim + 360) = *mh_hit;
    }

    internal static unsafe void SetOhHit(EnhSim* sim, int* oh_hit)
    {
        *(int*)((nint)sim + 480) = *oh_hit;
    }

    /// <summary>
    /// The shared hit value goes to offset 528, which is separate from the per-hand hit fields at
    /// 360 and 480.
    /// </summary>
    internal static unsafe void SetHit(EnhSim* sim, int* hit)
    {
        *(int*)((nint)sim + 528) = *hit;
    }

    /// <summary>
    /// The stored value is the remaining fraction, not the input. An input of 0.25 stores 0.75.
    /// </summary>
    internal static unsafe void SetArmorPenetration(EnhSim* sim, float* armorp)
    {
        *(float*)((nint)sim + 540) = (float)(1.00000000000000 - *armorp);
    }

    /// <summary>
    /// Offsets 676 and 672 both receive the same value, so the two attack power fields start out
    /// equal.
    /// </summary>
    internal static unsafe void SetAp(EnhSim* sim, int* ap)
    {
        *(int*)((nint)sim + 676) = *ap;
        *(int*)((nint)sim + 672) = *(int*)((nint)sim + 676);
    }

    internal static unsafe void SetStr(EnhSim* sim, int* str)
    {
        *(int*)((nint)sim + 680) = *str;
    }

    internal static unsafe void SetAgi(EnhSim* sim, int* agi)
    {
        *(int*)((nint)sim + 688) = *agi;
    }

    internal static unsafe void SetInt(EnhSim* sim, int* intt)
    {
        *(int*)((nint)sim + 696) = *intt;
    }

    internal static unsafe void SetSpi(EnhSim* sim, int* spi)
    {
        *(int*)((nint)sim + 704) = *spi;
    }

    internal static unsafe void SetMana(EnhSim* sim, float* mana)
    {
        *(float*)((nint)sim + 868) = *mana;
    }

    /// <summary>
    /// mp5 is scaled by mp5RegenerationShare and divided by 500. With a share of 1, an mp5 of 50
    /// stores 0.1 at offset 880.
    /// </summary>
    internal static unsafe void SetMp5(EnhSim* sim, int* mp5)
    {
        *(float*)((nint)sim + 880) = (float)(*mp5 * mp5RegenerationShare / 500.0);
    }

    /// <summary>
    /// hwf, hwg, hwh and hwi each write their multiplier into one of four adjacent floats, at
    /// offsets 716, 720, 724 and 728.
    /// </summary>
    internal static unsafe void hwf(EnhSim* sim, float* multiplier)
    {
        *(float*)((nint)sim + 716) = *multiplier;
    }

    internal static unsafe void hwg(EnhSim* sim, float* multiplier)
    {
        *(float*)((nint)sim + 720) = *multiplier;
    }

    internal static unsafe void hwh(EnhSim* sim, float* multiplier)
    {
        *(float*)((nint)sim + 724) = *multiplier;
    }

    internal static unsafe void hwi(EnhSim* sim, float* multiplier)
    {
        *(float*)((nint)sim + 728) = *multiplier;
    }

    internal static unsafe void SetMhExpertiseRating(EnhSim* sim, float* mh_expertise_rating)
    {
        *(float*)((nint)sim + 364) = *mh_expertise_rating;
    }

    internal static unsafe void SetOhExpertiseRating(EnhSim* sim, float* oh_expertise_rating)
    {
        *(float*)((nint)sim + 484) = *oh_expertise_rating;
    }

    internal static unsafe void SetMhArmor(EnhSim* sim, float* armor)
    {
        *(float*)((nint)sim + 548) = *armor;
    }

    internal static unsafe void SetOhArmor(EnhSim* sim, float* armor)
    {
        *(float*)((nint)sim + 552) = *armor;
    }

    internal static unsafe void SetSpellMiss(EnhSim* sim, int* spell_miss)
    {
        *(int*)((nint)sim + 572) = *spell_miss;
    }

    internal static unsafe void SetNatureResistance(EnhSim* sim, int* nature_res)
    {
        *(int*)((nint)sim + 584) = *nature_res;
    }

    internal static unsafe void SetFireResistance(EnhSim* sim, int* fire_res)
    {
        *(int*)((nint)sim + 588) = *fire_res;
    }

    internal static unsafe void SetFrostResistance(EnhSim* sim, int* frost_res)
    {
        *(int*)((nint)sim + 592) = *frost_res;
    }

    internal static unsafe void SetArcaneResistance(EnhSim* sim, int* arcane_res)
    {
        *(int*)((nint)sim + 596) = *arcane_res;
    }

    internal static unsafe void SetShadowResistance(EnhSim* sim, int* shadow_res)
    {
        *(int*)((nint)sim + 600) = *shadow_res;
    }

    /// <summary>
    /// This setter takes the value directly, not through a pointer as most setters here do.
    /// SetIntToAp does the same.
    /// </summary>
    internal static unsafe void SetApToSpellpower(EnhSim* sim, float ap_to_spellpower)
    {
        *(float*)((nint)sim + 740) = ap_to_spellpower;
    }

    internal static unsafe void SetIntToAp(EnhSim* sim, float int_to_ap)
    {
        *(float*)((nint)sim + 744) = int_to_ap;
    }

    internal static unsafe void SetSpellpower(EnhSim* sim, int* spellpower)
    {
        *(int*)((nint)sim + 748) = *spellpower;
    }

    internal static unsafe void SetNatureCrit(EnhSim* sim, int* nature_crit)
    {
        *(int*)((nint)sim + 756) = *nature_crit;
    }

    internal static unsafe void SetFireCrit(EnhSim* sim, int* fire_crit)
    {
        *(int*)((nint)sim + 764) = *fire_crit;
    }

    internal static unsafe void SetFrostCrit(EnhSim* sim, int* frost_crit)
    {
        *(int*)((nint)sim + 772) = *frost_crit;
    }

    internal static unsafe void SetArcaneCrit(EnhSim* sim, int* arcane_crit)
    {
        *(int*)((nint)sim + 780) = *arcane_crit;
    }

    internal static unsafe void SetShadowCrit(EnhSim* sim, int* shadow_crit)
    {
        *(int*)((nint)sim + 788) = *shadow_crit;
    }

    internal static unsafe void SetSpellHit(EnhSim* sim, int* spell_hit)
    {
        *(int*)((nint)sim + 796) = *spell_hit;
    }

    internal static unsafe void SetSpellHitTotem(EnhSim* sim, int* spell_hit_totem)
    {
        *(int*)((nint)sim + 800) = *spell_hit_totem;
    }

    internal static unsafe void SetNatureDamageMultiplier(EnhSim* sim, float* nature_damage_multiplier)
    {
        *(float*)((nint)sim + 804) = *nature_damage_multiplier;
    }

    internal static unsafe void SetFireDamageMultiplier(EnhSim* sim, float* fire_damage_multiplier)
    {
        *(float*)((nint)sim + 808) = *fire_damage_multiplier;
    }

    internal static unsafe void SetFrostDamageMultiplier(EnhSim* sim, float* frost_damage_multiplier)
    {
        *(float*)((nint)sim + 812) = *frost_damage_multiplier;
    }

    internal static unsafe void SetArcaneDamageMultiplier(EnhSim* sim, float* arcane_damage_multiplier)
    {
        *(float*)((nint)sim + 816) = *arcane_damage_multiplier;
    }

    internal static unsafe void SetShadowDamageMultiplier(EnhSim* sim, float* shadow_damage_multiplier)
    {
        *(float*)((nint)sim + 820) = *shadow_damage_multiplier;
    }

    internal static unsafe void SetSpellCritMultiplier(EnhSim* sim, float* spell_crit_multiplier)
    {
        *(float*)((nint)sim + 824) = *spell_crit_multiplier;
    }

    internal static unsafe void SetSpellCritBonus(EnhSim* sim, float* spell_crit_bonus)
    {
        *(float*)((nint)sim + 832) = *spell_crit_bonus;
    }

    internal static unsafe void SetFireTotemMultiplier(EnhSim* sim, float* fire_totem_multiplier)
    {
        *(float*)((nint)sim + 836) = *fire_totem_multiplier;
    }

    /// <summary>
    /// hxp, hxq and hxr store their value at offsets 892, 884 and 888 respectively.
    /// </summary>
    internal static unsafe void hxp(EnhSim* sim, float* mana)
    {
        *(float*)((nint)sim + 892) = *mana;
    }

    internal static unsafe void hxq(EnhSim* sim, float* mana)
    {
        *(float*)((nint)sim + 884) = *mana;
    }

    internal static unsafe void hxr(EnhSim* sim, float* mana)
    {
        *(float*)((nint)sim + 888) = *mana;
    }

    /// <summary>
    /// The int is widened to a double before being stored at offset 976.
    /// </summary>
    internal static unsafe void SetMaxWait(EnhSim* sim, int* max_wait)
    {
        *(double*)((nint)sim + 976) = *max_wait;
    }

    /// <summary>
    /// Sizes the castable pointer array that belongs to one sim.
    /// </summary>
    internal static unsafe void AllocateCastables(EnhSim* sim, int* count)
    {
        uint requested = (uint)*count;
        uint bytes;
        // A count above 1073741823 would overflow count * 4 in 32 bits, so uint.MaxValue bytes are
        // requested instead. A negative count becomes a very large uint and takes the same branch.
        // A count of 5 requests 20 bytes.
        if (requested <= 1073741823U)
        {
            bytes = requested * 4U;
        }
        else
        {
            bytes = uint.MaxValue;
        }

        // The array pointer is stored at offset 8 and the original signed count at offset 4.
        Castable** castables = (Castable**)NewArray(bytes);
        *(Castable***)((nint)sim + 8) = castables;
        *(int*)((nint)sim + 4) = *count;
    }

    /// <summary>
    /// The minimum lag is stored at offset 280 and the maximum at 284. Nothing checks that min is
    /// not greater than max.
    /// </summary>
    internal static unsafe void SetLag(EnhSim* sim, int* min, int* max)
    {
        *(int*)((nint)sim + 280) = *min;
        *(int*)((nint)sim + 284) = *max;
    }

    internal static unsafe void SetAutoAttack(EnhSim* sim, bool mh_attack, bool oh_attack)
    {
        *(bool*)((nint)sim + 404) = mh_attack;
        *(bool*)((nint)sim + 524) = oh_attack;
    }

    /// <summary>
    /// Byte 0 of the config is the flag set by SetEpRanges.
    /// </summary>
    internal static unsafe bool HasEpRanges(EnhSimConfig* config)
    {
        return *(byte*)config != 0;
    }

    internal static unsafe bool hxz(EnhSimConfig* config)
    {
        return *(byte*)((nint)config + 1) != 0;
    }

    /// <summary>
    /// The precision is kept as the manipulator's only int field.
    /// </summary>
    internal static unsafe enh.setprecision* ConstructSetprecision(enh.setprecision* manipulator, int i)
    {
        *(int*)manipulator = i;
        return manipulator;
    }

    internal static unsafe enh.setw* ConstructSetw(enh.setw* manipulator, int i)
    {
        *(int*)manipulator = i;
        return manipulator;
    }

    internal static unsafe enh.@fixed* ConstructFixed(enh.@fixed* manipulator)
    {
        return manipulator;
    }

    internal static unsafe void hyh(StaticProcChanceEnchant* enchant)
    {
    }

    internal static unsafe void hyi(StaticProcChanceEnchant* enchant)
    {
    }

    /// <summary>
    /// Math.Abs has a float overload, so the cast back to float loses nothing.
    /// </summary>
    internal static float fabsf(float _X)
    {
        return (float)Math.Abs(_X);
    }

    /// <summary>
    /// Math.Ceiling takes a double, so the float is widened and then narrowed back. 2.1f gives 3.
    /// </summary>
    internal static float ceilf(float _X)
    {
        return (float)Math.Ceiling(_X);
    }

    /// <summary>
    /// abs, ceil and fabs are float overloads that forward to fabsf and ceilf.
    /// </summary>
    internal static float abs(float _X)
    {
        return fabsf(_X);
    }

    internal static float ceil(float _X)
    {
        return ceilf(_X);
    }

    internal static float fabs(float _X)
    {
        return fabsf(_X);
    }

    /// <summary>
    /// The config pointer goes to offset 0 and the hours to offset 4. The int at offset 8 starts at
    /// zero. ConstructEPThread uses the same layout.
    /// </summary>
    internal static unsafe GraphThread* ConstructGraphThread(GraphThread* thread, EnhSimConfig* enhsimconfig, float* hours)
    {
        *(EnhSimConfig**)thread = enhsimconfig;
        *(float*)((nint)thread + 4) = *hours;
        *(int*)((nint)thread + 8) = 0;
        return thread;
    }

    /// <summary>
    /// Offsets 0 to 20 map to steps -10 to +10 around baseLine. For example, baseLine 1000,
    /// modifier 20 and offset 13 give delta 3, relativeValue 60 and value 1060, while offset 0
    /// gives 800.
    /// </summary>
    internal static unsafe bool getIntValueForOffset(int baseLine, int modifier, int graphOffset, int* value, float* relativeValue)
    {
        bool hasValue;
        // A zero modifier returns false and leaves both outputs untouched.
        if (modifier == 0)
        {
            hasValue = false;
        }
        else
        {
            int delta;
            int base_ = 10;
            delta = graphOffset - base_;
            // An offset outside 0 to 20 zeroes value but leaves relativeValue as it was.
            if (graphOffset < 0 || graphOffset >= 21)
            {
                *value = 0;
                hasValue = false;
            }
            else
            {
                *relativeValue = delta * modifier;
                *value = baseLine + delta * modifier;
                // Both outputs are already written, yet a result of zero or below counts as no
                // value. For example, baseLine 100, modifier 20 and offset 2 give delta -8 and
                // value -60, so the call returns false.
                hasValue = *value > 0;
            }
        }

        return hasValue;
    }

    /// <summary>
    /// The same mapping in floating point. For example, baseLine 2.0, modifier 0.5 and offset 12
    /// give delta 2, relativeValue 1.0, value 3.0, and true.
    /// </summary>
    internal static unsafe bool getFloatValueForOffset(float baseLine, float modifier, int graphOffset, float* value, float* relativeValue)
    {
        bool hasValue;
        if (modifier == 0.0)
        {
            hasValue = false;
        }
        else
        {
            float delta;
            int base_ = 10;
            // For whole offsets from 0 to 20 this subtraction is exact, so delta is a whole step
            // count from -10 to 10.
            delta = (float)((double)(float)graphOffset - (double)(float)base_);
            if (graphOffset < 0 || graphOffset >= 21)
            {
                *value = 0.0f;
                hasValue = false;
            }
            else
            {
                *relativeValue = (float)((double)delta * (double)modifier);
                *value = (float)(baseLine + (double)delta * (double)modifier);
                hasValue = *value > 0.0;
            }
        }

        return hasValue;
    }

    internal static unsafe EPThread* ConstructEPThread(EPThread* thread, EnhSimConfig* enhsimconfig, float* hours)
    {
        *(EnhSimConfig**)thread = enhsimconfig;
        *(float*)((nint)thread + 4) = *hours;
        *(int*)((nint)thread + 8) = 0;
        return thread;
    }

    /// <summary>
    /// Unlike the graph and EP threads, this object also stores a sim, so the hours move from
    /// offset 4 to offset 8.
    /// </summary>
    internal static unsafe SimulationThread* ConstructSimulationThread(SimulationThread* thread, EnhSimConfig* enhsimconfig, EnhSim* enhsim, float* hours)
    {
        *(EnhSimConfig**)thread = enhsimconfig;
        *(EnhSim**)((nint)thread + 4) = enhsim;
        *(float*)((nint)thread + 8) = *hours;
        return thread;
    }

    internal static unsafe void RunSimulationThread(SimulationThread* thread)
    {
        // RunSimulation receives the address of the hours stored inside the thread object, not a
        // copy of the value.
        RunSimulation(*(EnhSim**)((nint)thread + 4), (float*)((nint)thread + 8));
    }

    /// <summary>
    /// EnhSimDestructor always runs. Only bit 0 of flags frees the memory, and other bits are
    /// ignored. The returned pointer is the same address either way.
    /// </summary>
    internal static unsafe void* EnhSimDeletingDestructor(EnhSim* sim, uint flags)
    {
        EnhSimDestructor(sim);
        if ((flags & 1U) != 0U)
        {
            delete((void*)sim);
        }

        return (void*)sim;
    }

    /// <summary>
    /// Fills the stat block at offsets 8 to 56, then sets byte 0 last, after every field is filled.
    /// Expertise is scaled by expertiseRatingPerPoint before being stored as a float.
    /// </summary>
    internal static unsafe void SetEpRanges(EnhSimConfig* config, int precision, bool ep_ap_base, int* ap, int* crit_rating, int* hit_rating, int* expertise, int* haste_rating, int* armor_penetration, int* spellpower, float* dps, int* mana, int* spirit, int* mp5)
    {
        *(int*)((nint)config + 8) = precision;
        *(bool*)((nint)config + 12) = ep_ap_base;
        *(int*)((nint)config + 16) = *ap;
        *(int*)((nint)config + 20) = *crit_rating;
        *(int*)((nint)config + 24) = *hit_rating;
        *(float*)((nint)config + 28) = (float)((double)(float)(*expertise) * (double)expertiseRatingPerPoint);
        *(int*)((nint)config + 32) = *haste_rating;
        *(int*)((nint)config + 36) = *armor_penetration;
        *(int*)((nint)config + 40) = *spellpower;
        *(float*)((nint)config + 44) = *dps;
        *(int*)((nint)config + 48) = *mana;
        *(int*)((nint)config + 52) = *spirit;
        *(int*)((nint)config + 56) = *mp5;
        *(sbyte*)config = 1;
    }

    /// <summary>
    /// Same fields and layout as SetEpRanges. The only difference is that byte 1 is set, and hxz
    /// reads that flag rather than the one that HasEpRanges reads.
    /// </summary>
    internal static unsafe void hzo(EnhSimConfig* config, int precision, bool ep_ap_base, int* ap, int* crit_rating, int* hit_rating, int* expertise, int* haste_rating, int* armor_penetration, int* spellpower, float* dps, int* mana, int* spirit, int* mp5)
    {
        *(int*)((nint)config + 8) = precision;
        *(bool*)((nint)config + 12) = ep_ap_base;
        *(int*)((nint)config + 16) = *ap;
        *(int*)((nint)config + 20) = *crit_rating;
        *(int*)((nint)config + 24) = *hit_rating;
        *(float*)((nint)config + 28) = (float)((double)(float)(*expertise) * (double)expertiseRatingPerPoint);
        *(int*)((nint)config + 32) = *haste_rating;
        *(int*)((nint)config + 36) = *armor_penetration;
        *(int*)((nint)config + 40) = *spellpower;
        *(float*)((nint)config + 44) = *dps;
        *(int*)((nint)config + 48) = *mana;
        *(int*)((nint)config + 52) = *spirit;
        *(int*)((nint)config + 56) = *mp5;
        *(sbyte*)((nint)config + 1) = 1;
    }

    /// <summary>
    /// Gives every EnhSim in the vector at offset 64 a castable array of the same count, one sim at
    /// a time.
    /// </summary>
    internal static unsafe void AllocateCastables(EnhSimConfig* config, int* count)
    {
        for (uint i = 0U; i < Size((std.EnhSimVector*)((nint)config + 64)); i = i + 1U)
        {
            AllocateCastables(*At((std.EnhSimVector*)((nint)config + 64), i), count);
        }
    }

    /// <summary>
    /// Reads the first Statistics entry. An empty vector is reported by At.
    /// </summary>
    internal static unsafe double GetDps(EnhSimConfig* config)
    {
        // The statistics vector sits at offset 88 of the config.
        return GetDps(At((std.StatisticsVector*)((nint)config + 88), 0U));
    }

    /// <summary>
    /// Removes stat contributions derived from other fields, and the order matters. Offset 284 is
    /// reduced using the int at 164 before 164 itself changes. The int at 212 feeds 164, the
    /// spell-crit fields 288 to 304 and the float at 200 before 212 is divided by the float at 232.
    /// Then 164 loses the ints at 204 and 208, and 144 and 148 each lose 208 times critPerAgility.
    /// Each product is truncated toward zero by its int cast.
    /// </summary>
    internal static unsafe void SubtractDerivedStats(EnhSimConfig* config)
    {
        *(int*)((nint)config + 284) = *(int*)((nint)config + 284) - (int)((double)(*(float*)((nint)config + 240)) * (double)(float)(*(int*)((nint)config + 164)));
        *(int*)((nint)config + 164) = *(int*)((nint)config + 164) - (int)((double)(*(float*)((nint)config + 220)) * (double)(float)(*(int*)((nint)config + 212)));
        *(int*)((nint)config + 288) = *(int*)((nint)config + 288) - (int)((double)(float)(*(int*)((nint)config + 212)) * (double)spellCritPerIntellect);
        *(int*)((nint)config + 292) = *(int*)((nint)config + 292) - (int)((double)(float)(*(int*)((nint)config + 212)) * (double)spellCritPerIntellect);
        *(int*)((nint)config + 296) = *(int*)((nint)config + 296) - (int)((double)(float)(*(int*)((nint)config + 212)) * (double)spellCritPerIntellect);
        *(int*)((nint)config + 300) = *(int*)((nint)config + 300) - (int)((double)(float)(*(int*)((nint)config + 212)) * (double)spellCritPerIntellect);
        *(int*)((nint)config + 304) = *(int*)((nint)config + 304) - (int)((double)(float)(*(int*)((nint)config + 212)) * (double)spellCritPerIntellect);
        *(float*)((nint)config + 200) = (float)(*(float*)((nint)config + 200) - (double)(float)(*(int*)((nint)config + 212)) * (double)manaPerIntellect);
        *(int*)((nint)config + 212) = (int)((double)(float)(*(int*)((nint)config + 212)) / (double)(*(float*)((nint)config + 232)));
        *(int*)((nint)config + 164) = *(int*)((nint)config + 164) - *(int*)((nint)config + 204);
        *(int*)((nint)config + 164) = *(int*)((nint)config + 164) - *(int*)((nint)config + 208);
        *(int*)((nint)config + 144) = *(int*)((nint)config + 144) - (int)((double)(float)(*(int*)((nint)config + 208)) * (double)critPerAgility);
        *(int*)((nint)config + 148) = *(int*)((nint)config + 148) - (int)((double)(float)(*(int*)((nint)config + 208)) * (double)critPerAgility);
    }

    internal static unsafe void Resize(std.EnhSimVector* vector, uint _Newsize)
    {
        // The added argument is the zero value used for any new slots.
        Resize(vector, _Newsize, 0);
    }

    internal static unsafe uint Size(std.EnhSimVector* vector)
    {
        // Elements are 4-byte pointers, so the count is (end at 16 minus begin at 12) >> 2. A
        // 12-byte span gives 3.
        return (uint)(*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12) >> 2);
    }

    /// <summary>
    /// An out-of-range position is reported before the address begin + _Pos * 4 is formed.
    /// </summary>
    internal static unsafe EnhSim** At(std.EnhSimVector* vector, uint _Pos)
    {
        if (_Pos >= Size(vector))
        {
            _invalid_parameter_noinfo();
        }

        return (EnhSim**)(*(nint*)((nint)vector + 12) + (int)(_Pos * 4U));
    }

    internal static unsafe uint Size(std.StatisticsVector* vector)
    {
        // Each Statistics entry is 1992 bytes, so a span of 3984 bytes gives 2.
        return (uint)((*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12)) / 1992);
    }

    internal static unsafe Statistics* At(std.StatisticsVector* vector, uint _Pos)
    {
        if (_Pos >= Size(vector))
        {
            _invalid_parameter_noinfo();
        }

        return (Statistics*)(*(nint*)((nint)vector + 12) + (int)(_Pos * 1992U));
    }

    internal static unsafe uint Size(std.StringVector* vector)
    {
        // Each string entry is 28 bytes, so a span of 84 bytes gives 3.
        return (uint)((*(int*)((nint)vector + 16) - *(int*)((nint)vector + 12)) / 28);
    }

    internal static unsafe std.basic_string* At(std.StringVector* vector, uint _Pos)
    {
        if (_Pos >= Size(vector))
        {
            _invalid_parameter_noinfo();
        }

        return (std.basic_string*)(*(nint*)((nint)vector + 12) + (int)(_Pos * 28U));
    }

    internal static unsafe void DestroyMl(std.ml* container)
    {
        DestroyMw((std.mw*)container);
    }

    internal static unsafe void DestroyMp(std.mp* container)
    {
        DestroyMy((std.my*)container);
    }

    /// <summary>
    /// Only the tree at offset 944 is torn down here.
    /// </summary>
    internal static unsafe void StatisticsDestructor(Statistics* stats)
    {
        DestroyKg((std.kg*)((nint)stats + 944));
    }

    internal static unsafe void DestroyMt(std.mt* container)
    {
        DestroyNa((std.na*)container);
    }

    internal static unsafe void DestroyKg(std.kg* list)
    {
        DestroyTree((std.kf*)list);
    }

    /// <summary>
    /// The source tree is copied into the target through AssignTree, and the target is returned so
    /// assignments can be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.kg* Assign(std.kg* target, std.kg* source)
    {
        AssignTree((std.kf*)target, (std.kf*)source);
        return target;
    }

    internal static unsafe std.StringAllocator* ConstructStringAllocator(std.StringAllocator* iterator)
    {
        return iterator;
    }

    /// <summary>
    /// Assignment copies nothing and returns the target as is.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.StringAllocator* Assign(std.StringAllocator* iterator, std.StringAllocator* other)
    {
        return iterator;
    }

    /// <summary>
    /// A null begin pointer means no block was allocated, so the capacity is 0.
    /// </summary>
    internal static unsafe uint Capacity(std.SetBonusVector* vector)
    {
        int capacity;
        if (*(int*)((nint)vector + 12) == 0)
        {
            capacity = 0;
        }
        else
        {
            // The capacity-end pointer at offset 20 bounds the block. A 40-byte block gives (40 >>
            // 2) = 10 slots.
            capacity = *(int*)((nint)vector + 20) - *(int*)((nint)vector + 12) >> 2;
        }

        return (uint)capacity;
    }

    /// <summary>
    /// The iterator is built from the end pointer at offset 16 and tied to the vector.
    /// </summary>
    internal static unsafe std.SetBonusVectorIterator* End(std.SetBonusVector* vector, std.SetBonusVectorIterator* result)
    {
        ConstructVectorIterator(result, *(SetBonus***)((nint)vector + 16), (std._Container_base_aux*)vector);
        return result;
    }

    /// <summary>
    /// _Count slots are filled with *_Val through the allocator at offset 8. The return value
    /// points just past the last slot, so 3 slots starting at p return p plus 12 bytes.
    /// </summary>
    internal static unsafe SetBonus** FillUninitialized(std.SetBonusVector* vector, SetBonus** _Ptr, uint _Count, SetBonus** _Val)
    {
        UninitializedFill(_Ptr, _Count, _Val, (std.SetBonusAllocator*)((nint)vector + 8));
        return (SetBonus**)((nint)_Ptr + (int)(_Count * 4U));
    }

    internal static unsafe std.EnhSimVectorIterator* Begin(std.EnhSimVector* vector, std.EnhSimVectorIterator* result)
    {
        // Begin and End read offsets 12 and 16, and both iterators are tied to the same vector.
        ConstructVectorIterator(result, *(EnhSim***)((nint)vector + 12), (std._Container_base_aux*)vector);
        return result;
    }

    internal static unsafe std.EnhSimVectorIterator* End(std.EnhSimVector* vector, std.EnhSimVectorIterator* result)
    {
        ConstructVectorIterator(result, *(EnhSim***)((nint)vector + 16), (std._Container_base_aux*)vector);
        return result;
    }

    /// <summary>
    /// All three pointers are cleared first, so the vector is left empty on every path. This
    /// returns true for any nonzero request, including one above the MaxSize limit, where
    /// ThrowLengthError runs instead of allocating.
    /// </summary>
    internal static unsafe bool Allocate(std.EnhSimVector* vector, uint _Capacity)
    {
        *(int*)((nint)vector + 12) = 0;
        *(int*)((nint)vector + 16) = 0;
        *(int*)((nint)vector + 20) = 0;
        bool allocated;
        if (_Capacity == 0U)
        {
            allocated = false;
        }
        else
        {
            // When the request fits, begin and end both point at the new block and capacity-end
            // sits _Capacity * 4 bytes past begin. For example, 8 slots give 32 bytes: room is
            // reserved, but no elements exist yet.
            if (MaxSize(vector) < _Capacity)
            {
                ThrowLengthError();
            }
            else
            {
                *(nint*)((nint)vector + 12) = (nint)Allocate((std.EnhSimAllocator*)((nint)vector + 8), _Capacity);
                *(nint*)((nint)vector + 16) = *(nint*)((nint)vector + 12);
                *(nint*)((nint)vector + 20) = *(nint*)((nint)vector + 12) + (int)_Capacity * 4;
            }

            allocated = true;
        }

        return allocated;
    }
}
