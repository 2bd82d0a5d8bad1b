// Stand-in for the protobuf lite runtime (Google.ProtocolBuffers.Collections): the list behind a
// repeated field. It stays editable while a builder fills it and is frozen ("popsicle") once the
// message is built.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        /// <summary>Appends every element of the collection.</summary>
        void Add(IEnumerable<T> collection);
    }

    public sealed class PopsicleList<T> : IPopsicleList<T>
    {
        private readonly List<T> items = new List<T>();
        private bool readOnly;

        public void MakeReadOnly()
        {
            readOnly = true;
        }

        public T this[int index]
        {
            get { return items[index]; }
            set
            {
                ValidateModification();
                ValidateElement(value);
                items[index] = value;
            }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool IsReadOnly
        {
            get { return readOnly; }
        }

        public void Add(T item)
        {
            ValidateModification();
            ValidateElement(item);
            items.Add(item);
        }

        public void Add(IEnumerable<T> collection)
        {
            ThrowHelper.ThrowIfNull(collection, "collection");
            ValidateModification();
            // Copied first, so a null anywhere adds nothing and adding the list to itself works.
            List<T> copy = new List<T>(collection);
            foreach (T item in copy)
            {
                ValidateElement(item);
            }
            items.AddRange(copy);
        }

        public void Insert(int index, T item)
        {
            ValidateModification();
            ValidateElement(item);
            items.Insert(index, item);
        }

        public bool Remove(T item)
        {
            ValidateModification();
            return items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            ValidateModification();
            items.RemoveAt(index);
        }

        public void Clear()
        {
            ValidateModification();
            items.Clear();
        }

        public int IndexOf(T item)
        {
            return items.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void ValidateModification()
        {
            if (readOnly)
            {
                throw new NotSupportedException("The list of a built message cannot be changed.");
            }
        }

        // A repeated field has no way to write a missing element.
        private static void ValidateElement(T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
        }
    }
}
