// Stand-in for the Unity engine, which can't run here: only the members that the project's code,
// the example and the tests call. Objects live in one scene list; Find looks them up by name.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy(Object obj)
		{
			GameObject.scene.Remove(obj as GameObject);
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();

		private readonly List<MonoBehaviour> _components = new List<MonoBehaviour>();
		public string name;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return scene.Find(obj => obj.name == name);
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			_components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return _components.OfType<T>().FirstOrDefault();
		}
	}
}
