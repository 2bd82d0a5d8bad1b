// NGUI stand-in: BetterList<T>, a growable array whose size is the count of used slots.
using System.Collections.Generic;

public class BetterList<T>
{
	public T[] buffer;
	public int size = 0;

	public T this[int i]
	{
		get { return buffer[i]; }
		set { buffer[i] = value; }
	}

	public void Add(T item)
	{
		if (buffer == null || size == buffer.Length)
		{
			T[] newList = new T[buffer == null ? 32 : System.Math.Max(buffer.Length << 1, 32)];
			if (buffer != null && size > 0) System.Array.Copy(buffer, newList, size);
			buffer = newList;
		}
		buffer[size++] = item;
	}

	public void Clear()
	{
		// Unlike NGUI's Clear, which only resets size, this also zeroes buffer.
		if (buffer != null) System.Array.Clear(buffer, 0, buffer.Length);
		size = 0;
	}

	public IEnumerator<T> GetEnumerator()
	{
		for (int i = 0; i < size; ++i) yield return buffer[i];
	}
}
