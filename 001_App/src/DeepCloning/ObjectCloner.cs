/*
 * Deep-copies an object graph by serializing it with BinaryFormatter into a memory stream,
 * rewinding, then deserializing; every reachable type must be serializable.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DeepCloning
{
    public static class ObjectCloner
    {
        public static T DeepClone<T>(T instance) where T : class
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, instance);
            stream.Seek(0, SeekOrigin.Begin);
            return formatter.Deserialize(stream) as T;
        }
    }
}
