using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace GarvoZo
{
    /// <summary>
    /// Deep copies of serializable objects; fields marked NonSerialized come back empty.
    /// </summary>
    public static class Cloner
    {
        public static T Copy<T>(this T pSource)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, pSource);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
