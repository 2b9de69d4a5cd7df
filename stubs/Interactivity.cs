// Stand-in for the Blend SDK's System.Windows.Interactivity, which is not served here.
// The files only import the namespace, so it is declared empty.
namespace System.Windows.Interactivity
{
}
