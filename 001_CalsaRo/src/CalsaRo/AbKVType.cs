using System;
using System.Collections.Generic;

namespace CalsaRo
{
	/// <summary>
	/// Base of the IGType* key tables. Every entry built with a field name and a key registers
	/// itself in the static members of its own class (one dictionary per TSelf), which is where
	/// GetIGTypeType finds it again. A key used twice in one class throws while the class's
	/// static entries are built.
	/// </summary>
	public abstract class AbKVType<K, V, TSelf> where TSelf : AbKVType<K, V, TSelf>
	{
		protected static Dictionary<K, TSelf> members = new Dictionary<K, TSelf>();
		protected static string typeName = string.Empty;

		public K Key { get; private set; }
		public string FieldName { get; private set; }

		/// <summary>
		/// Registers nothing: the public constructors of the IGType classes use it only to touch
		/// their static entries.
		/// </summary>
		protected AbKVType()
		{
		}

		/// <summary>
		/// The description value is not kept; no caller reads it.
		/// </summary>
		protected AbKVType(string fieldName, K key, V value)
		{
			FieldName = fieldName;
			Key = key;
			members.Add(key, (TSelf)this);
		}

		public static int GetCount()
		{
			return members.Count;
		}
	}
}
