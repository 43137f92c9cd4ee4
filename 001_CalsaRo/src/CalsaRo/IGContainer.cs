using System;
using System.Collections.Generic;

namespace CalsaRo
{
	/// <summary>
	/// One loaded table: rows by their index, and the same rows in the order they were added.
	/// GetList and GetMap hand out the container's own collections, so a caller that sorts the list
	/// changes the order every other reader sees.
	/// </summary>
	public class IGContainer<T> where T : class
	{
		private Dictionary<int, T> map = new Dictionary<int, T>();
		private List<T> list = new List<T>();

		/// <summary>
		/// An index that is already in the table throws ArgumentException.
		/// </summary>
		public void Add(int index, T item)
		{
			map.Add(index, item);
			list.Add(item);
		}

		/// <summary>
		/// Null for an index the table does not hold.
		/// </summary>
		public T Get(int index)
		{
			T item;
			map.TryGetValue(index, out item);
			return item;
		}

		public List<T> GetList()
		{
			return list;
		}

		public Dictionary<int, T> GetMap()
		{
			return map;
		}

		public void Clear()
		{
			map.Clear();
			list.Clear();
		}
	}
}
