/*
 * Deep-copies an object by round-tripping it through BinaryFormatter and an in-memory stream, so
 * every reachable object must be serializable.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace Cloning
{
	public static class ObjectCloner
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T DeepClone<T>(T instance) where T : class
		{
			BinaryFormatter binaryFormatter = new BinaryFormatter();
			MemoryStream memoryStream = new MemoryStream();
			binaryFormatter.Serialize(memoryStream, instance);
			// Rewind first, because Deserialize reads from the current position, which is the end
			// after writing.
			memoryStream.Seek(0L, SeekOrigin.Begin);
			return binaryFormatter.Deserialize(memoryStream) as T;
		}
	}
}
