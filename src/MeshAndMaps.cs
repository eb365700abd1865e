/*
 * Provides three groups of routines that share one static class. The first is an int-to-int
 * ordered map. It is a binary search tree whose head node sits at _this+4: the head's parent slot
 * holds the root, and nodes flagged by IntMapIsNil mark the ends. The lookup, rotation, min/max
 * and iterator-stepping routines all walk the tree through the IntMapLeft, IntMapRight and
 * IntMapParent links, and thin allocator and iterator wrappers delegate to them. The second is a
 * 65536-bucket chained hash keyed on unordered int pairs; HashMapConstruct must run before any
 * lookup, and HashMapDestruct frees the chains. The third is a set of mesh routines for edge
 * splitting, classification, weights, smoothing and OpenGL drawing, whose drawing is gated by flag
 * bytes at offsets 316 to 322 and pointers stored inside the Mesh.
 */
using System;

    internal static unsafe partial class Module
    {
        /// <summary>
        /// The loop descends until IntMapIsNil is nonzero, going through IntMapRight when IntLessCompare holds and otherwise
        /// recording the node and going through IntMapLeft. The last recorded node is returned, or the
        /// node stored at _this+4 if none was recorded.
        /// </summary>
        public static std._Tree_nod_int_int._Node* IntMapLowerBoundNode(std._Tree_int_int* _this, Int32* _Keyval)
        {
            std._Tree_nod_int_int._Node* _Result = *IntMapRoot(_this);
            std._Tree_nod_int_int._Node* _Tnext = ((std._Tree_nod_int_int._Node*)*(int*)((nint)_this + 4));
            // Trace with keys 3, 5 and 8 (5 at the root) and _Keyval 5: 5 is not less, so it is
            // recorded and the walk goes left to 3; 3 is less, so the walk goes right to a nil
            // node and stops, returning 5. With _Keyval 9, every key is less and the head is
            // returned.
            while (*IntMapIsNil(_Result) == 0)
            {
                if (IntLessCompare((std.less_int*)_this, IntMapKey(_Result), _Keyval))
                    _Result = *IntMapRight(_Result);
                else
                {
                    _Tnext = _Result;
                    _Result = *IntMapLeft(_Result);
                }
            }
            return _Tnext;
        }

        /// <summary>
        /// The key sits at offset 0 of the pair, so the pair's own address is also the key's
        /// address.
        /// </summary>
        public static Int32* IntMapKeyOfValue(std.pair_const_int_int* _Val)
        {
            std.pair_const_int_int* _Pair = _Val;
            return (Int32*)_Pair;
        }

        /// <summary>
        /// The allocator carries no state, so converting from the pair allocator only returns
        /// _this.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static std.allocator_pair_const_int_int* IntPairAllocatorConstruct(std.allocator_pair_const_int_int* _this, std.allocator_pair_const_int_int* other)
        {
            return _this;
        }

        /// <summary>
        /// count is not read; the whole block at _Ptr is released with a single delete.
        /// </summary>
        public static void IntMapNodeAllocatorDeallocate(std.allocator_Tree_nod_int_int_Node* _this, std._Tree_nod_int_int._Node* _Ptr, UInt32 count)
        {
            delete(_Ptr);
            return;
        }

        /// <summary>
        /// Forwards to DestroyIntMapNode, whose body is empty, so no node field is touched.
        /// </summary>
        public static void IntMapNodeAllocatorDestroyElement(std.allocator_Tree_nod_int_int_Node* _this, std._Tree_nod_int_int._Node* _Ptr)
        {
            DestroyIntMapNode(_Ptr);
            return;
        }

        /// <summary>
        /// Forwards to DestroyIntMapNodePointer, whose body is empty.
        /// </summary>
        public static void IntMapNodePointerAllocatorDestroyElement(std.allocator_Tree_nod_int_int_Node_ptr* _this, std._Tree_nod_int_int._Node** _Ptr)
        {
            DestroyIntMapNodePointer(_Ptr);
            return;
        }

        /// <summary>
        /// The mutable iterator shares the const iterator's layout at offset 0, so it is built by
        /// the one-argument const constructor, which stores a null node.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static std._Tree_int_int.iterator* IntMapIteratorConstruct(std._Tree_int_int.iterator* _this)
        {
            IntMapConstIteratorConstruct((std._Tree_int_int.const_iterator*)(_this));
            return (std._Tree_int_int.iterator*)((nint)_this + 0);
        }

        /// <summary>
        /// Steps in place by the const iterator's in-order increment and returns the same iterator,
        /// so calls can be chained.
        /// </summary>
        public static std._Tree_int_int.iterator* IntMapIteratorIncrement(std._Tree_int_int.iterator* _this)
        {
            IntMapConstIteratorIncrement((std._Tree_int_int.const_iterator*)(_this));
            std._Tree_int_int.iterator* _Self;
            _Self = (std._Tree_int_int.iterator*)((nint)_this + 0);
            return _Self;
        }

        /// <summary>
        /// Steps in place by the const iterator's in-order decrement and returns the same iterator.
        /// </summary>
        public static std._Tree_int_int.iterator* IntMapIteratorDecrement(std._Tree_int_int.iterator* _this)
        {
            IntMapConstIteratorDecrement((std._Tree_int_int.const_iterator*)(_this));
            std._Tree_int_int.iterator* _Self;
            _Self = (std._Tree_int_int.iterator*)((nint)_this + 0);
            return _Self;
        }

        /// <summary>
        /// The node pointer is stored as a 32-bit value at offset 0, the same slot that every
        /// iterator accessor here reads back with *(int*).
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static std._Tree_int_int.const_iterator* IntMapConstIteratorConstruct(std._Tree_int_int.const_iterator* _this, std._Tree_nod_int_int._Node* _Pnode)
        {
            *(int*)((nint)_this + 0) = (int)(_Pnode);
            return (std._Tree_int_int.const_iterator*)((nint)_this + 0);
        }

        /// <summary>
        /// Returns IntMapValue of the node held at offset 0; the iterator must point at a real node
        /// and not at the head.
        /// </summary>
        public static std.pair_const_int_int* IntMapConstIteratorDereference(std._Tree_int_int.const_iterator* _this)
        {
            std.pair_const_int_int* _Value;
            _Value = IntMapValue(((std._Tree_nod_int_int._Node*)*(int*)((nint)_this + 0)));
            return _Value;
        }

        /// <summary>
        /// A node's color is the single byte at offset 20, returned as a pointer so callers can
        /// both read and write it.
        /// </summary>
        public static SByte* IntMapNodeColor(std._Tree_nod_int_int._Node* _Pnode)
        {
            std._Tree_nod_int_int._Node* _Color;
            _Color = (std._Tree_nod_int_int._Node*)((nint)_Pnode + 20);
            return (SByte*)_Color;
        }

        /// <summary>
        /// IntPairAllocatorMaxSize does not read the allocator it is handed, so the result is
        /// always its fixed count of 536870911.
        /// </summary>
        public static UInt32 IntMapMaxSize(std._Tree_int_int* _this)
        {
            UInt32 _Maxsize;
            _Maxsize = IntPairAllocatorMaxSize((std.allocator_pair_const_int_int*)((nint)_this + 3));
            return _Maxsize;
        }

        /// <summary>
        /// The node found through IntMapRight takes _Wherenode's place, either in the slot given by dzn or
        /// under _Wherenode's parent, and _Wherenode becomes its IntMapLeft child. Its former IntMapLeft child
        /// moves across to _Wherenode, and that child's parent link is updated only when its IntMapIsNil is
        /// 0.
        /// </summary>
        public static void IntMapRotateLeft(std._Tree_int_int* _this, std._Tree_nod_int_int._Node* _Wherenode)
        {
            // The pivot is _Wherenode's right child and must not be nil, because its left link is
            // read and rewritten next.
            std._Tree_nod_int_int._Node* _Pivot = *IntMapRight(_Wherenode);
            *IntMapRight(_Wherenode) = *IntMapLeft(_Pivot);
            // Skipped for a nil child, so the nil node's parent link is not rewritten by the
            // rotation.
            if (*IntMapIsNil(*IntMapLeft(_Pivot)) == 0)
                *IntMapParent(*IntMapLeft(_Pivot)) = _Wherenode;
            *IntMapParent(_Pivot) = *IntMapParent(_Wherenode);
            // The root is checked first because it is held in the head's parent slot and not in a
            // left or right link of some other node.
            if (_Wherenode == *IntMapRoot(_this))
                *IntMapRoot(_this) = _Pivot;
            else if (_Wherenode == *IntMapLeft(*IntMapParent(_Wherenode)))
                *IntMapLeft(*IntMapParent(_Wherenode)) = _Pivot;
            else
                *IntMapRight(*IntMapParent(_Wherenode)) = _Pivot;
            *IntMapLeft(_Pivot) = _Wherenode;
            *IntMapParent(_Wherenode) = _Pivot;
            return;
        }

        /// <summary>
        /// The root slot is the parent field of the head node stored at _this+4, so writing through
        /// this pointer replaces the tree's root.
        /// </summary>
        public static Ptr32<std._Tree_nod_int_int._Node>* IntMapRoot(std._Tree_int_int* _this)
        {
            Ptr32<std._Tree_nod_int_int._Node>* _Rootslot;
            _Rootslot = (Ptr32<std._Tree_nod_int_int._Node>*)((nint)IntMapParent(((std._Tree_nod_int_int._Node*)*(int*)((nint)_this + 4))));
            return _Rootslot;
        }

        /// <summary>
        /// Mirror of IntMapRotateLeft with the roles of IntMapLeft and IntMapRight swapped.
        /// </summary>
        public static void IntMapRotateRight(std._Tree_int_int* _this, std._Tree_nod_int_int._Node* _Wherenode)
        {
            // The pivot is _Wherenode's left child; after the rotation, _Wherenode hangs from the
            // pivot's right link.
            std._Tree_nod_int_int._Node* _Pivot = *IntMapLeft(_Wherenode);
            *IntMapLeft(_Wherenode) = *IntMapRight(_Pivot);
            if (*IntMapIsNil(*IntMapRight(_Pivot)) == 0)
                *IntMapParent(*IntMapRight(_Pivot)) = _Wherenode;
            *IntMapParent(_Pivot) = *IntMapParent(_Wherenode);
            if (_Wherenode == *IntMapRoot(_this))
                *IntMapRoot(_this) = _Pivot;
            else if (_Wherenode == *IntMapRight(*IntMapParent(_Wherenode)))
                *IntMapRight(*IntMapParent(_Wherenode)) = _Pivot;
            else
                *IntMapLeft(*IntMapParent(_Wherenode)) = _Pivot;
            *IntMapRight(_Pivot) = _Wherenode;
            *IntMapParent(_Wherenode) = _Pivot;
            return;
        }

        /// <summary>
        /// Builds an iterator that holds a null node, so it refers to no element until it is
        /// assigned.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static std._Tree_int_int.const_iterator* IntMapConstIteratorConstruct(std._Tree_int_int.const_iterator* _this)
        {
            *(int*)((nint)_this + 0) = (int)((std._Tree_nod_int_int._Node*)((nint)0));
            return (std._Tree_int_int.const_iterator*)((nint)_this + 0);
        }

        /// <summary>
        /// Moves to the in-order successor through IntMapConstIteratorInc and returns the same
        /// iterator.
        /// </summary>
        public static std._Tree_int_int.const_iterator* IntMapConstIteratorIncrement(std._Tree_int_int.const_iterator* _this)
        {
            IntMapConstIteratorInc(_this);
            std._Tree_int_int.const_iterator* _Self;
            _Self = (std._Tree_int_int.const_iterator*)((nint)_this + 0);
            return _Self;
        }

        /// <summary>
        /// Moves to the in-order predecessor through IntMapConstIteratorDec and returns the same
        /// iterator.
        /// </summary>
        public static std._Tree_int_int.const_iterator* IntMapConstIteratorDecrement(std._Tree_int_int.const_iterator* _this)
        {
            IntMapConstIteratorDec(_this);
            std._Tree_int_int.const_iterator* _Self;
            _Self = (std._Tree_int_int.const_iterator*)((nint)_this + 0);
            return _Self;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static Boolean IntMapConstIteratorNotEqual(std._Tree_int_int.const_iterator* _this, std._Tree_int_int.const_iterator* _Right)
        {
            Byte _Notequal;
            // The result is simply the negation of IntMapConstIteratorEqual, so the two can never
            // disagree.
            _Notequal = (Byte)(!(IntMapConstIteratorEqual(_this, _Right)) ? 1 : 0);
            return _Notequal != 0;
        }

        /// <summary>
        /// Follows right links while the next one is not nil, so _Pnode itself is returned when its
        /// right child is nil.
        /// </summary>
        public static std._Tree_nod_int_int._Node* IntMapTreeMax(std._Tree_nod_int_int._Node* _Pnode)
        {
            while (*IntMapIsNil(*IntMapRight(_Pnode)) == 0)
                _Pnode = *IntMapRight(_Pnode);
            std._Tree_nod_int_int._Node* _Maxnode;
            _Maxnode = (std._Tree_nod_int_int._Node*)((nint)_Pnode);
            return _Maxnode;
        }

        /// <summary>
        /// Follows left links while the next one is not nil; a node with a nil left child is its
        /// own subtree minimum.
        /// </summary>
        public static std._Tree_nod_int_int._Node* IntMapTreeMin(std._Tree_nod_int_int._Node* _Pnode)
        {
            while (*IntMapIsNil(*IntMapLeft(_Pnode)) == 0)
                _Pnode = *IntMapLeft(_Pnode);
            std._Tree_nod_int_int._Node* _Minnode;
            _Minnode = (std._Tree_nod_int_int._Node*)((nint)_Pnode);
            return _Minnode;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std._Tree_nod_int_int* IntMapTreeValueConstruct(std._Tree_nod_int_int* _this, std.less_int* _Parg, std.allocator_pair_const_int_int* _Al)
        {
            // The traits base lives at offset 0 and the node allocator at offset 1. Both
            // constructors return without writing anything, so this constructor stores no state.
            IntMapTreeBaseConstruct((std._Tmap_traits_int_int*)(_this), *_Parg);
            IntMapNodeAllocatorConstruct((std.allocator_Tree_nod_int_int_Node*)((nint)_this + 1), _Al);
            return _this;
        }

        public static UInt32 IntPairAllocatorMaxSize(std.allocator_pair_const_int_int* _this)
        {
            UInt32 _Count;
            // The count is a nonzero constant, so the guard below always keeps it and the result
            // is never 1 from the fallback.
            _Count = 536870911;
            UInt32 _Maxcount;
            _Maxcount = _Count > 0 ? _Count : 1;
            return _Maxcount;
        }

        public static std._Tree_nod_int_int._Node* IntMapNodeAllocatorAllocate(std.allocator_Tree_nod_int_int_Node* _this, UInt32 _Count)
        {
            std._Tree_nod_int_int._Node* _Nodes;
            // The null second argument only selects the element type; AllocateIntMapNodes does not
            // read it.
            _Nodes = AllocateIntMapNodes(_Count, (std._Tree_nod_int_int._Node*)((nint)0));
            return _Nodes;
        }

        public static void IntMapNodePointerAllocatorConstructElement(std.allocator_Tree_nod_int_int_Node_ptr* _this, std._Tree_nod_int_int._Node** _Ptr, std._Tree_nod_int_int._Node** _Val)
        {
            // Copies the node pointer held in _Val into the slot at _Ptr through
            // ConstructIntMapNodePointer.
            ConstructIntMapNodePointer(_Ptr, _Val);
            return;
        }

        /// <summary>
        /// Steps the iterator. From a node whose IntMapIsNil is nonzero it moves through IntMapRight. Otherwise it
        /// takes IntMapTreeMax of the IntMapLeft side when that side has IntMapIsNil 0, or else climbs while it is arriving
        /// from a IntMapLeft link.
        /// </summary>
        public static void IntMapConstIteratorDec(std._Tree_int_int.const_iterator* _this)
        {
            Ptr32<std._Tree_nod_int_int._Node>* _Pptr = (Ptr32<std._Tree_nod_int_int._Node>*)((nint)_this + 0);
            // From the head (nil flag set), the step goes to the node in its right link.
            if (*IntMapIsNil(*_Pptr) != 0)
                *_Pptr = *IntMapRight(*_Pptr);
            else if (*IntMapIsNil(*IntMapLeft(*_Pptr)) == 0)
                *_Pptr = IntMapTreeMax(*IntMapLeft(*_Pptr));
            else
            {
                std._Tree_nod_int_int._Node* _Pnode;
                for (; ; )
                {
                    _Pnode = *IntMapParent(*_Pptr);
                    // Climbing stops at the head or at the first step taken from a right child;
                    // that parent is the predecessor.
                    if (*IntMapIsNil(_Pnode) != 0 || *_Pptr != *IntMapLeft(_Pnode))
                        break;
                    *_Pptr = _Pnode;
                }
                // When the climb reached the head, the iterator stays on the last node it climbed
                // to, which is the leftmost node, so it does not move onto the head.
                if (*IntMapIsNil(_Pnode) == 0)
                    *_Pptr = _Pnode;
            }
            return;
        }

        /// <summary>
        /// Mirror of IntMapConstIteratorDec with IntMapRight and IntMapLeft swapped. A node whose IntMapIsNil is nonzero stays where it is.
        /// </summary>
        public static void IntMapConstIteratorInc(std._Tree_int_int.const_iterator* _this)
        {
            Ptr32<std._Tree_nod_int_int._Node>* _Pptr = (Ptr32<std._Tree_nod_int_int._Node>*)((nint)_this + 0);
            // An iterator already on the head stays there; there is no wrap-around to the first
            // element.
            if (*IntMapIsNil(*_Pptr) != 0)
            {
            }
            else if (*IntMapIsNil(*IntMapRight(*_Pptr)) == 0)
                *_Pptr = IntMapTreeMin(*IntMapRight(*_Pptr));
            else
            {
                std._Tree_nod_int_int._Node* _Pnode;
                for (; ; )
                {
                    _Pnode = *IntMapParent(*_Pptr);
                    if (*IntMapIsNil(_Pnode) != 0 || *_Pptr != *IntMapRight(_Pnode))
                        break;
                    *_Pptr = _Pnode;
                }
                *_Pptr = _Pnode;
            }
            return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std._Tmap_traits_int_int* IntMapTreeBaseConstruct(std._Tmap_traits_int_int* _this, std.less_int _Parg)
        {
            return (std._Tmap_traits_int_int*)((nint)_this + 0);
        }

        /// <summary>
        /// Copies the element vectors from _First up to _Last into raw storage at _Ptr, using the
        /// allocator at offset 0 of _this, and returns the end of what was written.
        /// </summary>
        public static std.vector_SUBSPACECTREDGE* SubspaceCtrEdgeListsUninitializedCopy(std.vector_vector_SUBSPACECTREDGE* _this, std.vector_vector_SUBSPACECTREDGE.const_iterator _First, std.vector_vector_SUBSPACECTREDGE.const_iterator _Last, std.vector_SUBSPACECTREDGE* _Ptr)
        {
            std.vector_SUBSPACECTREDGE* _Destend;
            _Destend = UninitializedCopySubspaceCtrEdgeLists(_First, _Last, _Ptr, (std.allocator_vector_SUBSPACECTREDGE*)((nint)_this + 0));
            return _Destend;
        }

        /// <summary>
        /// Body is empty, so destroying a tree node through the allocator releases nothing.
        /// </summary>
        public static void DestroyIntMapNode(std._Tree_nod_int_int._Node* _Ptr)
        {
            return;
        }

        /// <summary>
        /// Body is empty, so destroying a stored node pointer releases nothing.
        /// </summary>
        public static void DestroyIntMapNodePointer(std._Tree_nod_int_int._Node** _Ptr)
        {
            return;
        }

        /// <summary>
        /// The allocator carries no state, so the converting constructor only returns _this.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static std.allocator_Tree_nod_int_int_Node_ptr* IntMapNodePointerAllocatorConstruct(std.allocator_Tree_nod_int_int_Node_ptr* _this, std.allocator_pair_const_int_int* other)
        {
            return _this;
        }

        /// <summary>
        /// The allocator carries no state, so the converting constructor only returns _this.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static std.allocator_Tree_nod_int_int_Node* IntMapNodeAllocatorConstruct(std.allocator_Tree_nod_int_int_Node* _this, std.allocator_pair_const_int_int* other)
        {
            return _this;
        }

        public static std._Tree_nod_int_int._Node* AllocateIntMapNodes(UInt32 _Count, std._Tree_nod_int_int._Node* unused)
        {
            void* _Nodes;
            // Each node takes 24 bytes, so a count of 3 requests 72 bytes. The product is formed
            // in UInt32 arithmetic.
            _Nodes = @new(_Count * 24);
            return (std._Tree_nod_int_int._Node*)(_Nodes);
        }

        public static void ConstructIntMapNodePointer(std._Tree_nod_int_int._Node** _Ptr, std._Tree_nod_int_int._Node** _Val)
        {
            std._Tree_nod_int_int._Node** _Placed;
            // A placement form of new at _Ptr; the copy is made only when the returned slot is not
            // null.
            _Placed = (std._Tree_nod_int_int._Node**)(@new(4, _Ptr));
            std._Tree_nod_int_int._Node** _Slot = _Placed;
            if (_Slot != (std._Tree_nod_int_int._Node**)((nint)0))
            {
                *(int*)((nint)_Slot + 0) = (int)(((std._Tree_nod_int_int._Node*)*(int*)((nint)_Val + 0)));
            }
            return;
        }

        /// <summary>
        /// Neither argument is read; only the tag's type matters to the caller, and its default
        /// value is returned.
        /// </summary>
        public static std._Nonscalar_ptr_iterator_tag SubspaceCtrEdgeListConstIteratorCategory(std.vector_vector_SUBSPACECTREDGE.const_iterator* first, std.vector_SUBSPACECTREDGE** dest)
        {
            std._Nonscalar_ptr_iterator_tag _Cat = default(std._Nonscalar_ptr_iterator_tag);
            return _Cat;
        }

        public static std.vector_vector_SUBSPACECTREDGE.const_iterator* SubspaceCtrEdgeListConstIteratorIncrement(std.vector_vector_SUBSPACECTREDGE.const_iterator* _this)
        {
            *(int*)((nint)_this + 0) = (int)((std.vector_SUBSPACECTREDGE*)((nint)(((std.vector_SUBSPACECTREDGE*)*(int*)((nint)_this + 0))) + 16));
            return (std.vector_vector_SUBSPACECTREDGE.const_iterator*)((nint)_this + 0);
        }

        /// <summary>
        /// The mutable iterator shares the const layout and starts out holding a null element
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static std.vector_vector_int.iterator* IntVectorIteratorConstruct(std.vector_vector_int.iterator* _this)
        {
            IntVectorConstIteratorConstruct((std.vector_vector_int.const_iterator*)(_this));
            return (std.vector_vector_int.iterator*)((nint)_this + 0);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.vector_vector_int.const_iterator* IntVectorConstIteratorConstruct(std.vector_vector_int.const_iterator* _this)
        {
            *(int*)((nint)_this + 0) = (int)((std.vector_int*)((nint)0));
            return (std.vector_vector_int.const_iterator*)((nint)_this + 0);
        }

        public static void GetRegionJunctionCycles(sheetRegion* region, std.vector_int* shtEcmpos_ivec, Int32 regioni, std.vector_vector_int* cycles)
        {
            Int32 _i;
            Int32 _j;
            Int32 _l;
            Int32 _intlist_ivec_off;
            Int32 ncycles;
            std.vector_int* _regioncycles;
            // The vector-of-vectors at offset 16 holds, for each region, a list of indices into
            // the vector-of-vectors at offset 0.
            _regioncycles = IntVectorVectorAt((std.vector_vector_int*)((nint)region + 16), (UInt32)(regioni));
            ncycles = (Int32)(IntVectorSize(_regioncycles));
            // Resizing first makes cycles hold exactly ncycles inner vectors, so each one can be
            // addressed by index below.
            IntVectorVectorResize(cycles, (UInt32)(ncycles));
            for (_i = 0; _i < ncycles; _i++)
            {
                // _intlist_ivec_off is the index of this cycle's id list inside the
                // vector-of-vectors at offset 0.
                _intlist_ivec_off = *(Int32*)((nint)IntVectorAt(IntVectorVectorAt((std.vector_vector_int*)((nint)region + 16), (UInt32)(regioni)), (UInt32)(_i)));
                std.vector_int* _intlist;
                _intlist = IntVectorVectorAt((std.vector_vector_int*)((nint)region + 0), (UInt32)(_intlist_ivec_off));
                _l = (Int32)(IntVectorSize(_intlist));
                std.vector_int* _cycle;
                _cycle = IntVectorVectorAt(cycles, (UInt32)(_i));
                // Sized to the id list's length before filling, so each cycle holds one output
                // entry per listed id.
                IntVectorResize(_cycle, (UInt32)(_l));
                for (_j = 0; _j < _l; _j++)
                {
                    Int32 id;
                    // Each id selects every fifth entry of shtEcmpos_ivec. For example, id 7
                    // copies shtEcmpos_ivec[35] into cycles[_i][_j].
                    id = *(Int32*)((nint)IntVectorAt(IntVectorVectorAt((std.vector_vector_int*)((nint)region + 0), (UInt32)(_intlist_ivec_off)), (UInt32)(_j)));
                    *(Int32*)((nint)IntVectorAt(IntVectorVectorAt(cycles, (UInt32)(_i)), (UInt32)(_j))) = *(Int32*)((nint)IntVectorAt(shtEcmpos_ivec, (UInt32)((id * 5))));
                }
            }
            return;
        }

        public static void SwapByteOrder(void* x)
        {
            // Reverses the first four bytes in place by swapping bytes 0 and 3, then 1 and 2.
            // Memory holding 11 22 33 44 becomes 44 33 22 11, and any later bytes are not touched.
            SByte* _pch = (SByte*)(x);
            SByte _ch = *(SByte*)((nint)_pch + 0);
            *(SByte*)((nint)_pch + 0) = *(SByte*)((nint)_pch + 3);
            *(SByte*)((nint)_pch + 3) = _ch;
            _ch = *(SByte*)((nint)_pch + 1);
            *(SByte*)((nint)_pch + 1) = *(SByte*)((nint)_pch + 2);
            *(SByte*)((nint)_pch + 2) = _ch;
            return;
        }

        /// <summary>
        /// Bucket index: the low 8 bits of k1 become the high byte and the low 8 bits of k2 the low
        /// byte, so the result is always 0..65535, which matches the 65536 buckets cleared in HashMapConstruct
        /// and walked in HashMapDestruct. For example k1=0x1234, k2=0x56 gives 0x3456 = 13398. Keys that differ
        /// only above bit 7 share a bucket, and the chain scan compares both full keys to tell them
        /// apart.
        /// </summary>
        public static Int32 HashMapBucketIndex(HashMap* _this, Int32 k1, Int32 k2)
        {
            Int32 _packed;
            _packed = (k1 & 255) << 8 | k2 & 255;
            Int32 _bucket;
            _bucket = _packed & 65535;
            return _bucket;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static HashMap* HashMapConstruct(HashMap* _this)
        {
            Int32 _i;
            // Each of the 65536 bucket heads is a 4-byte pointer set to null, which gives every
            // chain an end marker; this must happen before any find, insert or destruct.
            for (_i = 0; _i < 65536; _i++)
                *(int*)((nint)_this + _i * 4) = (int)((HashElement*)((nint)0));
            return _this;
        }

        public static Int32 HashMapFindOrInsert(HashMap* _this, Int32 k1, Int32 k2, Int32 index)
        {
            HashElement* _h;
            Int32 _larger;
            Int32 _bucket;
            // Ordering the keys so that k1 is not larger than k2 makes (9,4) and (4,9) the same
            // entry, stored as (4,9).
            if (k1 > k2)
            {
                _larger = k1;
                k1 = k2;
                k2 = _larger;
            }
            _bucket = HashMapBucketIndex(_this, k1, k2);
            // An element holds k1 at offset 0, k2 at 4, the index at 8 and the next pointer at 12,
            // 16 bytes in all.
            _h = ((HashElement*)*(int*)((nint)_this + _bucket * 4));
            for (; _h != (HashElement*)((nint)0); _h = ((HashElement*)*(int*)((nint)_h + 12)))
                if (*(Int32*)((nint)_h + 0) == k1 && *(Int32*)((nint)_h + 4) == k2)
                    return *(Int32*)((nint)_h + 8);
            // A new element is pushed onto the front of its bucket chain, and the index passed in
            // is returned as the pair's index.
            _h = (HashElement*)(@new(16));
            *(Int32*)((nint)_h + 0) = k1;
            *(Int32*)((nint)_h + 4) = k2;
            *(Int32*)((nint)_h + 8) = index;
            *(int*)((nint)_h + 12) = (int)(((HashElement*)*(int*)((nint)_this + _bucket * 4)));
            *(int*)((nint)_this + _bucket * 4) = (int)(_h);
            return index;
        }

        /// <summary>
        /// Same as HashMapFindOrInsert, except that an existing pair has its stored index overwritten with the new
        /// one.
        /// </summary>
        public static Int32 HashMapInsertOrAssign(HashMap* _this, Int32 k1, Int32 k2, Int32 index)
        {
            HashElement* _h;
            Int32 _larger;
            Int32 _bucket;
            // The same ordering as in HashMapFindOrInsert makes both functions agree on which
            // element a pair maps to.
            if (k1 > k2)
            {
                _larger = k1;
                k1 = k2;
                k2 = _larger;
            }
            _bucket = HashMapBucketIndex(_this, k1, k2);
            _h = ((HashElement*)*(int*)((nint)_this + _bucket * 4));
            for (; _h != (HashElement*)((nint)0); _h = ((HashElement*)*(int*)((nint)_h + 12)))
                if (*(Int32*)((nint)_h + 0) == k1 && *(Int32*)((nint)_h + 4) == k2)
                {
                    *(Int32*)((nint)_h + 8) = index;
                    Int32 _assigned;
                    _assigned = index;
                    return _assigned;
                }
            // No match was found, so a new 16-byte element is pushed onto the front of the bucket
            // chain.
            _h = (HashElement*)(@new(16));
            *(Int32*)((nint)_h + 0) = k1;
            *(Int32*)((nint)_h + 4) = k2;
            *(Int32*)((nint)_h + 8) = index;
            *(int*)((nint)_h + 12) = (int)(((HashElement*)*(int*)((nint)_this + _bucket * 4)));
            *(int*)((nint)_this + _bucket * 4) = (int)(_h);
            Int32 _inserted;
            _inserted = index;
            return _inserted;
        }

        public static void HashMapDestruct(HashMap* _this)
        {
            HashElement* _h;
            HashElement* _next;
            Int32 _i;
            // Every chain in all 65536 buckets is freed. The bucket heads are not cleared, so
            // HashMapConstruct is needed before the map is used again.
            for (_i = 0; _i < 65536; _i++)
                for (_h = ((HashElement*)*(int*)((nint)_this + _i * 4)); _h != (HashElement*)((nint)0);)
                {
                    // The next pointer is read before delete, because the element's memory is
                    // released on the following line.
                    _next = ((HashElement*)*(int*)((nint)_h + 12));
                    delete(_h);
                    _h = _next;
                }
            return;
        }

        public static void MeshSplitLongNonManifoldEdges(Mesh* _this, std.vector_float* verlist, std.vector_float* verattrlist, std.vector_int* edgelist, std.vector_vector_int* edge2facelist, std.vector_int* nmedgelist, std.vector_int* normedgelist, std.vector_int* facelist, HashMap* ver2edgehash)
        {
            Int32 _i;
            Single _weight;
            Single _maxattr;
            Int32 _iter;
            Int32 _nmedgecount;
            _nmedgecount = (Int32)(IntVectorSize(nmedgelist));
            // The bound is read once, so entries added to nmedgelist during SplitNonManifoldEdge are not visited by
            // this loop. _i, the position in nmedgelist, is what gets passed to SplitNonManifoldEdge, not the edge
            // id.
            for (_i = 0; _i < _nmedgecount; _i++)
            {
                Single _edgelength;
                // Edge e keeps its two vertex ids at edgelist[2e] and edgelist[2e+1], and vertex v
                // keeps its position as three floats starting at verlist[3v].
                _edgelength = PointDistance(FloatVectorAt(verlist, (UInt32)(*IntVectorAt(edgelist, (UInt32)(*IntVectorAt(nmedgelist, (UInt32)(_i)) * 2)) * 3)), FloatVectorAt(verlist, (UInt32)(*IntVectorAt(edgelist, (UInt32)(*IntVectorAt(nmedgelist, (UInt32)(_i)) * 2 + 1)) * 3)));
                _weight = (Single)(_edgelength);
                // _maxattr ends as the larger of the two endpoint attributes.
                _maxattr = *FloatVectorAt(verattrlist, (UInt32)(*IntVectorAt(edgelist, (UInt32)(*IntVectorAt(nmedgelist, (UInt32)(_i)) * 2))));
                if (*FloatVectorAt(verattrlist, (UInt32)(*IntVectorAt(edgelist, (UInt32)(*IntVectorAt(nmedgelist, (UInt32)(_i)) * 2 + 1)))) > _maxattr)
                    _maxattr = *FloatVectorAt(verattrlist, (UInt32)(*IntVectorAt(edgelist, (UInt32)(*IntVectorAt(nmedgelist, (UInt32)(_i)) * 2 + 1))));
                // The ratio is truncated toward zero. For example 5.0 / 2.0 gives 2, so SplitNonManifoldEdge runs,
                // while 3.9 / 2.0 gives 1 and the edge is left alone.
                _iter = (Int32)(_weight / _maxattr);
                if (_iter > 1)
                    SplitNonManifoldEdge(_this, _iter, _i, verlist, verattrlist, edgelist, edge2facelist, nmedgelist, normedgelist, facelist, ver2edgehash);
            }
            return;
        }

        public static void MeshClassifyEdges(Mesh* _this, std.vector_int* normedgelist, std.vector_int* nmedgelist, std.vector_int* ctredgelist, std.vector_int* edgetypelist)
        {
            Int32 _i;
            Int32 _j;
            // Every slot starts at 0, and the size is the combined length of the three lists, so
            // each edge id written below must be below that total.
            IntVectorResize(edgetypelist, IntVectorSize(ctredgelist) + IntVectorSize(nmedgelist) + IntVectorSize(normedgelist), 0);
            for (_i = 0; _i < IntVectorSize(ctredgelist); _i++)
                *IntVectorAt(edgetypelist, (UInt32)(*(Int32*)((nint)IntVectorAt(ctredgelist, (UInt32)(_i))))) = 1;
            // Non-manifold marks are written after the contour marks, so an edge id that appears
            // in both lists ends up as 2.
            for (_j = 0; _j < IntVectorSize(nmedgelist); _j++)
                *IntVectorAt(edgetypelist, (UInt32)(*(Int32*)((nint)IntVectorAt(nmedgelist, (UInt32)(_j))))) = 2;
            return;
        }

        public static void MeshInitializeEdgeWeights(Mesh* _this, std.vector_int* edgelist, std.vector_float* wlist)
        {
            Int32 _i;
            Int32 _nmesh;
            Int32 _nedges;
            // Two entries make one edge, so an odd size drops the last entry; a size of 7 gives 3
            // weights.
            _nedges = (Int32)(IntVectorSize(edgelist) / 2);
            _nmesh = _nedges;
            // Sets the first _nedges weights to 1; wlist must already hold at least that many
            // floats.
            for (_i = 0; _i < _nmesh; _i++)
                *FloatVectorAt(wlist, (UInt32)(_i)) = 1;
            return;
        }

        public static void MeshComputeSmoothingWeights(Mesh* _this, std.vector_vector_int* verneighbr, std.vector_float* w2list)
        {
            Int32 _verip;
            Int32 _ver2ip;
            Int32 _nmesh;
            // The vertex count is read from offset 48 of the Mesh, and verneighbr and w2list must
            // have at least that many entries.
            _nmesh = *(Int32*)((nint)_this + 48);
            Int32* _neighn;
            // _neighn caches each vertex's neighbor count, so the inner loop below can read a
            // neighbor's count by the neighbor's id.
            _neighn = (Int32*)(NewArray((UInt32)(_nmesh * 4)));
            for (_ver2ip = 0; _ver2ip < _nmesh; _ver2ip++)
            {
                std.vector_int* _neighbours;
                _neighbours = IntVectorVectorAt(verneighbr, (UInt32)(_ver2ip));
                *(Int32*)((nint)_neighn + _ver2ip * 4) = (Int32)(IntVectorSize(_neighbours));
            }
            for (_verip = 0; _verip < _nmesh; _verip++)
            {
                *FloatVectorAt(w2list, (UInt32)(_verip)) = 0;
                for (_ver2ip = 0; _ver2ip < IntVectorSize(IntVectorVectorAt(verneighbr, (UInt32)(_verip))); _ver2ip++)
                    *FloatVectorAt(w2list, (UInt32)(_verip)) = *FloatVectorAt(w2list, (UInt32)(_verip)) + 1f / *(Int32*)((nint)_neighn + *(Int32*)((nint)IntVectorAt(IntVectorVectorAt(verneighbr, (UInt32)(_verip)), (UInt32)(_ver2ip))) * 4);
                *FloatVectorAt(w2list, (UInt32)(_verip)) = *FloatVectorAt(w2list, (UInt32)(_verip)) / *(Int32*)((nint)_neighn + _verip * 4);
                *FloatVectorAt(w2list, (UInt32)(_verip)) = *FloatVectorAt(w2list, (UInt32)(_verip)) + 1;
                *FloatVectorAt(w2list, (UInt32)(_verip)) = 1 / *FloatVectorAt(w2list, (UInt32)(_verip));
                if (*FloatVectorAt(w2list, (UInt32)(_verip)) > 0.4)
                    *FloatVectorAt(w2list, (UInt32)(_verip)) = 0.4f;
            }
            return;
        }

        public static void MeshSmooth(Mesh* _this, Single alpha0, Single alphan, Int32 times, Int32 stimes)
        {
            Int32 _i;
            Single _alpha;
            Single _dalpha;
            // Alpha moves linearly from alpha0 in steps of (alphan - alpha0)/times. With alpha0
            // 0.2, alphan 0.6 and times 4, the steps use 0.2, 0.3, 0.4 and 0.5, so alphan itself
            // is never applied.
            _dalpha = (alphan - alpha0) / times;
            _alpha = (Single)(alpha0);
            for (_i = 0; _i < times; _i++)
            {
                // Each step calls SetMeshSmoothingStep with the current alpha before running SmoothMeshVertices stimes.
                SetMeshSmoothingStep(_this, _alpha);
                SmoothMeshVertices(_this, stimes);
                _alpha += _dalpha;
            }
            return;
        }

        /// <summary>
        /// The near and far plane arguments are integers and are stored as floats at offsets 332
        /// and 336; width and height stay integers.
        /// </summary>
        public static void MeshSetView(Mesh* _this, Int32 width, Int32 height, Int32 nearplane, Int32 farplane)
        {
            *(Int32*)((nint)_this + 324) = width;
            *(Int32*)((nint)_this + 328) = height;
            *(Single*)((nint)_this + 332) = nearplane;
            *(Single*)((nint)_this + 336) = farplane;
            return;
        }

        public static void MeshDrawSurface(Mesh* _this)
        {
            glLineWidth(1);
            // The flag set by MeshSetSingleColor chooses DrawMeshInOneColor when nonzero and DrawMeshByPart otherwise.
            if (*(Byte*)((nint)_this + 320) != 0)
                DrawMeshInOneColor(_this);
            else
                DrawMeshByPart(_this);
            return;
        }

        public static void MeshDrawJunctionPoints(Mesh* _this)
        {
            // The junction point count is at offset 388; a count of 0 returns before any GL state
            // is changed.
            if (*(Int32*)((nint)_this + 388) == 0)
                return;
            glDisable(2896);
            glPointSize(3);
            glColor3f(1, 0, 0);
            glBegin(0);
            Int32 _i;
            for (_i = 0; _i < *(Int32*)((nint)_this + 388); _i++)
                glVertex3fv((Single*)((nint)(*(Int32*)((nint)_this + 380)) + _i * 3 * 4));
            glEnd();
            glEnable(2896);
            return;
        }

        public static void MeshDrawNonManifoldVertices(Mesh* _this)
        {
            Int32 _i;
            glPointSize(2);
            glBegin(0);
            glColor3f(1, 0, 0);
            // Vertex ids come from the vector at offset 400 and index the float array at offset
            // 56, 12 bytes per vertex. The routine itself does not check that this array pointer
            // is set, and it drawn points in red.
            for (_i = 0; _i < IntVectorSize((std.vector_int*)((nint)_this + 400)); _i++)
                glVertex3fv((Single*)((nint)(*(Int32*)((nint)_this + 56)) + *IntVectorAt((std.vector_int*)((nint)_this + 400), (UInt32)(_i)) * 3 * 4));
            glEnd();
            return;
        }

        /// <summary>
        /// Each draw needs both its toggle and a non-zero array pointer at offset 56 or 24. The
        /// capability disabled after MeshDrawJunctionPoints is the same one that MeshDrawJunctionPoints re-enables on its own exit, which
        /// is why it is disabled again here.
        /// </summary>
        public static void MeshDraw(Mesh* _this)
        {
            if (*(Byte*)((nint)_this + 319) != 0 && *(Int32*)((nint)_this + 56) != 0)
                MeshDrawSurface(_this);
            if (*(Byte*)((nint)_this + 318) != 0 && *(Int32*)((nint)_this + 24) != 0)
                DrawMeshOutline(_this);
            if (*(Byte*)((nint)_this + 396) != 0)
                MeshDrawJunctionPoints(_this);
            glDisable(2896);
            MeshDrawNonManifoldVertices(_this);
            // The blue points are drawn only when the list at offset 356 is non-empty, because its
            // element 0 is read unconditionally inside.
            if (IntVectorSize((std.vector_int*)((nint)_this + 356)) > 0)
            {
                Int32 _i;
                glPointSize(2);
                glBegin(0);
                glColor3f(0, 0, 1);
                glVertex3fv((Single*)((nint)(*(Int32*)((nint)_this + 56)) + *IntVectorAt((std.vector_int*)((nint)_this + 356), 0) * 3 * 4));
                for (_i = 1; _i < IntVectorSize((std.vector_int*)((nint)_this + 356)); _i++)
                    glVertex3fv((Single*)((nint)(*(Int32*)((nint)_this + 56)) + *IntVectorAt((std.vector_int*)((nint)_this + 356), (UInt32)(_i)) * 3 * 4));
                glEnd();
            }
            // Re-enables the capability disabled before the vertex drawing, so the GL state is the
            // same on exit as after MeshDrawJunctionPoints.
            glEnable(2896);
            return;
        }

        /// <summary>
        /// Flips the flag byte: zero becomes true and nonzero becomes false. MeshToggleOutline, MeshToggleSurface and MeshToggleCurrentPartOnly do
        /// the same at their own offsets.
        /// </summary>
        public static void MeshToggleFlatShading(Mesh* _this)
        {
            *(Boolean*)((nint)_this + 316) = *(Byte*)((nint)_this + 316) == 0;
            return;
        }

        public static void MeshSetWireframe(Mesh* _this, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean wireframe)
        {
            *(Boolean*)((nint)_this + 317) = wireframe;
            return;
        }

        public static void MeshToggleOutline(Mesh* _this)
        {
            *(Boolean*)((nint)_this + 318) = *(Byte*)((nint)_this + 318) == 0;
            return;
        }

        public static void MeshToggleSurface(Mesh* _this)
        {
            *(Boolean*)((nint)_this + 319) = *(Byte*)((nint)_this + 319) == 0;
            return;
        }

        public static void MeshSetSingleColor(Mesh* _this, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean showAll)
        {
            *(Boolean*)((nint)_this + 320) = showAll;
            return;
        }

        public static void MeshToggleCurrentPartOnly(Mesh* _this)
        {
            *(Boolean*)((nint)_this + 321) = *(Byte*)((nint)_this + 321) == 0;
            return;
        }

        public static void MeshSetShowFaceEdges(Mesh* _this, Int32 showoutline)
        {
            // Any nonzero showoutline is stored as 1, so the flag byte at offset 322 only ever
            // holds 0 or 1.
            if (showoutline == 0)
                *(SByte*)((nint)_this + 322) = 0;
            else
                *(SByte*)((nint)_this + 322) = 1;
            return;
        }

        public static void MeshNextPart(Mesh* _this)
        {
            // An empty part list returns early, which keeps the modulo below from dividing by
            // zero.
            if (IntVectorSize((std.vector_int*)((nint)_this + 80)) == 0)
                return;
            *(Int32*)((nint)_this + 96) = *(Int32*)((nint)_this + 96) + 1;
            *(Int32*)((nint)_this + 96) = (Int32)((UInt32)(*(Int32*)((nint)_this + 96)) % IntVectorSize((std.vector_int*)((nint)_this + 80)));
            return;
        }
    }
