/*
 * Lazily builds one shared T on first read of Inst; the lock plus second null check keeps
 * concurrent first reads from building two.
 */
using UnityEngine;

namespace Helper
{
	public class Singleton<T> where T : Singleton <T>, new()
	{
		public Singleton() {}

		private static volatile T instance;
		private static object syncRoot = new System.Object();
		public static T Inst {
			get {
				if ( instance == null ) {
					lock ( syncRoot ) {
						if ( instance == null )
						{
							instance = new T();
						}
					}
					
				}
				return instance;
			}
		}
		
		private void OnDestroy() {
			instance = null;
		}
	};
}
