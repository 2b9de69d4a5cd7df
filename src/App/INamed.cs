/*
 * Lets page view models expose a read-only name.
 */
namespace App
{
    public interface INamed
    {
        string Name { get; }
    }
}
