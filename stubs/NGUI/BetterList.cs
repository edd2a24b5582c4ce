/*
 * Stand-in for NGUI's BetterList: a list whose sort takes NGUI's own comparison delegate.
 */
using System.Collections.Generic;

public class BetterList<T> : List<T>
{
    public delegate int CompareFunc(T left, T right);

    public void Sort(CompareFunc comparer)
    {
        base.Sort((a, b) => comparer(a, b));
    }
}
