// The start program's part of the engine (not the engine itself): builds a scene the way its scene
// file would hold it. The game's components are put on objects by Scenes.cs; one generic pass then
// fills the serialized references that the scene file would fill, with the scene's instances and
// blank placeholders.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class SceneBuilder
{
	static readonly Assembly Game = typeof(Loader).Assembly;
	readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
	readonly Dictionary<string, UnityEngine.Object> assets = new Dictionary<string, UnityEngine.Object>();

	/// <summary>Array fields: their length and the names of their elements.</summary>
	static readonly Dictionary<string, (int length, Func<int, string> element)> Arrays = new Dictionary<string, (int, Func<int, string>)>
	{
		["bulletsPHArray"] = (24, i => "Bullet" + i + "PH"),
		["bulletsMovingArray"] = (24, null),
		["bulletsZVelocityArray"] = (24, null),
		["buttonArray"] = (74, i => "charButton" + i),
		["playerArray"] = (74, i => "charCard" + i),
		["nameTextArray"] = (74, i => "charName" + i),
	};

	/// <summary>The name a field's object has in the scene, where the code switches on it.</summary>
	static string ObjectName(string field)
	{
		if (field == "airplanePH") return "AirplanePH";
		if (field.StartsWith("bullet") && field.EndsWith("PH")) return "B" + field.Substring(1);
		return field;
	}

	static bool IsUI(Type t) { return typeof(Graphic).IsAssignableFrom(t) || t == typeof(Button) || t == typeof(RectTransform) || t == typeof(ScrollRect) || t == typeof(GraphicRaycaster); }

	/// <summary>An object of the scene carrying the given components; fields of its name resolve to it.</summary>
	public GameObject Add(string name, params Type[] components)
	{
		var go = new GameObject(name, Array.Exists(components, IsUI));
		foreach (Type t in components) if (t != typeof(RectTransform) && go.GetComponent(t) == null) go.AddComponent(t);
		named[name] = go;
		return go;
	}

	/// <summary>Puts the named objects under a parent, as the scene file nests them.</summary>
	public void Nest(string parent, params string[] children)
	{
		foreach (string child in children) Placeholder(child, null).transform.SetParent(Placeholder(parent, null).transform, false);
	}

	/// <summary>Fields of another name resolve to the same object.</summary>
	public void Alias(string alias, string name) { named[alias] = named[name]; }

	public GameObject Get(string name) { return named.TryGetValue(name, out GameObject go) ? go : null; }

	/// <summary>The object a field names: one of the scene's, or a new blank placeholder (a prefab when the name says so).</summary>
	/// <summary>A new placeholder goes under the object of the component whose field first names it.</summary>
	public GameObject Placeholder(string field, Type component, GameObject owner = null)
	{
		string name = ObjectName(field);
		if (!named.TryGetValue(name, out GameObject go))
		{
			bool prefab = name.IndexOf("prefab", StringComparison.OrdinalIgnoreCase) >= 0;
			go = prefab ? Prefabs.Make(name) : new GameObject(name, component != null && IsUI(component));
			if (!prefab && owner != null) go.transform.SetParent(owner.transform, false);
			named[name] = go;
		}
		if (component != null && component != typeof(GameObject) && component != typeof(Transform) && component != typeof(RectTransform)
			&& go.GetComponent(component) == null) go.AddComponent(component);
		return go;
	}

	/// <summary>Fills the serialized fields of every game component in the scene.</summary>
	public void Wire()
	{
		foreach (GameObject go in Engine.Objects)
			foreach (MonoBehaviour c in go.GetComponents<MonoBehaviour>())
				if (c.GetType().Assembly == Game) Wire(c, false);
	}

	/// <summary>
	/// Fills a component's public fields. On a prefab, fields that name scene objects stay empty
	/// (the code that copies the prefab hands them on), and the other objects are prefabs too.
	/// </summary>
	public void Wire(MonoBehaviour c, bool onPrefab)
	{
		foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (f.IsInitOnly || f.GetValue(c) != null && !f.FieldType.IsValueType && !(f.GetValue(c) is Array a && a.Length == 0)) continue;
			object value = f.FieldType.IsArray ? MakeArray(f.Name, f.FieldType.GetElementType(), onPrefab) : Resolve(f.Name, f.FieldType, c, onPrefab);
			if (value != null) f.SetValue(c, value);
		}
	}

	object MakeArray(string field, Type element, bool onPrefab)
	{
		if (!Arrays.TryGetValue(field, out var spec)) return null;
		Array array = Array.CreateInstance(element, spec.length);
		if (spec.element != null)
			for (int i = 0; i < spec.length; i++) array.SetValue(Resolve(spec.element(i), element, null, onPrefab), i);
		return array;
	}

	object Resolve(string field, Type type, MonoBehaviour owner, bool onPrefab)
	{
		if (type.IsValueType || type == typeof(string)) return null;
		if (typeof(MonoBehaviour).IsAssignableFrom(type) && type.Assembly == Game)
		{
			if (onPrefab) return null;
			foreach (GameObject go in Engine.Objects)
			{
				Component found = go.GetComponent(type);
				if (found != null && !Engine.IsPrefab(go)) return found;
			}
			return null;
		}
		if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
		{
			if (onPrefab)
			{
				if (field.EndsWith("PlaceHolderObject")) return null;
				if (typeof(Component).IsAssignableFrom(type) && type != typeof(ParticleSystem) && type != typeof(Transform))
					return owner.gameObject.GetComponent(type) ?? owner.gameObject.AddComponent(type);
				if (!named.ContainsKey(field)) named[field] = Prefabs.Make(field);
			}
			GameObject go = Placeholder(field, type, onPrefab ? null : owner?.gameObject);
			if (type == typeof(GameObject)) return go;
			if (typeof(Transform).IsAssignableFrom(type)) return go.transform;
			return go.GetComponent(type);
		}
		if (typeof(UnityEngine.Object).IsAssignableFrom(type))
		{
			if (!assets.TryGetValue(field, out UnityEngine.Object asset))
			{
				asset = (UnityEngine.Object)Activator.CreateInstance(type == typeof(Texture) ? typeof(Texture2D) : type, type == typeof(Texture) || type == typeof(Texture2D) ? new object[] { 1, 1, TextureFormat.RGB24, false } : null);
				asset.name = field;
				assets[field] = asset;
			}
			return asset;
		}
		return null;
	}
}
