/*
 * Static helpers for loading text and data: one reads a file into a buffer, two render an object's
 * public fields or its JSON for display, and one builds a container of objects from parsed JSON.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Reflection;

namespace CalsaRo
{
    class IGUtil
    {
        public static StringBuilder ReadTextFile(string fileName)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // Lines are re-added with AppendLine, so every line, including the last, ends with the
            // platform newline.
            using (StreamReader sr = File.OpenText(fileName))
            {
                string line = null;
                while ((line = sr.ReadLine()) != null)
                {
                    stringBuilder.AppendLine(line);
                }
            }

            return stringBuilder;
        }

		public static string ToStringByReflection(object obj)
		{
			StringBuilder buff = new StringBuilder();

			Type type = obj.GetType();
			// GetFields returns only public fields, so properties and private fields are left out
			// of the tab-indented name:value lines.
			FieldInfo[] fieldInfos = type.GetFields();

			foreach (FieldInfo info in fieldInfos)
			{
				buff.Append(string.Format("\t{0}:{1}\n", info.Name, info.GetValue(obj)));
			}

			return buff.ToString();
		}

		public static string ToStringByJson(object obj)
		{
			return LitJson.JsonMapper.ToJson(obj);
		}

		static public IGContainer<T> LoadMiniJson2GDContainer<T>(Dictionary<string, Object> jsonDic, string className) where T : class, IGObject, new()
		{
			IGContainer<T> ret = new IGContainer<T>();
			
			// The list under className must exist; each entry becomes a new T filled by Map and
			// stored under its GetIndex value.
			List<Object> lvData = jsonDic[className] as List<Object>;
			
			foreach (object lvObject in lvData)
			{
				Dictionary<string, Object> lvDic = lvObject as Dictionary<string, Object>;

				T item = new T();
				item.Map(lvDic);

				ret.Add(item.GetIndex(), item);
			}

			return ret;
		}
    }
}
