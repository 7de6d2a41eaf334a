/*
 * Lets models tell a value that was never set from one that was. Optional<T> carries a value read
 * from JSON together with whether its property was present, and ChangeTrackingList keeps an
 * untouched list apart from one that was written to, even if it ends up empty. IsDefined and
 * IsCollectionDefined report false for these unset cases.
 */
#nullable disable

using System;
using System.Collections;
using System.Collections.Generic;

namespace Garrolix
{
    internal static class Argument
    {
        /// <summary>
        /// The check uses "is null", so it never throws for a value type T.
        /// </summary>
        public static void AssertNotNull<T>(T value, string name)
        {
            if (value is null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }

    /// <summary> Tells the models which values to write: a value is defined unless it is null or an untouched list. </summary>
    internal static class Optional
    {
        public static bool IsDefined(string value) => value != null;

        public static bool IsDefined<T>(T? value) where T : struct => value.HasValue;

        public static bool IsDefined(object value) => value != null;

        /// <summary>
        /// A null collection and a ChangeTrackingList nobody has written to are undefined; any
        /// other collection, even an empty List&lt;T&gt;, counts as defined.
        /// </summary>
        public static bool IsCollectionDefined<T>(IEnumerable<T> collection)
            => !(collection is null || collection is ChangeTrackingList<T> changeTrackingList && changeTrackingList.IsUndefined);

        public static T? ToNullable<T>(Optional<T> optional) where T : struct => optional.HasValue ? optional.Value : null;

        /// <summary>
        /// Returns Value as is, which is null both when the property was missing and when it held
        /// null.
        /// </summary>
        public static T? ToNullable<T>(Optional<T?> optional) where T : struct => optional.Value;
    }

    /// <summary> A value read from JSON, or none when the property was missing. </summary>
    internal readonly struct Optional<T>
    {
        /// <summary>
        /// default(Optional&lt;T&gt;) has HasValue false; building one from any value, null
        /// included, sets it true.
        /// </summary>
        public Optional(T value)
        {
            Value = value;
            HasValue = true;
        }

        public T Value { get; }

        public bool HasValue { get; }

        public static implicit operator Optional<T>(T value) => new Optional<T>(value);
    }

    /// <summary> A list that knows whether anyone has put anything in it, so an unset list is not written. </summary>
    internal class ChangeTrackingList<T> : IList<T>, IReadOnlyList<T>
    {
        private IList<T> _innerList;

        public ChangeTrackingList()
        {
        }

        public bool IsUndefined => _innerList == null;

        /// <summary>
        /// Add, Insert, the indexer setter, Clear and RemoveAt all create the list here, so even
        /// Clear on a never-filled list makes it defined. Remove and the reads treat an undefined
        /// list as empty instead.
        /// </summary>
        private IList<T> EnsureList() => _innerList ??= new List<T>();

        public T this[int index]
        {
            // Any index throws while the list is undefined, since it holds no items.
            get => IsUndefined ? throw new ArgumentOutOfRangeException(nameof(index)) : _innerList[index];
            set => EnsureList()[index] = value;
        }

        public int Count => IsUndefined ? 0 : _innerList.Count;

        public bool IsReadOnly => false;

        public void Add(T item) => EnsureList().Add(item);

        public void Clear() => EnsureList().Clear();

        public bool Contains(T item) => !IsUndefined && _innerList.Contains(item);

        public void CopyTo(T[] array, int arrayIndex)
        {
            if (!IsUndefined)
            {
                _innerList.CopyTo(array, arrayIndex);
            }
        }

        public int IndexOf(T item) => IsUndefined ? -1 : _innerList.IndexOf(item);

        public void Insert(int index, T item) => EnsureList().Insert(index, item);

        public bool Remove(T item) => !IsUndefined && _innerList.Remove(item);

        public void RemoveAt(int index) => EnsureList().RemoveAt(index);

        public IEnumerator<T> GetEnumerator() => (_innerList ?? Array.Empty<T>()).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
