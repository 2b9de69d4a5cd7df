/*
 * Declares an internal attribute whose constructor takes one string and keeps nothing from it.
 */
namespace App
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
