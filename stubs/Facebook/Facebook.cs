// Stand-in for the Facebook SDK (Facebook.Unity): namespace only, src/ imports it and calls
// nothing in it.
namespace Facebook.Unity
{
    internal static class FacebookNamespace
    {
    }
}
