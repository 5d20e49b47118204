// The host's stand-in: a table of the part's records of one kind (entities, views, tools,
// operations, groups), each in memory of its own that stays put while it is stored, kept in
// database order by id.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public sealed unsafe class HostTable<T> where T : unmanaged
{
    private readonly List<int> order = new List<int>();
    private readonly Dictionary<int, IntPtr> rows = new Dictionary<int, IntPtr>();
    private int next = 1;

    /// <summary>The ids stored, in database order.</summary>
    public IReadOnlyList<int> Ids => order;

    public int Count => order.Count;

    /// <summary>An id that no record has had.</summary>
    public int NewId()
    {
        return next++;
    }

    /// <summary>The stored record, or null.</summary>
    internal T* Find(int id)
    {
        IntPtr row;
        return rows.TryGetValue(id, out row) ? (T*)row : null;
    }

    /// <summary>Stores the record under the id, replacing the one stored there; returns where it is kept.</summary>
    internal T* Put(int id, T value)
    {
        T* row = Find(id);
        if (row == null)
        {
            row = (T*)Marshal.AllocHGlobal(sizeof(T));
            rows[id] = (IntPtr)row;
            order.Add(id);
            next = System.Math.Max(next, id + 1);
        }
        *row = value;
        return row;
    }

    public bool Remove(int id)
    {
        T* row = Find(id);
        if (row == null)
        {
            return false;
        }
        rows.Remove(id);
        order.Remove(id);
        Marshal.FreeHGlobal((IntPtr)row);
        return true;
    }

    /// <summary>Moves a stored id to a place in the database order.</summary>
    public void Move(int id, int index)
    {
        order.Remove(id);
        order.Insert(index, id);
    }

    public void Clear()
    {
        foreach (int id in order.ToArray())
        {
            Remove(id);
        }
        next = 1;
    }

    /// <summary>A copy of every record, which CopyFrom puts back.</summary>
    public HostTable<T> Copy()
    {
        HostTable<T> copy = new HostTable<T>();
        copy.CopyFrom(this);
        return copy;
    }

    public void CopyFrom(HostTable<T> other)
    {
        Clear();
        foreach (int id in other.order)
        {
            Put(id, *other.Find(id));
        }
        next = other.next;
    }
}
