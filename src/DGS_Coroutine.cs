/*
 * Runs a Unity coroutine while watching what it yields. The first yielded value of type T becomes
 * the result read through Value. An exception thrown inside the routine is kept and rethrown when
 * Value is read.
 */
using System.Collections;
using UnityEngine;
using System;

/// <summary>
/// Coroutine协程扩展
/// </summary>
/// <typeparam name="T"></typeparam>
public class Coroutine<T> : IDisposable where T : class {
    private T returnVal;
    private Exception e;

    public Coroutine coroutine;

    public T Value {
        get {
            if (e != null) {
                throw e;
            }
            return returnVal;
        }
    }

    public IEnumerator InternalRoutine(IEnumerator coroutine) {
        while (true) {
            try {
                if (!coroutine.MoveNext()) {
                    break;
                }
            } catch (Exception ee) {
                e = ee;
                break;
            }
            var yielded = coroutine.Current;
            // Only an exact type match counts, so a subclass of T is passed on to Unity; the
            // matched value ends the routine and is not yielded.
            if (yielded != null && yielded.GetType() == typeof(T)) {
                returnVal = (T)yielded;
                yield break;
            }
            yield return coroutine.Current;
        }
    }

    public void Dispose() {
        returnVal = null;
        coroutine = null;
    }
}

public static class MonoBehaviorEx {
    public static Coroutine<T> StartCoroutine<T>(this MonoBehaviour obj, IEnumerator coroutine) where T : class {
        Coroutine<T> co = new Coroutine<T>();
        // Callers can yield co.coroutine to wait for it to finish, then read co.Value.
        co.coroutine = obj.StartCoroutine(co.InternalRoutine(coroutine));
        return co;
    }
}
