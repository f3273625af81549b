// Stand-in for the Unity engine, which is not rebuilt here: only the members that the game's scripts call.
// There are no frames: a coroutine runs through at once and Invoke calls its method at once.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Copies only name and tag and stays active, unlike Unity, which copies components and
		/// active state.
		/// </summary>
		public static GameObject Instantiate(GameObject original)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.tag = original.tag;
			return clone;
		}

		/// <summary>
		/// Removes at once and ignores components; Unity destroys at frame end and destroys
		/// components.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject.scene.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();
		private List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Component.Call(component, "Awake");
			return component;
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				Component.Call(component, methodName);
			}
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return scene.FindAll(go => go.activeSelf && go.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		internal static void Call(Component component, string methodName)
		{
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			if (method != null)
			{
				method.Invoke(component, null);
			}
		}
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}

		public void Invoke(string methodName, float time)
		{
			Call(this, methodName);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Application
	{
		public static string loadedLevelName;

		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			AsyncOperation operation = new AsyncOperation();
			operation.levelName = levelName;
			return operation;
		}
	}

	public class AsyncOperation
	{
		internal string levelName;
		public float progress = 0.9f;
		public bool isDone;

		/// <summary>
		/// The level loads only once this is set true; Unity defaults it to true.
		/// </summary>
		public bool allowSceneActivation
		{
			set
			{
				if (value)
				{
					progress = 1;
					isDone = true;
					Application.loadedLevelName = levelName;
				}
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
}
