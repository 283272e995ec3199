// Stand-in for the Unity engine: only what this project and its example call.
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public class Sprite { public string name; }
    public class SpriteRenderer { public Sprite sprite; }
    public static class Time { public static float time; }

    public class MonoBehaviour
    {
        public void SendMessage(string methodName) => ((MethodInfo)Declared(methodName)).Invoke(this, null);

        public void SetField(string name, object value) => ((FieldInfo)Declared(name)).SetValue(this, value);

        // Private members of a base class are found only on that class.
        private MemberInfo Declared(string name)
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            var type = GetType();
            while (type.GetMember(name, flags).Length == 0)
            {
                type = type.BaseType;
            }
            return type.GetMember(name, flags)[0];
        }
    }
}
