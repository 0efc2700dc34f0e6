/*
 * Declares the Loader class's fixed-size pools of scene objects, arrays of cached components
 * grouped by lane, and float tuning values for bullets and prefab heights. Each array is allocated
 * when the component is created, so its length is fixed from the start. Reference elements stay
 * null and bool or int elements stay false or zero until they are assigned.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public partial class Loader : MonoBehaviour
{
    /// <summary>
    /// Holds at most three objects; writing at index 3 or higher throws IndexOutOfRangeException.
    /// </summary>
    GameObject[] jumpRampMoreArray = new GameObject[3];
    float bulletMass = 0.6f;
    GameObject[] floorObjectsArray = new GameObject[11];
    GameObject[] leftSideObjectsArray = new GameObject[10];
    GameObject[] leftSide_1_ObjectsArray = new GameObject[10];
    GameObject[] leftSide_2_ObjectsArray = new GameObject[10];
    GameObject[] coinsArray = new GameObject[15];
    GameObject[] lane0WO1Array = new GameObject[8];
    /// <summary>
    /// Lanes 0 through 4 keep their component arrays at the same length as the object array they
    /// sit beside, so one index can address both.
    /// </summary>
    Rigidbody[] lane0WO1ArrayRB = new Rigidbody[8];
    GameObject[] lane0WOSelectionArray = new GameObject[8];
    /// <summary>
    /// Int elements start at zero, so zero cannot be told apart from a slot that was never set.
    /// </summary>
    int[] lane0WOSelectionValueArray = new int[8];
    MeshCollider[] lane0WOArrayMC = new MeshCollider[8];
    CapsuleCollider[] lane0WOArrayCC = new CapsuleCollider[8];
    GameObject[] lane1WO1Array = new GameObject[8];
    /// <summary>
    /// Lanes 1 and 3 cache child Transforms and child Rigidbodies, while lanes 2 and 4 cache the
    /// object's own components.
    /// </summary>
    Transform[] lane1WO1ChildTransformArray = new Transform[8];
    Rigidbody[] lane1WO1ChildArrayRB = new Rigidbody[8];
    GameObject[] lane1WO2Array = new GameObject[8];
    Transform[] lane1WO2ChildTransformArray = new Transform[8];
    Rigidbody[] lane1WO2ChildArrayRB = new Rigidbody[8];
    GameObject[] lane2WO1Array = new GameObject[5];
    Transform[] lane2WO1TransformArray = new Transform[5];
    /// <summary>
    /// Bool elements start false.
    /// </summary>
    bool[] lane2WO1MovingArray = new bool[5];
    Rigidbody[] lane2WO1ArrayRB = new Rigidbody[5];
    CapsuleCollider[] lane2WO1ArrayCC = new CapsuleCollider[5];
    GameObject[] lane2WO2Array = new GameObject[5];
    Transform[] lane2WO2TransformArray = new Transform[5];
    bool[] lane2WO2MovingArray = new bool[5];
    Rigidbody[] lane2WO2ArrayRB = new Rigidbody[5];
    CapsuleCollider[] lane2WO2ArrayCC = new CapsuleCollider[5];
    GameObject[] lane2WO3Array = new GameObject[5];
    Transform[] lane2WO3TransformArray = new Transform[5];
    bool[] lane2WO3MovingArray = new bool[5];
    Rigidbody[] lane2WO3ArrayRB = new Rigidbody[5];
    CapsuleCollider[] lane2WO3ArrayCC = new CapsuleCollider[5];
    GameObject[] lane3WO1Array = new GameObject[8];
    Transform[] lane3WO1ChildTransformArray = new Transform[8];
    Rigidbody[] lane3WO1ChildArrayRB = new Rigidbody[8];
    GameObject[] lane3WO2Array = new GameObject[8];
    Transform[] lane3WO2ChildTransformArray = new Transform[8];
    Rigidbody[] lane3WO2ChildArrayRB = new Rigidbody[8];
    GameObject[] lane4WO1Array = new GameObject[5];
    Transform[] lane4WO1TransformArray = new Transform[5];
    bool[] lane4WO1MovingArray = new bool[5];
    Rigidbody[] lane4WO1ArrayRB = new Rigidbody[5];
    GameObject[] lane4WO2Array = new GameObject[5];
    Transform[] lane4WO2TransformArray = new Transform[5];
    bool[] lane4WO2MovingArray = new bool[5];
    Rigidbody[] lane4WO2ArrayRB = new Rigidbody[5];
    GameObject[] lane4WO3Array = new GameObject[5];
    Transform[] lane4WO3TransformArray = new Transform[5];
    bool[] lane4WO3MovingArray = new bool[5];
    Rigidbody[] lane4WO3ArrayRB = new Rigidbody[5];
    /// <summary>
    /// Lane 5 keeps only GameObjects and caches no components.
    /// </summary>
    GameObject[] lane5WO1Array = new GameObject[8];
    GameObject[] lane5WO2Array = new GameObject[8];
    GameObject[] lane6WO1Array = new GameObject[6];
    Rigidbody[] lane6WO1ArrayRB = new Rigidbody[6];
    MeshCollider[] lane6WO1ArrayMC = new MeshCollider[6];
    CapsuleCollider[] lane6WO1ArrayCC = new CapsuleCollider[6];
    /// <summary>
    /// Eighteen particle-system slots.
    /// </summary>
    ParticleSystem[] windowCrashArray = new ParticleSystem[18];
    /// <summary>
    /// With y at zero the vector stays level; its horizontal length is sqrt(8.5² + 3.5²), about
    /// 9.19.
    /// </summary>
    Vector3 bulletVelocity = new Vector3(-8.5f, 0, 3.5f);
    float bulletForce = 10f;
    /// <summary>
    /// Each prefab kind has its own height value: the three cars share 2, the golf carts and tuktuk
    /// share 1.5, and the others differ.
    /// </summary>
    float grimReaperPrefabYPosition = 1.1f;
    float golfCart1PrefabYPosition = 1.5f;
    float golfCart2LongPrefabYPosition = 1.5f;
    float tuktuk1PrefabYPosition = 1.5f;
    float car1PrefabYPosition = 2f;
    float car2PrefabYPosition = 2f;
    float car3PrefabYPosition = 2f;
    float deer1PrefabYPosition = 0.9f;
}
