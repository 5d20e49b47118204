/*
 * Low-level helpers that work on native containers and owner objects through raw pointers. They
 * provide casts between views that share one address, pass-through functions that return their
 * argument, element address arithmetic, allocation and deallocation sized by fixed per-element
 * byte strides, and release paths that hand an object to a cleanup routine. Because most casts
 * keep the address, a holder, its allocator view and its first field share storage and can be read
 * interchangeably. Deallocation passes hbv the element count times the stride used for that
 * element type, so the count must match the one allocated.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Runs kac on the node, then frees its 8-byte storage only when bit 0 of flags is set; with
    /// flags 0 the object is cleaned up but its memory stays. The returned pointer is the same
    /// address in both cases, and after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* ReleaseNode(ATL.NodeHandle* b, uint flags)
    {
        kac(b);
        if ((flags & 1u) != 0u)
        {
            delete(b, 8ul);
        }
        return b;
    }

    /// <summary>
    /// Passes flags 0, so ReleaseNode runs the kac cleanup without freeing the node's storage; the
    /// allocator argument is not used.
    /// </summary>
    internal static unsafe void DestroyNode(std.AllocatorBase* allocator, ATL.NodeHandle* _Ptr)
    {
        ReleaseNode(_Ptr, 0u);
    }

    internal static unsafe ATL.NodeHandle* AsNodeHandle(ATL.NodeHandle* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Each handle slot is counted as 8 bytes, so a count of 4 releases 32 bytes; the count must
    /// equal the one used at allocation.
    /// </summary>
    internal static unsafe void DeallocateBuffer(std.AllocatorBase* b, ATL.NodeHandle* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 8ul);
    }

    internal static unsafe void ResetContainer(std.ContainerBase* b)
    {
        jcx(b);
    }

    internal static unsafe void ReleaseIteratorHolder(std.IteratorHolder* b)
    {
        FreeNodeBase((std.NodeBase*)b);
    }

    /// <summary>
    /// Reads the first pointer-sized field of the header as the start of an int array and offsets
    /// by _Pos elements of 4 bytes, so _Pos 3 yields base + 12 bytes. The caller must keep _Pos
    /// inside the buffer, since the position is not checked here.
    /// </summary>
    internal static unsafe int* GetTreeElement(std.TreeBase* b, ulong _Pos)
    {
        std.TreeHeader* header = (std.TreeHeader*)b;
        return *(int**)header + _Pos;
    }

    /// <summary>
    /// Assigning a tree to itself returns b unchanged, so hhv never runs on the object being copied
    /// from. Otherwise both head views are fetched before hhv clears b's state, and jdg then copies
    /// from _Right. CopyTreeHead only passes the right head through and leaves both heads
    /// unchanged.
    /// </summary>
    internal static unsafe std.TreeBase* AssignTreeFrom(std.TreeBase* b, std.TreeBase* _Right)
    {
        if (b != GetSelf(_Right))
        {
            std.TreeHeadBase* left = hij(b);
            std.TreeHeadBase* right = hij(_Right);
            hhv(b);
            CopyTreeHead(left, right);
            jdg((std.TreeHeader*)b, (std.TreeHeader*)_Right);
        }
        return b;
    }

    /// <summary>
    /// The list-head and allocator views are the same address as b, reinterpreted, and jdq receives
    /// both.
    /// </summary>
    internal static unsafe void FreeNodeBase(std.NodeBase* b)
    {
        std.ListHeadNode* head = GetListHead(b);
        jdq(head, GetNodeAllocator(b));
    }

    internal static unsafe std.ListHeadNode* GetListHead(std.NodeBase* b)
    {
        return AsListHead((std.ListHeadNode*)b);
    }

    internal static unsafe std.NodeAllocator* GetNodeAllocator(std.NodeBase* b)
    {
        return CastToNodeAllocator((std.NodeAllocatorBase*)b);
    }

    internal static unsafe std.NodeAllocator* CastToNodeAllocator(std.NodeAllocatorBase* b)
    {
        return (std.NodeAllocator*)b;
    }

    internal static unsafe std.TreeBase* GetSelf(std.TreeBase* _Val)
    {
        return _Val;
    }

    internal static unsafe void CopyTreeHead(std.TreeHeadBase* _Left, std.TreeHeadBase* _Right)
    {
        PassTreeHead(_Right);
    }

    /// <summary>
    /// AsTreeHead has no effect, so the only work is jdw on the header view at the same address;
    /// the tag argument only selects this overload.
    /// </summary>
    internal static unsafe std.TreeInitializer* InitializeTreeHeader(std.TreeInitializer* b, std._Zero_then_variadic_args_t args)
    {
        AsTreeHead((std.TreeHeadBase*)b);
        jdw((std.TreeHeader*)b);
        return b;
    }

    internal static unsafe std.ListHeadNode* AsListHead(std.ListHeadNode* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The comparer value is passed through and discarded, so only the allocator part is
    /// initialized, from the value htd returns for args. The holder, its comparer and its allocator
    /// all start at address b.
    /// </summary>
    internal static unsafe std.NodeValueHolder* ConstructWithValue(std.NodeValueHolder* b, std._One_then_variadic_args_t tag, std.ComparerBase* _Val1, std._Zero_then_variadic_args_t* args)
    {
        PassComparer(_Val1);
        InitNodeAllocator((std.NodeAllocatorBase*)b, *htd(args));
        return b;
    }

    internal static unsafe std.IteratorRange* InitIteratorRange(std.IteratorRange* b, std.NodePointer* node, std.ListHeadNode* list)
    {
        InitIteratorBase((std.IteratorBase*)b, node, list);
        return b;
    }

    /// <summary>
    /// Stores the node pointer in the first field of the iterator, then lets hlb record the owning
    /// list. This function is the only place where both fields are set, and InitIteratorRange
    /// relies on it for ranges.
    /// </summary>
    internal static unsafe std.IteratorBase* InitIteratorBase(std.IteratorBase* b, std.NodePointer* _Pnode, std.ListHeadNode* _Plist)
    {
        *(std.NodePointer**)b = _Pnode;
        hlb((std._Iterator_base0*)b, _Plist);
        return b;
    }

    /// <summary>
    /// The byte size comes from gxc(_Count) and the raw block from haj. Memory obtained here is
    /// released through DeallocateNodes or DeallocateNodeBlock, which count 32 bytes per node.
    /// </summary>
    internal static unsafe std.NodePointer* AllocateNodes(std.NodeAllocator* b, ulong _Count)
    {
        return (std.NodePointer*)haj(gxc(_Count));
    }

    internal static unsafe std.TreeHeadBase* AsTreeHead(std.TreeHeadBase* b)
    {
        return b;
    }

    /// <summary>
    /// AsNodeAllocator returns its argument and has no effect, so jem on the list-head view of the
    /// same address does all the initialization.
    /// </summary>
    internal static unsafe std.NodeAllocatorBase* InitNodeAllocator(std.NodeAllocatorBase* b, std._Zero_then_variadic_args_t args)
    {
        AsNodeAllocator((std.NodeAllocator*)b);
        jem((std.ListHeadNode*)b);
        return b;
    }

    internal static unsafe int* AsIntPointer(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.TreeHeadBase* PassTreeHead(std.TreeHeadBase* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ComparerBase* PassComparer(std.ComparerBase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer stored in b into the slot _Obj points to; the two pass-through calls
    /// change neither address.
    /// </summary>
    internal static unsafe void CopyNodePointer(std.NodePointer** _Obj, std.NodePointer** b)
    {
        *AsNodePointerRef(_Obj) = *AsNodePointerSource(b);
    }

    internal static unsafe int* PassIntPointer(int* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Frees 32 bytes per node, so 3 nodes release 96 bytes; DeallocateNodeBlock below uses the
    /// same stride.
    /// </summary>
    internal static unsafe void DeallocateNodes(std.NodeAllocator* _Al, std.NodePointer* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 32ul);
    }

    internal static unsafe std.NodeAllocator* AsNodeAllocator(std.NodeAllocator* b)
    {
        return b;
    }

    internal static unsafe void DestroyListProxy(std.ListProxy* b)
    {
        jer((std.ListSentinel*)b);
    }

    internal static unsafe std.NodeAllocator* GetNodeAllocatorOf(std.NodeBase* b)
    {
        return AsNodeAllocatorBase((std.NodeAllocatorBase*)b);
    }

    /// <summary>
    /// The limit equals ulong.MaxValue / 32 rounded down, so a count up to it times the 32-byte
    /// node stride cannot overflow 64 bits (the largest product is 2^64 − 32).
    /// </summary>
    internal static unsafe ulong GetMaxNodeCount(std.NodeAllocator* allocator)
    {
        return 576460752303423487ul;
    }

    internal static unsafe void DeallocateNodeBlock(std.NodeAllocator* b, std.NodePointer* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 32ul);
    }

    internal static unsafe std.NodeAllocator* AsNodeAllocatorBase(std.NodeAllocatorBase* b)
    {
        return (std.NodeAllocator*)b;
    }

    internal static unsafe int* ForwardIntPointer2(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.IteratorRange* PassIteratorRange(std.IteratorRange* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the new pointer and returns the one it replaced, so the caller gets back ownership of
    /// the old value. Reading the old value before the write matters when both arguments point to
    /// the same slot.
    /// </summary>
    internal static unsafe std.NodePointer* ExchangeNodePointer(std.NodePointer** _Val, std.NodePointer** _New_val)
    {
        std.NodePointer* old = *_Val;
        *_Val = *_New_val;
        return old;
    }

    internal static unsafe void DiscardNodePointer(std.NodePointer** _Obj)
    {
    }

    internal static unsafe std.NodePointer** AsNodePointerRef(std.NodePointer** _Val)
    {
        return _Val;
    }

    internal static unsafe std.NodePointer** AsNodePointerSource(std.NodePointer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* ReturnIntPointer(int* _Val)
    {
        return _Val;
    }

    internal static unsafe void DiscardIntSlot(std.NodeAllocator* allocator, int* _Ptr)
    {
    }

    /// <summary>
    /// Same as ExchangeNodePointer, except that the new value arrives untyped and is cast to a node
    /// pointer before it is stored.
    /// </summary>
    internal static unsafe std.NodePointer* ExchangeNodeVoid(std.NodePointer** _Val, void** _New_val)
    {
        std.NodePointer* old = *_Val;
        *_Val = (std.NodePointer*)*_New_val;
        return old;
    }

    /// <summary>
    /// Compares the two ints by value; the comparer object is not consulted, so the order is plain
    /// ascending int order. For 3 and 5 it returns true, and for equal values it returns false.
    /// </summary>
    internal static unsafe bool IsLessThan(std.ComparerBase* b, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe std.ListHeadNode* GetListHeadOf(std.NodeBase* b)
    {
        return PassListHead((std.ListHeadNode*)b);
    }

    internal static unsafe std.ComparerBase* GetComparer(std.NodeBase* b)
    {
        return AsComparer((std.NodeValueHolder*)b);
    }

    internal static unsafe int* CopyIntPointer(int* _Val)
    {
        return _Val;
    }

    internal static unsafe std.ComparerBase* AsComparer(std.NodeValueHolder* b)
    {
        return (std.ComparerBase*)b;
    }

    internal static unsafe std.NodePointer** PassNodePointerRef(std.NodePointer** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes a copy of the int at b into the slot at _Ptr; the allocator is not used, and the slot
    /// needs no prior construction for an int.
    /// </summary>
    internal static unsafe void ConstructIntAt(std.NodeAllocator* allocator, int* _Ptr, int* b)
    {
        *_Ptr = *ForwardIntPointer2(b);
    }

    internal static unsafe void ConstructNodePointer(std.NodePointer** _Obj, std.NodePointer** b)
    {
        *AsNodePointerRef(_Obj) = *PassNodePointerRef(b);
    }

    internal static unsafe std.NodePointer** PassNodePointerSlot(std.NodePointer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ListHeadNode* PassListHead(std.ListHeadNode* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one int from the address hsw returns for b into the address huc returns for _Obj.
    /// </summary>
    internal static unsafe void CopyIntInto(int* _Obj, int* b)
    {
        *huc(_Obj) = *hsw(b);
    }

    internal static unsafe void PushIntValue(std.BufferWrapper* b, int* _Val)
    {
        jgb(b, _Val);
    }

    internal static unsafe void ResetProxyHandle(std.ProxyHandle* b)
    {
        jgj((std.ManagerHandle*)b);
    }

    /// <summary>
    /// Treats the first field of the index view as the start of an array of entry pointers and
    /// returns the address of slot _Pos, one pointer-sized step per position. _Pos is not checked
    /// against the list length.
    /// </summary>
    internal static unsafe DB_LIST_ENT** GetListEntryAt(std.ListBase* b, ulong _Pos)
    {
        std.ListIndexBase* index = (std.ListIndexBase*)b;
        return *(DB_LIST_ENT***)index + _Pos;
    }

    internal static unsafe Cnc.QuickMask.IQuickMaskManager* GetQuickMaskManager(std.ProxyHandle* b)
    {
        return AsQuickMaskManager((std.ManagerHandle*)b);
    }

    /// <summary>
    /// Reads the manager interface pointer stored in the handle's first field; the returned pointer
    /// may be null if that field was never set.
    /// </summary>
    internal static unsafe Cnc.QuickMask.IQuickMaskManager* AsQuickMaskManager(std.ManagerHandle* b)
    {
        return *(Cnc.QuickMask.IQuickMaskManager**)b;
    }

    internal static unsafe std.ListAllocator* PassListAllocator(std.ListAllocator* b)
    {
        return b;
    }

    /// <summary>
    /// PassListAllocator has no effect, so the index view at the same address is initialized by jgq
    /// alone.
    /// </summary>
    internal static unsafe std.ListWithArgs* InitListWithArgs(std.ListWithArgs* b, std._Zero_then_variadic_args_t args)
    {
        PassListAllocator((std.ListAllocator*)b);
        jgq((std.ListIndexBase*)b);
        return b;
    }

    /// <summary>
    /// Always reports archive version 0 for any object.
    /// </summary>
    internal static unsafe uint GetArchiveVersion(CncGaf.UtObject* b)
    {
        return 0u;
    }

    internal static unsafe void SerializeObject(CncGaf.UtObject* b, CncGaf.UtArchive* ar)
    {
    }

    /// <summary>
    /// Each entry pointer counts 8 bytes, so releasing 10 entries frees 80 bytes.
    /// </summary>
    internal static unsafe void DeallocateListEntries(std.ListAllocator* b, DB_LIST_ENT** _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 8ul);
    }

    internal static unsafe void ReleaseListBase(std.ListBase* b)
    {
        jhd(b);
    }

    internal static unsafe void DestroyListRange(DB_LIST_ENT** _First, DB_LIST_ENT** _Last, std.ListAllocator* _Al)
    {
    }

    internal static unsafe std.ListAllocator* AsListAllocator(std.ListWithArgs* b)
    {
        return (std.ListAllocator*)b;
    }

    internal static unsafe std.ListAllocator* GetListAllocator(std.ListBase* b)
    {
        return AsListAllocator((std.ListWithArgs*)b);
    }

    /// <summary>
    /// True when the owner's first pointer field is non-null. GetFollowRules reads that same field,
    /// so a false result here means GetFollowRules would return null.
    /// </summary>
    internal static unsafe bool HasOwner(std.OwnerHandle* b)
    {
        return *(void**)b != null;
    }

    internal static unsafe PlanesFollowRules* GetFollowRules(std.OwnerHandle* b)
    {
        return *(PlanesFollowRules**)b;
    }

    /// <summary>
    /// Reads the Plane pointer stored in the owner's first field; AsPlane passes it through
    /// unchanged.
    /// </summary>
    internal static unsafe Plane* GetPlane(std.PlaneOwner* b)
    {
        return AsPlane(*(Plane**)b);
    }

    internal static unsafe Plane* AsPlane(Plane* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.PlaneCollection* AsPlaneCollection(std.PlaneCollectionBase* b)
    {
        return (std.PlaneCollection*)b;
    }

    internal static unsafe std.PlaneCollection* GetPlaneCollection(std.PlaneOwner* b)
    {
        return AsPlaneCollection((std.PlaneCollectionBase*)b);
    }

    internal static unsafe Plane* PassPlane(Plane* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Each Plane occupies 1216 bytes, so 2 planes release 2432 bytes; the count must match the
    /// allocation.
    /// </summary>
    internal static unsafe void DeallocatePlanes(std.PlaneCollection* b, Plane* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 1216ul);
    }

    internal static unsafe void ReleasePlaneOwner(std.PlaneOwner* b)
    {
        jhx(b);
    }

    /// <summary>
    /// Both bounds are inclusive: value 5 with bounds 5 and 10 returns true. If low is greater than
    /// high, no value can pass. The range object itself is not read.
    /// </summary>
    internal static unsafe bool IsInRange(Dorriria.Math.MathRange* b, int value, int low, int high)
    {
        return value >= low && value <= high;
    }

    /// <summary>
    /// Multiplies matching components at indices 0, 1 and 2 returned by pfl and sums the products;
    /// for (1, 2, 3) and (4, 5, 6) it gives 4 + 10 + 18 = 32.
    /// </summary>
    internal static unsafe double Dot(Point3D2* vec1, Point3D2* vec2)
    {
        return *pfl(vec1, 0) * *pfl(vec2, 0) + *pfl(vec1, 1) * *pfl(vec2, 1) + *pfl(vec1, 2) * *pfl(vec2, 2);
    }

    /// <summary>
    /// Returns the byte pointer held in the string's first field.
    /// </summary>
    internal static unsafe byte* GetStringBuffer(std.StringBase* b)
    {
        return PassBytePointer(*(byte**)b);
    }

    internal static unsafe void ReleaseStringBase(std.StringBase* b)
    {
        jij(b);
    }

    internal static unsafe void ReleaseColorTableHolder(std.ColorTableHolder* b)
    {
        jil((std.ColorTableOwner*)b);
    }

    internal static unsafe std.ByteAllocator* GetByteAllocator(std.StringBase* b)
    {
        return AsByteAllocator((std.ByteAllocatorBase*)b);
    }

    /// <summary>
    /// Returns b and ignores _Al, so no allocator state moves between the two objects.
    /// </summary>
    internal static unsafe std.ByteAllocator* PassByteAllocator(std.ByteAllocator* b, std.ByteAllocator* _Al)
    {
        return b;
    }

    /// <summary>
    /// Returns b without reading other, so assigning between byte allocators leaves both unchanged.
    /// </summary>
    internal static unsafe std.ByteAllocator* AssignByteAllocator(std.ByteAllocator* b, std.ByteAllocator* other)
    {
        return b;
    }

    internal static unsafe std.ByteAllocator* AsByteAllocator(std.ByteAllocatorBase* b)
    {
        return (std.ByteAllocator*)b;
    }

    internal static unsafe std.ByteAllocator* GetByteAllocatorOf(std.StringBase* b)
    {
        return AsByteAllocatorBase((std.ByteAllocatorBase*)b);
    }

    /// <summary>
    /// Bytes have a stride of 1, so the count is passed to hbv unscaled.
    /// </summary>
    internal static unsafe void DeallocateBytes(std.ByteAllocator* b, byte* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count);
    }

    internal static unsafe std.ByteAllocator* AsByteAllocatorBase(std.ByteAllocatorBase* b)
    {
        return (std.ByteAllocator*)b;
    }

    internal static unsafe Cnc.IColorTableManager* GetColorTableManager(std.ColorTableHolder* b)
    {
        return AsColorTableManager((std.ColorTableOwner*)b);
    }

    internal static unsafe byte* PassBytePointer(byte* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// The allocator value is passed through and discarded, so only jiv initializes the byte holder
    /// at the same address.
    /// </summary>
    internal static unsafe std.ByteAllocatorBase* ConstructByteAllocator(std.ByteAllocatorBase* b, std._One_then_variadic_args_t tag, std.ByteAllocator* _Val1)
    {
        PassByteAllocatorSlot(_Val1);
        jiv((std.ByteHolder*)b);
        return b;
    }

    internal static unsafe void DestroyByteRange(byte* _First, byte* _Last, std.ByteAllocator* _Al)
    {
    }

    /// <summary>
    /// The inner string pointer may be null, and in that case no release runs; otherwise jij
    /// receives the inner string, not the holder itself.
    /// </summary>
    internal static unsafe void ReleaseStringHolder(std.StringHolder* b)
    {
        std.StringBase* inner = *(std.StringBase**)b;
        if (inner != null)
        {
            jij(inner);
        }
    }

    /// <summary>
    /// Compares the requested capacity with the value jja reports for the string and calls jiy
    /// first when the request exceeds it. In either case jiz then receives the requested capacity.
    /// </summary>
    internal static unsafe void ReserveString(std.StringBase* b, ulong _Newcapacity)
    {
        if (_Newcapacity > jja(b))
        {
            jiy();
        }
        jiz(b, _Newcapacity);
    }

    internal static unsafe Cnc.IColorTableManager* AsColorTableManager(std.ColorTableOwner* b)
    {
        return *(Cnc.IColorTableManager**)b;
    }

    /// <summary>
    /// With one byte per element, the full ulong range is the limit, because multiplying by a
    /// stride of 1 cannot overflow.
    /// </summary>
    internal static unsafe ulong GetMaxByteCount(std.ByteAllocator* allocator)
    {
        return ulong.MaxValue;
    }

    internal static unsafe std.ByteAllocator* PassByteAllocatorSlot(std.ByteAllocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe byte** PassBytePointerRef(byte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe byte* DereferenceByteIterator(byte** _It)
    {
        return *_It;
    }

    internal static unsafe byte* DereferenceBytePointer(byte** _Val)
    {
        return *_Val;
    }

    internal static unsafe byte* AllocateBytesFromCount(std.ByteAllocator* _Al, ulong* _Count)
    {
        return AllocateByteBlock(_Al, *_Count);
    }

    /// <summary>
    /// The size comes from hak(_Count) and the block from haj; DeallocateBytes frees it with the
    /// same byte count.
    /// </summary>
    internal static unsafe byte* AllocateByteBlock(std.ByteAllocator* b, ulong _Count)
    {
        return (byte*)haj(hak(_Count));
    }

    internal static unsafe byte** ForwardBytePointerRef(byte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe byte* ForwardBytePointer(byte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe byte* CopyBytePointer(byte* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructByte(std.ByteAllocator* allocator, byte* _Ptr, byte* b)
    {
        *_Ptr = *CopyBytePointer(b);
    }

    /// <summary>
    /// The 64-bit value block is treated as an array node at the same address and initialized
    /// through InitArrayNode.
    /// </summary>
    internal static unsafe std.ValueBlock64* InitArrayOwner(std.ValueBlock64* b)
    {
        InitArrayNode((std.ArrayNodeBase*)b);
        return b;
    }

    /// <summary>
    /// Passes 0 to jkc as the initial value for the node.
    /// </summary>
    internal static unsafe std.ArrayNodeBase* InitArrayNode(std.ArrayNodeBase* b)
    {
        jkc(b, 0L);
        return b;
    }

    internal static unsafe std.ValueBlock64* PassArrayOwner(std.ValueBlock64* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* GetDwordAt(CDWordArray* b, long nIndex)
    {
        return jjw(b, nIndex);
    }

    /// <summary>
    /// An array is considered empty when jka returns null for it.
    /// </summary>
    internal static unsafe bool IsArrayEmpty(std.ArrayNodeBase* b)
    {
        return jka(b) == null;
    }

    /// <summary>
    /// True when jka returns the node's own address; a null result from jka gives false here and
    /// true in IsArrayEmpty.
    /// </summary>
    internal static unsafe bool IsArrayHead(std.ArrayNodeBase* b)
    {
        return jka(b) == b;
    }

    internal static unsafe void ReleaseArrayNode(std.ArrayNodeBase* b)
    {
        jkd(b);
    }

    internal static unsafe void ReleaseArrayOwner(std.ValueBlock64* b)
    {
        ReleaseArrayNode((std.ArrayNodeBase*)b);
    }

    /// <summary>
    /// Reads the group pointer array from the holder's first field.
    /// </summary>
    internal static unsafe op_group** GetGroupEntries(std.GroupHolder* b)
    {
        return PassGroupEntries(*(op_group***)b);
    }

    internal static unsafe void ReleaseGroupHolder(std.GroupHolder* b)
    {
        jkj(b);
    }

    internal static unsafe std.GroupAllocator* GetGroupAllocator(std.GroupHolder* b)
    {
        return AsGroupAllocator((std.GroupAllocatorBase*)b);
    }

    /// <summary>
    /// Each group pointer counts 8 bytes, so a count of 6 frees 48 bytes.
    /// </summary>
    internal static unsafe void DeallocateGroups(std.GroupAllocator* b, op_group** _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 8ul);
    }

    internal static unsafe std.GroupAllocator* AsGroupAllocator(std.GroupAllocatorBase* b)
    {
        return (std.GroupAllocator*)b;
    }

    internal static unsafe op_group** PassGroupEntries(op_group** _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyGroupRange(op_group** _First, op_group** _Last, std.GroupAllocator* _Al)
    {
    }

    /// <summary>
    /// Returns the wcsncpy_s error code, which is zero on success. The destination capacity is
    /// always given as 2000 wide characters, and _Count is the most characters to copy from
    /// _Source.
    /// </summary>
    internal static unsafe int CopyWideString(a.WideBuffer* _Destination, char* _Source, ulong _Count)
    {
        return wcsncpy_s((char*)_Destination, 2000ul, _Source, _Count);
    }

    internal static unsafe char* DereferenceCharIterator(char** _It)
    {
        return *_It;
    }

    internal static unsafe char* DereferenceChar(char** _Val)
    {
        return *_Val;
    }

    internal static unsafe void DestroyCharRange(char** _First, char** _Last)
    {
    }

    /// <summary>
    /// Looks up or builds the typed node for the handle through jlj; the handle is passed through
    /// unchanged.
    /// </summary>
    internal static unsafe std.TypedNode* GetTypedNode(std.TypedContainer* b, ATL.NodeHandle* e)
    {
        return jlj(b, PassNodeHandle(e));
    }

    internal static unsafe std.PairNode* GetPairNode(std.PairContainer* b, std.PairValue* e)
    {
        return jlm(b, PassPairValue(e));
    }

    internal static unsafe void ReleasePairContainer(std.PairContainer* b)
    {
        jle(b);
    }

    internal static unsafe std.PairAllocator* GetPairAllocator(std.PairContainer* b)
    {
        return AsPairAllocator((std.PairAllocatorBase*)b);
    }

    /// <summary>
    /// Pair nodes use a 64-byte stride, which matches GetPairByteCount on the allocation side, so 3
    /// nodes release 192 bytes.
    /// </summary>
    internal static unsafe void DeallocatePairNodes(std.PairAllocator* b, std.PairNode* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 64ul);
    }

    internal static unsafe std.PairAllocator* AsPairAllocator(std.PairAllocatorBase* b)
    {
        return (std.PairAllocator*)b;
    }

    internal static unsafe ATL.NodeHandle* PassNodeHandle(ATL.NodeHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.PairValue* PassPairValue(std.PairValue* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// AsPairAllocatorBase has no effect, so jlp on the pair-holder view does the initialization.
    /// </summary>
    internal static unsafe std.PairAllocatorBase* InitPairAllocator(std.PairAllocatorBase* b, std._Zero_then_variadic_args_t args)
    {
        AsPairAllocatorBase((std.PairAllocator*)b);
        jlp((std.PairHolder*)b);
        return b;
    }

    internal static unsafe std.PairAllocator* AsPairAllocatorBase(std.PairAllocator* b)
    {
        return b;
    }

    internal static unsafe std.PairNode* PassPairNode(std.PairNode* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Passes flags 0, so the node is cleaned up by jlz but its 64 bytes are not freed; freeing is
    /// left to the container's deallocation.
    /// </summary>
    internal static unsafe void DestroyPairNode(std.PairAllocator* allocator, std.PairNode* _Ptr)
    {
        ReleasePairNode(_Ptr, 0u);
    }

    /// <summary>
    /// Runs jlz, then frees the 64-byte node only when bit 0 of flags is set. The return value is
    /// the original address whether or not it was freed.
    /// </summary>
    internal static unsafe void* ReleasePairNode(std.PairNode* b, uint flags)
    {
        jlz(b);
        if ((flags & 1u) != 0u)
        {
            delete(b, 64ul);
        }
        return b;
    }

    internal static unsafe void DestroyPairRange(std.PairContainer* b, std.PairNode* first, std.PairNode* last)
    {
    }

    /// <summary>
    /// Grows by half the current capacity unless that would pass the maximum. With capacity 10 and
    /// maximum 100, 10 &gt; 100 − 5 is false, geometric is 15, and a request for 12 yields 15 while
    /// a request for 20 yields 20. With capacity 80, 80 &gt; 100 − 40 is true and 100 is returned
    /// at once. The subtraction form avoids overflowing oldCapacity + oldCapacity / 2.
    /// </summary>
    internal static unsafe ulong GrowPairCapacity(std.PairContainer* b, ulong _Newsize)
    {
        ulong oldCapacity = jmf(b);
        ulong maxSize = jme(b);
        if (oldCapacity > maxSize - oldCapacity / 2ul)
        {
            return maxSize;
        }
        ulong geometric = oldCapacity + oldCapacity / 2ul;
        if (geometric < _Newsize)
        {
            return _Newsize;
        }
        return geometric;
    }

    internal static unsafe std.PairAllocator* GetPairAllocatorOf(std.PairContainer* b)
    {
        return AsPairAllocatorPtr((std.PairAllocatorBase*)b);
    }

    /// <summary>
    /// Equals ulong.MaxValue / 64 rounded down, so a count within it times the 64-byte pair stride
    /// stays within 64 bits.
    /// </summary>
    internal static unsafe ulong GetMaxPairCount(std.PairAllocator* allocator)
    {
        return 288230376151711743ul;
    }

    internal static unsafe std.PairAllocator* AsPairAllocatorPtr(std.PairAllocatorBase* b)
    {
        return (std.PairAllocator*)b;
    }

    /// <summary>
    /// Builds the typed node at _Ptr with gti from the text GetNodeSourceText returns for the
    /// handle; the sink argument is not used.
    /// </summary>
    internal static unsafe void ConstructTypedNode(std.Sink* sink, std.TypedNode* _Ptr, ATL.NodeHandle* b)
    {
        gti(_Ptr, GetNodeSourceText((ATL.NodeSource*)PassNodeHandle(b)));
    }

    internal static unsafe void ConstructPairNode(std.PairAllocator* allocator, std.PairNode* _Ptr, std.PairValue* b)
    {
        jmq(_Ptr, PassPairValue(b));
    }

    /// <summary>
    /// Reads the count through the pointer and allocates that many 64-byte pair nodes.
    /// </summary>
    internal static unsafe std.PairNode* AllocatePairNodes(std.PairAllocator* _Al, ulong* _Count)
    {
        return AllocatePairBlock(_Al, *_Count);
    }

    internal static unsafe std.PairNode* DereferencePairNode(std.PairNode** _It)
    {
        return *_It;
    }

    /// <summary>
    /// The byte size comes from GetPairByteCount, which guards the multiplication, and the block
    /// from haj.
    /// </summary>
    internal static unsafe std.PairNode* AllocatePairBlock(std.PairAllocator* b, ulong _Count)
    {
        return (std.PairNode*)haj(GetPairByteCount(_Count));
    }

    internal static unsafe std.PairNode* ForwardPairNode(std.PairNode* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Counts above the limit go to hag before the multiplication, because count × 64 past that
    /// point would wrap around. For a count of 3 the result is 192.
    /// </summary>
    internal static ulong GetPairByteCount(ulong _Count)
    {
        if (_Count > 288230376151711743ul)
        {
            hag();
        }
        return _Count * 64ul;
    }

    internal static unsafe ATL.NodeHandle* ForwardNodeHandle(ATL.NodeHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.PairNode* ForwardPairNodeValue(std.PairNode* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pair node at b into the storage at _Ptr through jmx; the allocator is not used.
    /// </summary>
    internal static unsafe void CopyPairNode(std.PairAllocator* allocator, std.PairNode* _Ptr, std.PairNode* b)
    {
        jmx(_Ptr, ForwardPairNodeValue(b));
    }

    internal static unsafe std.ArrayHolder* ResetArrayHolder(std.ArrayHolder* b)
    {
        jmz((std.ArrayBase*)b);
        return b;
    }

    internal static unsafe void ReleaseToolHolder(std.ToolHolder* b)
    {
        jnm((std.ToolHolderBase*)b);
    }

    /// <summary>
    /// Reads the first field of the index view as an array of Plane pointers and returns the
    /// address of slot _Pos, with no bounds check against the holder's size.
    /// </summary>
    internal static unsafe Plane** GetPlaneAt(std.PlaneHolder* b, ulong _Pos)
    {
        std.PlaneIndex* index = (std.PlaneIndex*)b;
        return *(Plane***)index + _Pos;
    }

    internal static unsafe void ReleasePlaneHolder(std.PlaneHolder* b)
    {
        jnn(b);
    }

    internal static unsafe void ReleaseShapeHolder(std.ShapeHolder* b)
    {
        jno(b);
    }

    internal static unsafe void ReleaseShapeOwner(std.ShapeOwner* b)
    {
        jnp(b);
    }

    internal static unsafe std.TlIdNode* GetTlIdNode(std.TlIdHolder* b)
    {
        return PassTlIdNode(*(std.TlIdNode**)b);
    }

    internal static unsafe void ReleaseTlIdHolder(std.TlIdHolder* b)
    {
        jnq(b);
    }

    internal static unsafe void ReleaseTlIdOwner(std.TlIdOwner* b)
    {
        jnr(b);
    }

    internal static unsafe std.PlaneAllocator* GetPlaneAllocator(std.PlaneHolder* b)
    {
        return AsPlaneAllocator((std.PlaneAllocatorBase*)b);
    }

    /// <summary>
    /// Each Plane pointer counts 8 bytes, so 5 pointers free 40 bytes.
    /// </summary>
    internal static unsafe void DeallocatePlanePointers(std.PlaneAllocator* b, Plane** _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 8ul);
    }

    internal static unsafe std.Vec16Allocator* GetVec16Allocator(std.ShapeHolder* b)
    {
        return AsVec16Allocator((std.Vec16Base*)b);
    }

    /// <summary>
    /// Each element counts 16 bytes, so 4 elements free 64 bytes.
    /// </summary>
    internal static unsafe void DeallocateVec16Nodes(std.Vec16Allocator* b, std.Vec16Node* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 16ul);
    }

    internal static unsafe std.OpGroupAllocator* GetOpGroupAllocator(std.ShapeOwner* b)
    {
        return AsOpGroupAllocator((std.OpGroupBase*)b);
    }

    /// <summary>
    /// Each op_group counts 10936 bytes, so 2 groups free 21872 bytes; the count must match the
    /// allocation.
    /// </summary>
    internal static unsafe void DeallocateOpGroups(std.OpGroupAllocator* b, op_group* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 10936ul);
    }

    internal static unsafe std.TlIdAllocator* GetTlIdAllocator(std.TlIdHolder* b)
    {
        return AsTlIdAllocator((std.TlIdAllocatorBase*)b);
    }

    /// <summary>
    /// Each node counts 16 bytes, the same size ReleaseTlIdStorage frees for a single node.
    /// </summary>
    internal static unsafe void DeallocateTlIds(std.TlIdAllocator* b, std.TlIdNode* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 16ul);
    }

    internal static unsafe std.TlAllocator* GetTlAllocator(std.TlIdOwner* b)
    {
        return AsTlAllocator((std.TlAllocatorBase*)b);
    }

    /// <summary>
    /// Each TlID entry counts 24 bytes, so 3 entries free 72 bytes.
    /// </summary>
    internal static unsafe void DeallocateTlEntries(std.TlAllocator* b, Cnc.Tool.TlID* _Ptr, ulong _Count)
    {
        hbv(_Ptr, _Count * 24ul);
    }

    internal static unsafe std.PlaneAllocator* AsPlaneAllocator(std.PlaneAllocatorBase* b)
    {
        return (std.PlaneAllocator*)b;
    }

    internal static unsafe std.Vec16Allocator* AsVec16Allocator(std.Vec16Base* b)
    {
        return (std.Vec16Allocator*)b;
    }

    internal static unsafe std.OpGroupAllocator* AsOpGroupAllocator(std.OpGroupBase* b)
    {
        return (std.OpGroupAllocator*)b;
    }

    internal static unsafe std.TlIdAllocator* AsTlIdAllocator(std.TlIdAllocatorBase* b)
    {
        return (std.TlIdAllocator*)b;
    }

    internal static unsafe std.TlAllocator* AsTlAllocator(std.TlAllocatorBase* b)
    {
        return (std.TlAllocator*)b;
    }

    /// <summary>
    /// Returns _Right only when its value is strictly smaller, so on a tie (both 7) the left
    /// pointer is returned. The result is one of the two input addresses, not a copy of the value.
    /// </summary>
    internal static unsafe uint* MinUintPointer(uint* _Left, uint* _Right)
    {
        if (*_Right < *_Left)
        {
            return _Right;
        }
        return _Left;
    }

    internal static unsafe Cnc.Tool.TlToolMill* GetToolMill(std.ToolHolder* b)
    {
        return GetToolMillPointer((std.ToolHolderBase*)b);
    }

    internal static unsafe std.TlIdNode* PassTlIdNode(std.TlIdNode* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyPlaneRange(Plane** _First, Plane** _Last, std.PlaneAllocator* _Al)
    {
    }

    internal static unsafe void DestroyVec16Range(std.Vec16Node* _First, std.Vec16Node* _Last, std.Vec16Allocator* _Al)
    {
    }

    internal static unsafe void DestroyOpGroupRange(op_group* _First, op_group* _Last, std.OpGroupAllocator* _Al)
    {
    }

    /// <summary>
    /// Reads the mill pointer from the holder's first field; GetToolMill reaches this through the
    /// base view at the same address.
    /// </summary>
    internal static unsafe Cnc.Tool.TlToolMill* GetToolMillPointer(std.ToolHolderBase* b)
    {
        return *(Cnc.Tool.TlToolMill**)b;
    }

    internal static unsafe std.TlIdNode* ForwardTlIdNode(std.TlIdNode* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Passes flags 0, so the node is cleaned up by hnm but its storage is kept.
    /// </summary>
    internal static unsafe void ReleaseTlIdNode(std.TlIdAllocator* allocator, std.TlIdNode* _Ptr)
    {
        ReleaseTlIdStorage(_Ptr, 0u);
    }

    internal static unsafe Cnc.Tool.TlID* PassTlId(Cnc.Tool.TlID* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Runs hnm, then frees 16 bytes only when bit 0 of flags is set; the returned address is the
    /// input pointer either way.
    /// </summary>
    internal static unsafe void* ReleaseTlIdStorage(std.TlIdNode* b, uint flags)
    {
        hnm(b);
        if ((flags & 1u) != 0u)
        {
            delete(b, 16ul);
        }
        return b;
    }

    /// <summary>
    /// Reinterprets the 3D point as a 2D point at the same address, so the 2D view reads only the
    /// leading components.
    /// </summary>
    internal static unsafe Point2D2* AsPoint2D(Point3D2* b)
    {
        return (Point2D2*)b;
    }

    /// <summary>
    /// Each level reinterprets the same address as the next chain level and forwards it, ending at
    /// jpn on the sixth level. Inserting or reordering a level changes which view jpn receives.
    /// </summary>
    internal static unsafe void ReleaseRootChain(std.Buffer32* b)
    {
        ReleaseLevelOneChain((std.ChainLevelOne*)b);
    }

    internal static unsafe void ReleaseLevelOneChain(std.ChainLevelOne* b)
    {
        ReleaseLevelTwoChain((std.ChainLevelTwo*)b);
    }

    internal static unsafe void ReleaseLevelTwoChain(std.ChainLevelTwo* b)
    {
        ReleaseLevelThreeChain((std.ChainLevelThree*)b);
    }

    internal static unsafe void ReleaseLevelThreeChain(std.ChainLevelThree* b)
    {
        ReleaseLevelFourChain((std.ChainLevelFour*)b);
    }

    internal static unsafe void ReleaseLevelFourChain(std.ChainLevelFour* b)
    {
        ReleaseLevelFiveChain((std.ChainLevelFive*)b);
    }

    internal static unsafe void ReleaseLevelFiveChain(std.ChainLevelFive* b)
    {
        // The last step of the chain: jpn receives the object viewed as ChainLevelSix.
        jpn((std.ChainLevelSix*)b);
    }
}
