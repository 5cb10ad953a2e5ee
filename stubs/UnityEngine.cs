// Stand-in for the Unity engine: only the members the scripts use.
namespace UnityEngine {
public struct Vector3 {
	public float y;
}
public class Transform {
	public Vector3 localPosition;
	public Vector3 position { get { return localPosition; } set { localPosition = value; } }
}
public class MonoBehaviour {
	public Transform transform = new Transform();
}
public static class Time {
	public static float deltaTime;
}
public class TextMesh {
	public string text;
}
}
