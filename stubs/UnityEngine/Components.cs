// Stand-in for the Unity engine (not Unity itself): bodies without a physics engine (velocity moves a
// body each fixed step, no gravity, no collision), colliders, the character controller on a flat
// ground at y = 0, and renderers, audio, animators, particles and cameras that keep what is set.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public bool isKinematic;
		public bool freezeRotation;
		public float mass = 1f;
		public Quaternion rotation { get { return transform.rotation; } set { transform.rotation = value; } }

		/// <summary>A force acts over one fixed step: velocity changes by force / mass x the step.</summary>
		public void AddForce(Vector3 force) { velocity += force / mass * Time.fixedDeltaTime; }
		public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
		public void AddForceAtPosition(Vector3 force, Vector3 position) { AddForce(force); }
		public void AddTorque(Vector3 torque) { angularVelocity += torque / mass * Time.fixedDeltaTime; }
		public void AddTorque(float x, float y, float z) { AddTorque(new Vector3(x, y, z)); }
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }
	public class CapsuleCollider : Collider { }
	public class MeshCollider : Collider { public bool convex; }

	/// <summary>Moves its transform by the motion, never below the ground at y = 0, and not while disabled.</summary>
	public class CharacterController : Collider
	{
		public void Move(Vector3 motion)
		{
			if (!enabled) return;
			Vector3 p = transform.position + motion;
			if (p.y < 0) p.y = 0;
			transform.position = p;
		}
	}

	public class Shader : Object
	{
		public static Shader Find(string name) { return new Shader { name = name }; }
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public enum TextureFormat { RGB24, ARGB32 }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height, TextureFormat format, bool mipChain) { this.width = width; this.height = height; }
		/// <summary>There is no frame buffer here: the pixels read stay blank.</summary>
		public void ReadPixels(Rect source, int destX, int destY) { }
		public void Apply() { }
	}

	public class Sprite : Object { }

	public class Material : Object
	{
		public Shader shader;
		public Texture mainTexture;
		public Color color = Color.white;
		public Material() { }
		public Material(Material source) { name = source.name; shader = source.shader; mainTexture = source.mainTexture; color = source.color; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material mat = new Material();
		/// <summary>Reading material gives this renderer its own copy, as in the engine.</summary>
		public Material material
		{
			get { if (!ownMaterial) { mat = new Material(mat); ownMaterial = true; } return mat; }
			set { mat = value; ownMaterial = true; }
		}
		[System.NonSerialized] bool ownMaterial;
	}

	public class MeshRenderer : Renderer { }

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	/// <summary>A blank clip lasts 0 s.</summary>
	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		[System.NonSerialized] float startedAt = float.NaN;

		public bool isPlaying { get { return clip != null && Time.time - startedAt < clip.length; } }
		public void Play() { startedAt = Time.time; }
		public void Stop() { startedAt = float.NaN; }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1f;
	}

	public class Animator : Behaviour
	{
		public string lastTrigger;
		public void SetTrigger(string name) { lastTrigger = name; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
	}
}
