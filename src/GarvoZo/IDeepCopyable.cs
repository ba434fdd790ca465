/*
 * Covariant contract for types that return a deep copy of themselves.
 */
namespace GarvoZo
{
    public interface IDeepCopyable<out T>
    {
        T DeepCopy();
    }
}
