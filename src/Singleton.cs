/*
 * Wraps a Queue and a Dictionary so that every operation runs under a private lock object, which
 * lets threads share them one call at a time. The try-style methods report absence through a bool
 * instead of throwing, so a check and its action happen inside one lock rather than across two
 * calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 线程安全队列
/// </summary>
/// <typeparam name="T"></typeparam>
internal class ThreadSafeQueue<T> {

    private Queue<T> queue;
    private readonly object syncLock = new object();

    public ThreadSafeQueue() {
        queue = new Queue<T>();
    }

    public int Count {
        get {
            lock(syncLock) {
                return queue.Count;
            }
        }
    }

    /// <summary>
    /// Queue.Peek throws InvalidOperationException on an empty queue, so use Dequeue's bool result
    /// when the queue may be empty.
    /// </summary>
    public T Peek() {
        lock(syncLock) {
            return queue.Peek();
        }
    }

    public void Enqueue(T obj) {
        lock(syncLock) {
            queue.Enqueue(obj);
        }
    }

    public bool Dequeue(out T t) {
        lock(syncLock) {
            if(queue.Count > 0) {
                t = queue.Dequeue();
                return true;
            }
            t = default(T);
            return false;
        }
    }

    public void Clear() {
        lock(syncLock) {
            queue.Clear();
        }
    }

    /// <summary>
    /// Returns a snapshot in dequeue order, so later changes to the queue do not affect the array.
    /// </summary>
    public T[] CopyToArray() {
        lock(syncLock) {
            if(queue.Count == 0) {
                return new T[0];
            }

            T[] items = new T[queue.Count];
            queue.CopyTo(items, 0);
            return items;
        }
    }

    /// <summary>
    /// This method is static and takes no lock. It builds a separate plain Queue and never touches
    /// an instance's contents, and null input yields an empty queue.
    /// </summary>
    public static Queue<T> InitFromArray(IEnumerable<T> initValues) {
        Queue<T> items = new Queue<T>();
        if(initValues == null) return items;

        foreach(T item in initValues) {
            items.Enqueue(item);
        }
        return items;
    }
}

/// <summary>
/// 线程安全 Dictionary
/// </summary>
/// <typeparam name="Key"></typeparam>
/// <typeparam name="Value"></typeparam>
internal class SafeThreadDictionary<Key, Value> {

    private Dictionary<Key, Value> dict;
    private readonly object syncLock = new object();

    public SafeThreadDictionary() {
        dict = new Dictionary<Key, Value>();
    }

    public int Count {
        get {
            lock(syncLock) {
                return dict.Count;
            }
        }
    }

    public bool TryGetValue(Key key, out Value value) {
        lock(syncLock) {
            if(dict.TryGetValue(key, out value)) {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// An existing key is left unchanged and the call returns false, so the first value added for a
    /// key wins.
    /// </summary>
    public bool TryAdd(Key key, Value value) {
        lock(syncLock) {
            if(dict.ContainsKey(key)) {
                return false;
            }
            dict.Add(key, value);
            return true;
        }
    }

    /// <summary>
    /// For a missing key, oldValue is default(Value) and the result is false.
    /// </summary>
    public bool TryRemove(Key key, out Value oldValue) {
        lock(syncLock) {
            oldValue = default(Value);
            if(!dict.ContainsKey(key)) {
                return false;
            }

            oldValue = dict[key];
            dict.Remove(key);
            return true;
        }
    }
}
