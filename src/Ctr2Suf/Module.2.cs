using System;

    internal static unsafe partial class Module
    {
        /// <summary>
        /// The loop descends until dzu is nonzero, going through dzx when caa holds and otherwise
        /// recording the node and going through dzv. The last recorded node is returned, or the
        /// node stored at a+4 if none was recorded.
        /// </summary>
        public static std.hi._Node* eae(std.he* a, Int32* _Keyval)
        {
            std.hi._Node* _Result = *ehx(a);
            std.hi._Node* _Tnext = ((std.hi._Node*)*(int*)((nint)a + 4));
            while (*dzu(_Result) == 0)
            {
                if (caa((std.cm*)a, dzg(_Result), _Keyval))
                    _Result = *dzx(_Result);
                else
                {
                    _Tnext = _Result;
                    _Result = *dzv(_Result);
                }
            }
            return _Tnext;
        }

        public static Int32* eag(std.hh* _Val)
        {
            std.hh* a = _Val;
            return (Int32*)a;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.hg* dzp(std.hg* a, std.hg* __unnamed000)
        {
            return a;
        }

        public static void eah(std.hl* a, std.hi._Node* _Ptr, UInt32 __unnamed001)
        {
            delete((void*)(_Ptr));
            return;
        }

        public static void eai(std.hl* a, std.hi._Node* _Ptr)
        {
            ebj(_Ptr);
            return;
        }

        public static void eaj(std.hm* a, std.hi._Node** _Ptr)
        {
            ebk(_Ptr);
            return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.he.iterator* dzq(std.he.iterator* a)
        {
            eam((std.he.const_iterator*)(a));
            return (std.he.iterator*)((nint)a + 0);
        }

        public static std.he.iterator* eak(std.he.iterator* a)
        {
            eau((std.he.const_iterator*)(a));
            std.he.iterator* ret_val;
            ret_val = (std.he.iterator*)((nint)a + 0);
            return ret_val;
        }

        public static std.he.iterator* eal(std.he.iterator* a)
        {
            eav((std.he.const_iterator*)(a));
            std.he.iterator* ret_val;
            ret_val = (std.he.iterator*)((nint)a + 0);
            return ret_val;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.he.const_iterator* eam(std.he.const_iterator* a, std.hi._Node* _Pnode)
        {
            *(int*)((nint)a + 0) = (int)(_Pnode);
            return (std.he.const_iterator*)((nint)a + 0);
        }

        public static std.hh* ean(std.he.const_iterator* a)
        {
            std.hh* ret_val;
            ret_val = dzy((std.hi._Node*)(((std.hi._Node*)*(int*)((nint)a + 0))));
            return ret_val;
        }

        public static SByte* eao(std.hi._Node* _Pnode)
        {
            std.hi._Node* ret_val;
            ret_val = (std.hi._Node*)((nint)_Pnode + 20);
            return (SByte*)ret_val;
        }

        public static UInt32 eap(std.he* a)
        {
            UInt32 ret_val;
            ret_val = ebb((std.hg*)((nint)a + 3));
            return ret_val;
        }

        /// <summary>
        /// The node found through dzx takes _Wherenode's place, either in the slot given by dzn or
        /// under _Wherenode's parent, and _Wherenode becomes its dzv child. Its former dzv child
        /// moves across to _Wherenode, and that child's parent link is updated only when its dzu is
        /// 0.
        /// </summary>
        public static void eaq(std.he* a, std.hi._Node* _Wherenode)
        {
            std.hi._Node* _Node_al = *dzx(_Wherenode);
            *dzx(_Wherenode) = *dzv(_Node_al);
            if (*dzu(*dzv(_Node_al)) == 0)
                *dzw(*dzv(_Node_al)) = _Wherenode;
            *dzw(_Node_al) = *dzw(_Wherenode);
            if (_Wherenode == *ehx(a))
                *ehx(a) = _Node_al;
            else if (_Wherenode == *dzv(*dzw(_Wherenode)))
                *dzv(*dzw(_Wherenode)) = _Node_al;
            else
                *dzx(*dzw(_Wherenode)) = _Node_al;
            *dzv(_Node_al) = _Wherenode;
            *dzw(_Wherenode) = _Node_al;
            return;
        }

        public static Ptr32<std.hi._Node>* ehx(std.he* a)
        {
            Ptr32<std.hi._Node>* ret_val;
            ret_val = (Ptr32<std.hi._Node>*)((nint)dzw((std.hi._Node*)(((std.hi._Node*)*(int*)((nint)a + 4)))));
            return ret_val;
        }

        /// <summary>
        /// Mirror of eaq with the roles of dzv and dzx swapped.
        /// </summary>
        public static void ear(std.he* a, std.hi._Node* _Wherenode)
        {
            std.hi._Node* _Node_al = *dzv(_Wherenode);
            *dzv(_Wherenode) = *dzx(_Node_al);
            if (*dzu(*dzx(_Node_al)) == 0)
                *dzw(*dzx(_Node_al)) = _Wherenode;
            *dzw(_Node_al) = *dzw(_Wherenode);
            if (_Wherenode == *ehx(a))
                *ehx(a) = _Node_al;
            else if (_Wherenode == *dzx(*dzw(_Wherenode)))
                *dzx(*dzw(_Wherenode)) = _Node_al;
            else
                *dzv(*dzw(_Wherenode)) = _Node_al;
            *dzx(_Node_al) = _Wherenode;
            *dzw(_Wherenode) = _Node_al;
            return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.he.const_iterator* eam(std.he.const_iterator* a)
        {
            *(int*)((nint)a + 0) = (int)((std.hi._Node*)((nint)0));
            return (std.he.const_iterator*)((nint)a + 0);
        }

        public static std.he.const_iterator* eau(std.he.const_iterator* a)
        {
            ebf((std.he.const_iterator*)(a));
            std.he.const_iterator* ret_val;
            ret_val = (std.he.const_iterator*)((nint)a + 0);
            return ret_val;
        }

        public static std.he.const_iterator* eav(std.he.const_iterator* a)
        {
            ebe((std.he.const_iterator*)(a));
            std.he.const_iterator* ret_val;
            ret_val = (std.he.const_iterator*)((nint)a + 0);
            return ret_val;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static Boolean eaw(std.he.const_iterator* a, std.he.const_iterator* _Right)
        {
            Byte ret_val;
            ret_val = (Byte)(!(dzf((std.he.const_iterator*)(a), (std.he.const_iterator*)(_Right))) ? 1 : 0);
            return ret_val != 0 ? (Boolean)true : (Boolean)false;
        }

        public static std.hi._Node* eay(std.hi._Node* _Pnode)
        {
            while (*dzu(*dzx(_Pnode)) == 0)
                _Pnode = *dzx(_Pnode);
            std.hi._Node* ret_val;
            ret_val = (std.hi._Node*)((nint)_Pnode);
            return ret_val;
        }

        public static std.hi._Node* eaz(std.hi._Node* _Pnode)
        {
            while (*dzu(*dzv(_Pnode)) == 0)
                _Pnode = *dzv(_Pnode);
            std.hi._Node* ret_val;
            ret_val = (std.hi._Node*)((nint)_Pnode);
            return ret_val;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.hi* eba(std.hi* a, std.cm* _Parg, std.hg* _Al)
        {
            ebh((std.ho*)(a), *(std.cm*)_Parg);
            ebm((std.hl*)((nint)a + 1), _Al);
            return a;
        }

        public static UInt32 ebb(std.hg* a)
        {
            UInt32 _Count;
            // The constant is positive, so the guard that falls back to 1 never applies here.
            _Count = 536870911;
            UInt32 ret_val;
            ret_val = _Count > 0 ? _Count : 1;
            return ret_val;
        }

        public static std.hi._Node* ebc(std.hl* a, UInt32 _Count)
        {
            std.hi._Node* ret_val;
            ret_val = (std.hi._Node*)(ebn(_Count, (std.hi._Node*)((nint)0)));
            return ret_val;
        }

        public static void ebd(std.hm* a, std.hi._Node** _Ptr, std.hi._Node** _Val)
        {
            ebo(_Ptr, _Val);
            return;
        }

        /// <summary>
        /// Steps the iterator. From a node whose dzu is nonzero it moves through dzx. Otherwise it
        /// takes eay of the dzv side when that side has dzu 0, or else climbs while it is arriving
        /// from a dzv link.
        /// </summary>
        public static void ebe(std.he.const_iterator* a)
        {
            Ptr32<std.hi._Node>* _Pptr = (Ptr32<std.hi._Node>*)((nint)a + 0);
            if (*dzu(*_Pptr) != 0)
                *_Pptr = *dzx(*_Pptr);
            else if (*dzu(*dzv(*_Pptr)) == 0)
                *_Pptr = eay(*dzv(*_Pptr));
            else
            {
                std.hi._Node* _Pnode;
                for (; ; )
                {
                    _Pnode = *dzw(*_Pptr);
                    if (*dzu(_Pnode) != 0 || *_Pptr != *dzv(_Pnode))
                        break;
                    *_Pptr = _Pnode;
                }
                if (*dzu(_Pnode) == 0)
                    *_Pptr = _Pnode;
            }
            return;
        }

        /// <summary>
        /// Mirror of ebe with dzx and dzv swapped. A node whose dzu is nonzero stays where it is.
        /// </summary>
        public static void ebf(std.he.const_iterator* a)
        {
            Ptr32<std.hi._Node>* _Pptr = (Ptr32<std.hi._Node>*)((nint)a + 0);
            if (*dzu(*_Pptr) != 0)
            {
            }
            else if (*dzu(*dzx(*_Pptr)) == 0)
                *_Pptr = eaz(*dzx(*_Pptr));
            else
            {
                std.hi._Node* _Pnode;
                for (; ; )
                {
                    _Pnode = *dzw(*_Pptr);
                    if (*dzu(_Pnode) != 0 || *_Pptr != *dzx(_Pnode))
                        break;
                    *_Pptr = _Pnode;
                }
                *_Pptr = _Pnode;
            }
            return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.ho* ebh(std.ho* a, std.cm _Parg)
        {
            return (std.ho*)((nint)a + 0);
        }

        public static std.ei* ebi(std.dz* a, std.dz.const_iterator _First, std.dz.const_iterator _Last, std.ei* _Ptr)
        {
            std.ei* ret_val;
            ret_val = ebq(_First, _Last, _Ptr, (std.ef*)((nint)a + 0));
            return ret_val;
        }

        public static void ebj(std.hi._Node* _Ptr)
        {
            return;
        }

        public static void ebk(std.hi._Node** _Ptr)
        {
            return;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.hm* ebl(std.hm* a, std.hg* __unnamed000)
        {
            return a;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.hl* ebm(std.hl* a, std.hg* __unnamed000)
        {
            return a;
        }

        public static std.hi._Node* ebn(UInt32 _Count, std.hi._Node* __unnamed001)
        {
            void* ret_val;
            // Each node is 24 bytes.
            ret_val = @new(_Count * 24);
            return (std.hi._Node*)(ret_val);
        }

        public static void ebo(std.hi._Node** _Ptr, std.hi._Node** _Val)
        {
            std.hi._Node** ret_val;
            // The 4-byte slot at _Ptr is written only if the allocation result is non-null.
            ret_val = (std.hi._Node**)(@new(4, (void*)(_Ptr)));
            std.hi._Node** _Node_al = (std.hi._Node**)(ret_val);
            if (_Node_al != (std.hi._Node**)((nint)0))
            {
                *(int*)((nint)_Node_al + 0) = (int)(((std.hi._Node*)*(int*)((nint)_Val + 0)));
            }
            return;
        }

        public static std._Nonscalar_ptr_iterator_tag ebs(std.dz.const_iterator* __unnamed000, std.ei** __unnamed001)
        {
            std._Nonscalar_ptr_iterator_tag _Cat = default(std._Nonscalar_ptr_iterator_tag);
            std._Nonscalar_ptr_iterator_tag ret_val = _Cat;
            return ret_val;
        }

        public static std.dz.const_iterator* ebu(std.dz.const_iterator* a)
        {
            *(int*)((nint)a + 0) = (int)((std.ei*)((nint)(((std.ei*)*(int*)((nint)a + 0))) + 16));
            return (std.dz.const_iterator*)((nint)a + 0);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.ak.iterator* cbu(std.ak.iterator* a)
        {
            ccu((std.ak.const_iterator*)(a));
            return (std.ak.iterator*)((nint)a + 0);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static std.ak.const_iterator* ccu(std.ak.const_iterator* a)
        {
            *(int*)((nint)a + 0) = (int)((std.aj*)((nint)0));
            return (std.ak.const_iterator*)((nint)a + 0);
        }

        /// <summary>
        /// Fills one cycle per entry of the region's regioni list. Each cycle is resized before it
        /// is written, and each id is replaced by the first of the five ints that shtEcmpos_ivec
        /// holds per id.
        /// </summary>
        public static void eco(sheetRegion* region, std.aj* shtEcmpos_ivec, Int32 regioni, std.ak* cycles)
        {
            Int32 _i;
            Int32 _j;
            Int32 _l;
            Int32 _intlist_ivec_off;
            Int32 ncycles;
            std.aj* ret_val;
            ret_val = byi((std.ak*)((nint)region + 16), (UInt32)(regioni));
            ncycles = (Int32)(byb((std.aj*)(ret_val)));
            byg((std.ak*)(cycles), (UInt32)(ncycles));
            for (_i = 0; _i < ncycles; _i++)
            {
                _intlist_ivec_off = *(Int32*)((nint)byd(byi((std.ak*)((nint)region + 16), (UInt32)(regioni)), (UInt32)(_i)));
                std.aj* ret_val0;
                ret_val0 = byi((std.ak*)((nint)region + 0), (UInt32)(_intlist_ivec_off));
                _l = (Int32)(byb((std.aj*)(ret_val0)));
                std.aj* ret_val1;
                ret_val1 = byi(cycles, (UInt32)(_i));
                bya((std.aj*)(ret_val1), (UInt32)(_l));
                for (_j = 0; _j < _l; _j++)
                {
                    Int32 id;
                    id = *(Int32*)((nint)byd(byi((std.ak*)((nint)region + 0), (UInt32)(_intlist_ivec_off)), (UInt32)(_j)));
                    *(Int32*)((nint)byd(byi(cycles, (UInt32)(_i)), (UInt32)(_j))) = *(Int32*)((nint)byd(shtEcmpos_ivec, (UInt32)((id * 5))));
                }
            }
            return;
        }

        /// <summary>
        /// Reverses the 4 bytes in place (byte order 0,1,2,3 becomes 3,2,1,0), so 0x01020304
        /// becomes 0x04030201.
        /// </summary>
        public static void eda(void* x)
        {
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
        /// byte, so the result is always 0..65535, which matches the 65536 buckets cleared in edc
        /// and walked in edf. For example k1=0x1234, k2=0x56 gives 0x3456 = 13398. Keys that differ
        /// only above bit 7 share a bucket, and the chain scan compares both full keys to tell them
        /// apart.
        /// </summary>
        public static Int32 edb(HashMap* a, Int32 k1, Int32 k2)
        {
            Int32 _x;
            _x = (k1 & 255) << 8 | k2 & 255;
            Int32 ret_val;
            ret_val = (Int32)(_x & 65535);
            return ret_val;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static HashMap* edc(HashMap* a)
        {
            Int32 _i;
            for (_i = 0; _i < 65536; _i++)
                *(int*)((nint)a + _i * 4) = (int)((HashElement*)((nint)0));
            return a;
        }

        public static Int32 edd(HashMap* a, Int32 k1, Int32 k2, Int32 index)
        {
            HashElement* _h;
            Int32 _tmp;
            Int32 _x;
            // The pair is put in ascending order first, so (3,7) and (7,3) name the same entry.
            if (k1 > k2)
            {
                _tmp = k1;
                k1 = k2;
                k2 = _tmp;
            }
            _x = (Int32)(edb(a, k1, k2));
            _h = ((HashElement*)*(int*)((nint)a + _x * 4));
            // Each element is 16 bytes: k1 at 0, k2 at 4, the stored index at 8, and the next
            // pointer at 12. If the pair is already present, the stored index is returned and the
            // passed index is ignored.
            for (; _h != (HashElement*)((nint)0); _h = ((HashElement*)*(int*)((nint)_h + 12)))
                if (*(Int32*)((nint)_h + 0) == k1 && *(Int32*)((nint)_h + 4) == k2)
                    return (Int32)(*(Int32*)((nint)_h + 8));
            // A new pair is pushed at the head of its bucket's chain and the passed index is
            // returned.
            _h = (HashElement*)(@new(16));
            *(Int32*)((nint)_h + 0) = k1;
            *(Int32*)((nint)_h + 4) = k2;
            *(Int32*)((nint)_h + 8) = index;
            *(int*)((nint)_h + 12) = (int)(((HashElement*)*(int*)((nint)a + _x * 4)));
            *(int*)((nint)a + _x * 4) = (int)(_h);
            return (Int32)(index);
        }

        /// <summary>
        /// Same as edd, except that an existing pair has its stored index overwritten with the new
        /// one.
        /// </summary>
        public static Int32 ede(HashMap* a, Int32 k1, Int32 k2, Int32 index)
        {
            HashElement* _h;
            Int32 _tmp;
            Int32 _x;
            if (k1 > k2)
            {
                _tmp = k1;
                k1 = k2;
                k2 = _tmp;
            }
            _x = (Int32)(edb(a, k1, k2));
            _h = ((HashElement*)*(int*)((nint)a + _x * 4));
            for (; _h != (HashElement*)((nint)0); _h = ((HashElement*)*(int*)((nint)_h + 12)))
                if (*(Int32*)((nint)_h + 0) == k1 && *(Int32*)((nint)_h + 4) == k2)
                {
                    *(Int32*)((nint)_h + 8) = index;
                    Int32 ret_val;
                    ret_val = (Int32)(index);
                    return ret_val;
                }
            _h = (HashElement*)(@new(16));
            *(Int32*)((nint)_h + 0) = k1;
            *(Int32*)((nint)_h + 4) = k2;
            *(Int32*)((nint)_h + 8) = index;
            *(int*)((nint)_h + 12) = (int)(((HashElement*)*(int*)((nint)a + _x * 4)));
            *(int*)((nint)a + _x * 4) = (int)(_h);
            Int32 ret_val2;
            ret_val2 = (Int32)(index);
            return ret_val2;
        }

        public static void edf(HashMap* a)
        {
            HashElement* _h;
            HashElement* _tmp;
            Int32 _i;
            for (_i = 0; _i < 65536; _i++)
                for (_h = ((HashElement*)*(int*)((nint)a + _i * 4)); _h != (HashElement*)((nint)0);)
                {
                    // The next pointer is read before the element is deleted, because it lives
                    // inside the freed block.
                    _tmp = ((HashElement*)*(int*)((nint)_h + 12));
                    delete((void*)(_h));
                    _h = _tmp;
                }
            return;
        }

        public static void edk(Mesh* a, std.cg* verlist, std.cg* verattrlist, std.aj* edgelist, std.ak* edge2facelist, std.aj* nmedgelist, std.aj* normedgelist, std.aj* facelist, HashMap* ver2edgehash)
        {
            Int32 _i;
            Single _weight;
            Single _tmp;
            Int32 _iter;
            Int32 ret_val0;
            ret_val0 = (Int32)(byb((std.aj*)(nmedgelist)));
            // The bound is read once, so entries added to nmedgelist during edj are not visited by
            // this loop. _i, the position in nmedgelist, is what gets passed to edj, not the edge
            // id.
            for (_i = 0; _i < ret_val0; _i++)
            {
                Single ret_val1;
                // Vertex positions are 3 floats per vertex, and an edge's two endpoints are at
                // edgelist[2e] and edgelist[2e+1].
                ret_val1 = dot(bxv(verlist, (UInt32)(*byd(edgelist, (UInt32)(*byd(nmedgelist, (UInt32)(_i)) * 2)) * 3)), bxv(verlist, (UInt32)(*byd(edgelist, (UInt32)(*byd(nmedgelist, (UInt32)(_i)) * 2 + 1)) * 3)));
                _weight = (Single)(ret_val1);
                // _tmp ends as the larger of the two endpoint attributes.
                _tmp = *(Single*)(bxv(verattrlist, (UInt32)(*byd(edgelist, (UInt32)(*byd(nmedgelist, (UInt32)(_i)) * 2)))));
                if (*(Single*)(bxv(verattrlist, (UInt32)(*byd(edgelist, (UInt32)(*byd(nmedgelist, (UInt32)(_i)) * 2 + 1))))) > _tmp)
                    _tmp = *(Single*)(bxv(verattrlist, (UInt32)(*byd(edgelist, (UInt32)(*byd(nmedgelist, (UInt32)(_i)) * 2 + 1)))));
                // The ratio is truncated toward zero. For example 5.0 / 2.0 gives 2, so edj runs,
                // while 3.9 / 2.0 gives 1 and the edge is left alone.
                _iter = (Int32)(_weight / _tmp);
                if (_iter > 1)
                    edj(a, _iter, _i, verlist, verattrlist, edgelist, edge2facelist, nmedgelist, normedgelist, facelist, ver2edgehash);
            }
            return;
        }

        public static void edo(Mesh* a, std.aj* normedgelist, std.aj* nmedgelist, std.aj* ctredgelist, std.aj* edgetypelist)
        {
            Int32 _i;
            Int32 _j;
            // The list is sized to the total of all three lists and zero-filled, so edges that are
            // in neither ctredgelist nor nmedgelist stay type 0. normedgelist only adds to the
            // size.
            bya(edgetypelist, byb((std.aj*)(ctredgelist)) + byb((std.aj*)(nmedgelist)) + byb((std.aj*)(normedgelist)), (Int32)(0));
            for (_i = 0; _i < byb((std.aj*)(ctredgelist)); _i++)
                *(Int32*)(byd(edgetypelist, (UInt32)(*(Int32*)((nint)byd(ctredgelist, (UInt32)(_i)))))) = 1;
            // This runs after the type-1 pass, so an edge listed in both lists ends up as type 2.
            for (_j = 0; _j < byb((std.aj*)(nmedgelist)); _j++)
                *(Int32*)(byd(edgetypelist, (UInt32)(*(Int32*)((nint)byd(nmedgelist, (UInt32)(_j)))))) = 2;
            return;
        }

        public static void eds(Mesh* a, std.aj* edgelist, std.cg* wlist)
        {
            Int32 _i;
            Int32 _nmesh;
            Int32 ret_val;
            // edgelist holds two ints per edge, so there is one weight per pair.
            ret_val = (Int32)(byb((std.aj*)(edgelist)) / 2);
            _nmesh = (Int32)(ret_val);
            for (_i = 0; _i < _nmesh; _i++)
                *(Single*)(bxv(wlist, (UInt32)(_i))) = 1;
            return;
        }

        /// <summary>
        /// For each vertex, w = 1 / (1 + (sum over neighbours of 1/neighbourCount) / ownCount),
        /// capped at 0.4. For example, 4 neighbours that each have 4 neighbours give sum 1, then /4
        /// = 0.25, +1 = 1.25, and w = 0.8, which is capped to 0.4.
        /// </summary>
        public static void edu(Mesh* a, std.ak* verneighbr, std.cg* w2list)
        {
            Int32 _verip;
            Int32 _ver2ip;
            Int32 _nmesh;
            _nmesh = (Int32)(*(Int32*)((nint)a + 48));
            Int32* _neighn;
            _neighn = (Int32*)(NewArray((UInt32)(_nmesh * 4)));
            // All neighbour counts are cached first because the inner loop reads the counts of
            // other vertices. Every neighbour id must be below the count stored at offset 48.
            for (_ver2ip = 0; _ver2ip < _nmesh; _ver2ip++)
            {
                std.aj* ret_val1;
                ret_val1 = byi(verneighbr, (UInt32)(_ver2ip));
                *(Int32*)((nint)_neighn + _ver2ip * 4) = (Int32)(byb((std.aj*)(ret_val1)));
            }
            for (_verip = 0; _verip < _nmesh; _verip++)
            {
                *(Single*)(bxv(w2list, (UInt32)(_verip))) = 0;
                for (_ver2ip = 0; _ver2ip < byb(byi(verneighbr, (UInt32)(_verip))); _ver2ip++)
                    *(Single*)(bxv(w2list, (UInt32)(_verip))) = *(Single*)(bxv(w2list, (UInt32)(_verip))) + 1f / *(Int32*)((nint)_neighn + *(Int32*)((nint)byd(byi(verneighbr, (UInt32)(_verip)), (UInt32)(_ver2ip))) * 4);
                *(Single*)(bxv(w2list, (UInt32)(_verip))) = *(Single*)(bxv(w2list, (UInt32)(_verip))) / *(Int32*)((nint)_neighn + _verip * 4);
                *(Single*)(bxv(w2list, (UInt32)(_verip))) = *(Single*)(bxv(w2list, (UInt32)(_verip))) + 1;
                *(Single*)(bxv(w2list, (UInt32)(_verip))) = 1 / *(Single*)(bxv(w2list, (UInt32)(_verip)));
                if (*(Single*)(bxv(w2list, (UInt32)(_verip))) > 0.4)
                    *(Single*)(bxv(w2list, (UInt32)(_verip))) = 0.4f;
            }
            return;
        }

        /// <summary>
        /// alpha moves linearly from alpha0 in `times` equal steps. The last step uses alpha0 +
        /// (times-1)*dalpha, so alphan itself is never used. For example 0.2 to 0.6 in 4 steps uses
        /// 0.2, 0.3, 0.4 and 0.5. If times is 0, nothing runs.
        /// </summary>
        public static void edw(Mesh* a, Single alpha0, Single alphan, Int32 times, Int32 stimes)
        {
            Int32 _i;
            Single _alpha;
            Single _dalpha;
            _dalpha = (alphan - alpha0) / times;
            _alpha = (Single)(alpha0);
            for (_i = 0; _i < times; _i++)
            {
                // Each step calls edq with the current alpha before running edv stimes.
                edq(a, _alpha);
                edv(a, stimes);
                _alpha += _dalpha;
            }
            return;
        }

        /// <summary>
        /// The integer near and far planes are stored as floats.
        /// </summary>
        public static void eel(Mesh* a, Int32 width, Int32 height, Int32 nearplane, Int32 farplane)
        {
            *(Int32*)((nint)a + 324) = width;
            *(Int32*)((nint)a + 328) = height;
            *(Single*)((nint)a + 332) = nearplane;
            *(Single*)((nint)a + 336) = farplane;
            return;
        }

        public static void eep(Mesh* a)
        {
            glLineWidth(1);
            // The flag set by eey chooses een when nonzero and eeo otherwise.
            if (*(Byte*)((nint)a + 320) != 0)
                een((Mesh*)(a));
            else
                eeo((Mesh*)(a));
            return;
        }

        public static void eeq(Mesh* a)
        {
            // Nothing is drawn, and no GL state is touched, when the count at offset 388 is zero.
            if (*(Int32*)((nint)a + 388) == 0)
                return;
            glDisable(2896);
            glPointSize(3);
            glColor3f(1, 0, 0);
            glBegin(0);
            Int32 _i;
            for (_i = 0; _i < *(Int32*)((nint)a + 388); _i++)
                glVertex3fv((Single*)((nint)(*(Int32*)((nint)a + 380)) + _i * 3 * 4));
            glEnd();
            glEnable(2896);
            return;
        }

        public static void eer(Mesh* a)
        {
            Int32 _i;
            glPointSize(2);
            glBegin(0);
            glColor3f(1, 0, 0);
            for (_i = 0; _i < byb((std.aj*)((nint)a + 400)); _i++)
                glVertex3fv((Single*)((nint)(*(Int32*)((nint)a + 56)) + *byd((std.aj*)((nint)a + 400), (UInt32)(_i)) * 3 * 4));
            glEnd();
            return;
        }

        /// <summary>
        /// Each draw needs both its toggle and a non-zero array pointer at offset 56 or 24. The
        /// capability disabled after eeq is the same one that eeq re-enables on its own exit, which
        /// is why it is disabled again here.
        /// </summary>
        public static void ees(Mesh* a)
        {
            if (*(Byte*)((nint)a + 319) != 0 && *(Int32*)((nint)a + 56) != 0)
                eep((Mesh*)(a));
            if (*(Byte*)((nint)a + 318) != 0 && *(Int32*)((nint)a + 24) != 0)
                eem((Mesh*)(a));
            if (*(Byte*)((nint)a + 396) != 0)
                eeq((Mesh*)(a));
            glDisable(2896);
            eer((Mesh*)(a));
            // Element 0 is read only after the size check, which keeps an empty list from being
            // indexed.
            if (byb((std.aj*)((nint)a + 356)) > 0)
            {
                Int32 _i;
                glPointSize(2);
                glBegin(0);
                glColor3f(0, 0, 1);
                glVertex3fv((Single*)((nint)(*(Int32*)((nint)a + 56)) + *byd((std.aj*)((nint)a + 356), 0) * 3 * 4));
                for (_i = 1; _i < byb((std.aj*)((nint)a + 356)); _i++)
                    glVertex3fv((Single*)((nint)(*(Int32*)((nint)a + 56)) + *byd((std.aj*)((nint)a + 356), (UInt32)(_i)) * 3 * 4));
                glEnd();
            }
            glEnable(2896);
            return;
        }

        /// <summary>
        /// Flips the flag byte: zero becomes true and nonzero becomes false. eew, eex and eez do
        /// the same at their own offsets.
        /// </summary>
        public static void eeu(Mesh* a)
        {
            *(Boolean*)((nint)a + 316) = (Boolean)(*(Byte*)((nint)a + 316) == 0 ? (Boolean)true : (Boolean)false);
            return;
        }

        public static void eev(Mesh* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean wireframe)
        {
            *(Boolean*)((nint)a + 317) = wireframe;
            return;
        }

        public static void eew(Mesh* a)
        {
            *(Boolean*)((nint)a + 318) = (Boolean)(*(Byte*)((nint)a + 318) == 0 ? (Boolean)true : (Boolean)false);
            return;
        }

        public static void eex(Mesh* a)
        {
            *(Boolean*)((nint)a + 319) = (Boolean)(*(Byte*)((nint)a + 319) == 0 ? (Boolean)true : (Boolean)false);
            return;
        }

        public static void eey(Mesh* a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean showAll)
        {
            *(Boolean*)((nint)a + 320) = showAll;
            return;
        }

        public static void eez(Mesh* a)
        {
            *(Boolean*)((nint)a + 321) = (Boolean)(*(Byte*)((nint)a + 321) == 0 ? (Boolean)true : (Boolean)false);
            return;
        }

        public static void efa(Mesh* a, Int32 showoutline)
        {
            // Any nonzero value is stored as 1.
            if (showoutline == 0)
                *(SByte*)((nint)a + 322) = (SByte)0;
            else
                *(SByte*)((nint)a + 322) = (SByte)1;
            return;
        }

        public static void efb(Mesh* a)
        {
            // The early return on an empty list avoids a modulo by zero. The index wraps round, so
            // with 3 entries, 2 advances to 0.
            if (byb((std.aj*)((nint)a + 80)) == 0)
                return;
            *(Int32*)((nint)a + 96) = *(Int32*)((nint)a + 96) + 1;
            *(Int32*)((nint)a + 96) = (Int32)((UInt32)(*(Int32*)((nint)a + 96)) % byb((std.aj*)((nint)a + 80)));
            return;
        }
    }
