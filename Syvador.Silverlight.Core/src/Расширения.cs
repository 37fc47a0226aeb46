/*
 * Collection helpers that copy the input and return a new array without changing the source:
 * append, remove, swap with a neighbour, and convert URIs to and from strings. A null string
 * sequence gives no URIs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syvador.Silverlight.Core;

public static class Расширения
{
    public static T[] Add<T>(this IEnumerable<T> collection, T item)
    {
        var l = new List<T>();
        l.AddRange(collection);
        l.Add(item);

        return l.ToArray();
    }

    /// <summary>
    /// Only the first equal item is removed; an absent item leaves the copy unchanged.
    /// </summary>
    public static T[] Remove<T>(this IEnumerable<T> collection, T item)
    {
        var result = new List<T>(collection);
        result.Remove(item);
        return result.ToArray();
    }

    /// <summary>
    /// Each listed item removes one occurrence, so listing a value twice removes two copies.
    /// </summary>
    public static T[] Remove<T>(this IEnumerable<T> collection, IEnumerable<T> items)
    {
        var result = new List<T>(collection);
        foreach (var item in items)
            result.Remove(item);
        return result.ToArray();
    }

    /// <summary> Преобразовать адреса в строковый массив </summary>
    public static string[] Serialize(this IEnumerable<Uri> uris) => uris.Select(uri => uri.OriginalString).ToArray();

    /// <summary> Получить адреса из строк </summary>
    public static IEnumerable<Uri> Deserialize(this IEnumerable<string> strings) => 
        strings != null ? 
            strings.Select(s => new Uri(s)) : 
            Array.Empty<Uri>();

    /// <summary>
    /// Swaps the item with the one before it, so [a, b, c] with c gives [a, c, b]; the first item,
    /// or a missing one with index -1, throws IndexOutOfRangeException.
    /// </summary>
    public static T[] Up<T>(this IEnumerable<T> collection, T item)
    {
        var list = new List<T>(collection);

        var index = list.IndexOf(item);
        var arr = list.ToArray();

        var ith = arr[index];
        arr[index] = arr[index - 1];
        arr[index - 1] = ith;

        return arr;
    }

    /// <summary>
    /// Swaps the item with the one after it; the last item, or a missing one with index -1, throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static T[] Down<T>(this IEnumerable<T> collection, T item)
    {
        var list = new List<T>(collection);

        var index = list.IndexOf(item);
        var arr = list.ToArray();

        var ith = arr[index];
        arr[index] = arr[index + 1];
        arr[index + 1] = ith;

        return arr;
    }
}
